using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

public partial class PharmacyStore_PurchaseOreder : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Bound with no rows, the grid still renders its header and the entry row.
            rptPurchaseOrder.DataSource = new DataTable();
            rptPurchaseOrder.DataBind();
            checkPoIssues();
            if (Strings.Len(Request["POSlno"]) > 0)
            {
                fillamendItems();
            }
        }
    }

    public void LoadInAmendEditMode(string strPOSlno)
    {
        hdnslno.Value = strPOSlno;
        rptPurchaseOrder.DataSource = _PSBLL.GetPurchaseOrderDetailData(strPOSlno, 'A', false);
        rptPurchaseOrder.DataBind();
        _genFun.RunScript(this, "$('.AmendendShow').show();", true);
    }

    public void checkPoIssues()
    {
        try
        {
            string strPOCSLNO = "";
            if (Strings.Len(Request["POCSLNO"]) > 0)
            {
                strPOCSLNO = Request["POCSLNO"];
            }
            if (Strings.Len(Request["POSlno"]) > 0)
            {
                strPOCSLNO = Request["POSlno"];
            }
            DataTable dtmain = default(DataTable);
            dtmain = _PSBLL.GetPurchaseOrderDetailData(strPOCSLNO, 'A', false);
        }
        catch (Exception objEx)
        {
            objGenFun.AddToLogFile("Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " , Exception: " + objEx.Message + " Exception Path : " + HttpContext.Current.Request.RawUrl, objEx, "", "");
        }
    }

    public void fillamendItems()
    {
        DataTable po_Dt = default(DataTable);
        DataTable po_Dt1 = default(DataTable);

        po_Dt = _PSBLL.GetPurchaseOrderDetailData(Request["POSlno"], 'A', false);
        po_Dt1 = _PSBLL.GetPurchaseOrderMasterData(Request["POSlno"]);

        foreach (DataRow dr in po_Dt1.Rows)
        {
            if (!Information.IsDBNull(dr["POC_CANCEL"]) && Operators.ConditionalCompareObjectEqual(dr["POC_CANCEL"], "Y", false))
            {
                LoadInAmendEditMode(Request["POSlno"]);
                continue;
            }
            if (po_Dt.Rows.Count > 0)
            {
                if (po_Dt.Rows.Count > 1)
                {
                    rptAmendPO.DataSource = po_Dt.Select("Amended='N'");
                    rptAmendPO.DataBind();
                    divBackground.Visible = true;
                    DivPopUpAmendPO.Visible = true;
                }
                else
                {
                    HdnAmendtype.Value = "Full";
                    LoadInAmendEditMode(Request["POSlno"]);
                }
            }
            else
            {
                HdnAmendtype.Value = "Full";
                continue;
            }
        }
        _genFun.RunScript(this, "$('#rptAmendPO_chkSelectAll').focus();", true);
    }
}
