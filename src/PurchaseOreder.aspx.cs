/*
 * Runs a purchase order amendment page. The first load binds an empty order grid and looks up the
 * order named in the query string. If POSlno is present, it then chooses between a popup for
 * picking the lines to amend and loading the whole order for editing. Each item has an
 * other-charges repeater whose commands rebuild its rows from the values posted back, apply the
 * change and bind the rows again.
 */
using System;
using System.Data;
using System.Globalization;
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
            // Strings.Len gives 0 for a missing parameter, so a first visit without POSlno stays
            // on the empty grid.
            if (Strings.Len(Request["POSlno"]) > 0)
            {
                fillamendItems();
            }
        }
    }

    // A charge row's inputs, in the order of the columns of OtherChargesTable.
    private static readonly string[] ChargeRowInputs = { "hidSlno", "txtOthercharges", "hidOtherChargeCode", "hidOtherChargePercentage", "hidTaxAmount", "hidItCode", "txtAmount", "HidSaved", "hidRemoved" };

    /// <summary>
    /// The columns are typed as strings. Their order must match ChargeRowInputs, because rows are
    /// filled by position.
    /// </summary>
    public static DataTable OtherChargesTable()
    {
        DataTable dtCharges = new DataTable();
        foreach (string column in new[] { "Slno", "OtherCharges", "OtherChargeCode", "OtherChargePercentage", "TaxAmount", "ItCode", "Amount", "Saved", "Removed" })
        {
            dtCharges.Columns.Add(column);
        }
        return dtCharges;
    }

    /// <summary>
    /// Throws if the control with this id is missing or is not an HTML input control.
    /// </summary>
    private static string PostedValue(Control item, string id)
    {
        return ((HtmlInputControl)item.FindControl(id)).Value;
    }

    /// <summary>
    /// The buttons of an item's other-charges dialog. The charges are rebuilt from what each row
    /// posted back, changed by the command, and bound again.
    /// </summary>
    protected void RptItemTemplateOtherCharges_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        Repeater rptCharges = (Repeater)source;
        // The dialog that sent the command, the repeater's parent, shows again after the postback.
        _genFun.RunScript(this, "$('#" + rptCharges.Parent.ClientID + "').show();", true);
        DataTable dtCharges = OtherChargesTable();
        foreach (RepeaterItem item in rptCharges.Items)
        {
            // Every posted row is copied, including rows already flagged as removed.
            dtCharges.Rows.Add(Array.ConvertAll(ChargeRowInputs, id => (object)PostedValue(item, id)));
        }
        switch (e.CommandName)
        {
            case "AddRow":
                decimal amount;
                // NumberStyles.Number accepts thousands separators, so "1,250.50" parses to
                // 1250.50 and is stored as "1250.50".
                if (!decimal.TryParse(PostedValue(e.Item, "txtAmount"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount))
                {
                    // Nothing is bound again, so the entry stays for correction.
                    return;
                }
                // The serial number counts the rows that are removed but still kept, so with three
                // rows present the new row gets 4.
                dtCharges.Rows.Add(dtCharges.Rows.Count + 1, PostedValue(e.Item, "txtOthercharges"), PostedValue(e.Item, "hidOtherChargeCode"),
                    PostedValue(e.Item, "hidOtherChargePercentage"), PostedValue(e.Item, "hidTaxAmount"), PostedValue(e.Item, "hidItCode"),
                    amount.ToString(CultureInfo.InvariantCulture), "N", "N");
                break;
            case "DeleteRow":
                // The row stays in the list with its flag; the page script hides it.
                dtCharges.Rows[e.Item.ItemIndex]["Removed"] = "Y";
                break;
            case "ClearTxt":   // binding again renders an empty entry row
            case "UpdateRow":  // the rows keep the values that they posted
                break;
        }
        rptCharges.DataSource = dtCharges;
        rptCharges.DataBind();
    }

    public void LoadInAmendEditMode(string strPOSlno)
    {
        // The serial number is kept in a hidden field so later postbacks still know which order is
        // being amended.
        hdnslno.Value = strPOSlno;
        rptPurchaseOrder.DataSource = _PSBLL.GetPurchaseOrderDetailData(strPOSlno, 'A', false);
        rptPurchaseOrder.DataBind();
    }

    public void checkPoIssues()
    {
        try
        {
            // If both parameters are present, POSlno wins because it is read second.
            string strPOCSLNO = "";
            if (Strings.Len(Request["POCSLNO"]) > 0)
            {
                strPOCSLNO = Request["POCSLNO"];
            }
            if (Strings.Len(Request["POSlno"]) > 0)
            {
                strPOCSLNO = Request["POSlno"];
            }
            _PSBLL.GetPurchaseOrderDetailData(strPOCSLNO, 'A', false);
        }
        catch (Exception objEx)
        {
            // Failures are only logged, so the page still renders.
            objGenFun.AddToLogFile("Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " , Exception: " + objEx.Message + " Exception Path : " + HttpContext.Current.Request.RawUrl, objEx, "", "");
        }
    }

    public void fillamendItems()
    {
        DataTable po_Dt = _PSBLL.GetPurchaseOrderDetailData(Request["POSlno"], 'A', false);
        DataTable poMaster_Dt = _PSBLL.GetPurchaseOrderMasterData(Request["POSlno"]);

        foreach (DataRow dr in poMaster_Dt.Rows)
        {
            // The comparison is case-sensitive, so only an upper-case "Y" marks a cancelled order,
            // which is loaded straight into the edit grid.
            if (!Information.IsDBNull(dr["POC_CANCEL"]) && Operators.ConditionalCompareObjectEqual(dr["POC_CANCEL"], "Y", false))
            {
                LoadInAmendEditMode(Request["POSlno"]);
                continue;
            }
            if (po_Dt.Rows.Count > 0)
            {
                // With more than one detail line, the popup lists only the lines whose Amended
                // flag is 'N', so the user can pick which ones to amend.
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
                // With no detail lines, the amend type is set to Full but no grid is bound.
                HdnAmendtype.Value = "Full";
                continue;
            }
        }
        // The focus script is registered even when the popup stays hidden.
        _genFun.RunScript(this, "$('#rptAmendPO_chkSelectAll').focus();", true);
    }
}
