using System.Data;
using Beldatra.Sysatro.CAS.Domain.Connection;
using Npgsql;

namespace Beldatra.Sysatro.CAS.Domain.Pharmacy
{
    /// <summary>
    /// Purchase orders of the pharmacy store. An empty or unknown serial finds no rows.
    /// </summary>
    public class PharmacyStoreBLL
    {
        /// <summary>
        /// The detail rows of the purchase order. mode and flag are taken as the page passes
        /// them; they set no filter.
        /// </summary>
        public DataTable GetPurchaseOrderDetailData(string poSlno, char mode, bool flag)
        {
            return DBConnection.GetDataTable(
                "SELECT pod_slno, pod_poc_slno, pod_item, pod_qty, amended FROM purchase_order_detail WHERE pod_poc_slno = @slno ORDER BY pod_slno",
                new NpgsqlParameter("slno", poSlno));
        }

        public DataTable GetPurchaseOrderMasterData(string poSlno)
        {
            return DBConnection.GetDataTable(
                "SELECT poc_slno, poc_cancel FROM purchase_order_master WHERE poc_slno = @slno",
                new NpgsqlParameter("slno", poSlno));
        }
    }
}
