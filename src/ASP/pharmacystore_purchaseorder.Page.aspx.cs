/*
 * Builds the purchase-order page's control tree in code. The result is a head that loads jQuery
 * and the page script, and a form that holds a hidden amend-type field, the grid panel and an
 * amend popup that starts hidden. Each build method creates its controls and passes them to
 * AddParsed, which adds them in order, so the order of the arguments is the order of the rendered
 * markup. Repeater templates call their build methods again for every item at bind time, and
 * DataBinding handlers fill values through Eval. The base class declares the fields that the
 * builders assign, so page code can reach those controls by name.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Activities.Statements;
using System.Security.Policy;
using System.Web.Mvc;
using System.Web.DynamicData;
using Beldatra.Sysatro.CAS.Domain;
using Beldatra.Sysatro.CAS.Domain.Pharmacy;
using Beldatra.Sysatro.CAS.Domain.Connection;
using System.Data.Common;
using System.Data.OleDb;
using System.Web.UI.DataVisualization.Charting;
using System.Printing;
using System.Windows;
using System.Web.Services;
using System.Globalization;
using System.Web.UI.HtmlControls;


public partial class PharmacyStore_PurchaseOreder : System.Web.UI.Page
{
    /// <summary>
    /// The builders assign these protected fields when the page builds its controls, so code in
    /// either class can read or bind them afterwards; until FrameworkInitialize has run they are
    /// null.
    /// </summary>
    protected Repeater rptPurchaseOrder;
    protected HtmlGenericControl div_medIssueList;
    protected HtmlInputHidden hdnslno;
    protected Repeater rptAmendPO;
    /// <summary>
    /// Both fields hold controls that start with Visible false, so they produce no markup until
    /// page code sets Visible to true.
    /// </summary>
    protected HtmlGenericControl divBackground;
    protected HtmlGenericControl DivPopUpAmendPO;
    protected HtmlInputHidden HdnAmendtype;
    /// <summary>
    /// These helpers are created with each page object, and ASP.NET creates a new page object for
    /// each request, so no state in them outlives a request; the two GeneralFunctions fields hold
    /// separate instances.
    /// </summary>
    protected PharmacyStoreBLL _PSBLL = new PharmacyStoreBLL();
    protected GeneralFunctions objGenFun = new GeneralFunctions();
    protected GeneralFunctions _genFun = new GeneralFunctions();
}

namespace ASP
{
    public partial class pharmacystore_purchaseorder_aspx : global::PharmacyStore_PurchaseOreder
    {
        /// <summary>
        /// The whitespace placed between controls that share a cell; the footer row and the charge
        /// row sit at different indent depths, so each has its own constant.
        /// </summary>
        private const string FooterCellBreak = "\r\n                                        ";
        private const string ItemCellBreak = "\r\n                                                            ";

        /// <summary>
        /// Turns each string into a LiteralControl and passes any other part through unchanged,
        /// adding all parts to the parent in argument order; for example ("&lt;td&gt;", textBox,
        /// "&lt;/td&gt;") gives a literal, the text box and a literal as three children.
        /// </summary>
        private static void AddParsed(IParserAccessor parser, params object[] parts)
        {
            foreach (object part in parts)
            {
                // The as cast yields null for any part that is not a string, so a control or other
                // object falls through to the unchanged branch.
                string text = part as string;
                parser.AddParsedSubObject(text != null ? new LiteralControl(text) : part);
            }
        }

        /// <summary>
        /// Builds the hidden Removed flag of one charge row; the template calls it again for each
        /// item, so every row gets its own input.
        /// </summary>
        private HtmlInputHidden BuildHidRemoved()
        {
            HtmlInputHidden hidRemoved = new HtmlInputHidden();
            // Setting TemplateControl ties the input to this page, so Eval in its DataBinding
            // handler resolves against the page's current data item.
            hidRemoved.TemplateControl = this;
            ((IAttributeAccessor)hidRemoved).SetAttribute("type", "hidden");
            hidRemoved.ID = "hidRemoved";
            // The handler runs when the enclosing repeater item binds, not when the input is
            // built, so the value is read from the charge row that is bound at that moment.
            hidRemoved.DataBinding += new EventHandler(__DataBinding__control203);
            return hidRemoved;
        }

        public void __DataBinding__control203(object sender, EventArgs e)
        {
            HtmlInputHidden hidRemoved = (HtmlInputHidden)sender;
            // Eval takes the Removed value of the current data item, and Convert.ToString formats
            // it with the request's culture, so a boolean true is written as "True" and a null
            // value as an empty string.
            hidRemoved.Value = Convert.ToString(this.Eval("Removed"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Item template of RptItemFooterRepeater: one two-cell row for each charge. The first cell
        /// holds the serial, code, percentage, tax and item-code fields; the second holds the
        /// amount, a literal read from the page's resource, the saved flag and the removed flag.
        /// Its IDs repeat those of the RptFooter row, which is allowed because every repeater item
        /// is its own naming container.
        /// </summary>
        private void BuildItemFooterRowTemplate(Control container)
        {
            AddParsed(container,
                "\r\n                                                    <tr class=\"RptItem\" bgcolor=\"#f0efef\" id=\"lstrow\">\r\n                                                        <td style=\"width: 10%;\">\r\n                                                            ",
                __BuildControl__control194(),
                __BuildControl__control195(),
                __BuildControl__control196(),
                ItemCellBreak,
                __BuildControl__control197(),
                ItemCellBreak,
                __BuildControl__control198(),
                ItemCellBreak,
                __BuildControl__control199(),
                ItemCellBreak,
                __BuildControl__control200(),
                "\r\n                                                        </td>\r\n                                                        <td style=\"width: 30%;\">\r\n                                                            ",
                __BuildControl__control201(),
                this.CreateResourceBasedLiteralControl(215398, 350, true),
                __BuildControl__control202(),
                ItemCellBreak,
                BuildHidRemoved(),
                "\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                ");
        }

        /// <summary>
        /// Closes the table that a repeater's header opens; both RptItemFooterRepeater and
        /// rptAmendPO use it as their footer, so any change here changes both tables.
        /// </summary>
        private void BuildItemFooterTableEnd(Control container)
        {
            AddParsed(container, "\r\n                                                    </table>\r\n                                                ");
        }

        /// <summary>
        /// The charges repeater that sits inside the footer row of the grid. Its header opens a
        /// table, every item adds a charge row, and its footer closes the table again.
        /// </summary>
        private Repeater BuildItemFooterRepeater()
        {
            Repeater itemFooterRepeater = new Repeater();
            // Like hidRemoved, the repeater is tied to this page so that its templates and
            // bindings resolve against the page.
            itemFooterRepeater.TemplateControl = this;
            itemFooterRepeater.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control192));
            itemFooterRepeater.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildItemFooterRowTemplate));
            itemFooterRepeater.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildItemFooterTableEnd));
            itemFooterRepeater.ID = "RptItemFooterRepeater";
            // The DataBinding handler assigns a default charges list only when no source has been
            // set, so a source that the page supplies before DataBind is kept.
            itemFooterRepeater.DataBinding += new EventHandler(__DataBinding__control99);
            return itemFooterRepeater;
        }

        /// <summary>
        /// Footer template of rptPurchaseOrder: the RptFooter entry row and the closing of the grid
        /// table. Its data-slno is fixed at 0, while item rows carry their pod_slno. The row has 23
        /// cells, which match the 23 headings that the header writes, so a cell added or removed
        /// here needs the same change to the headings.
        /// </summary>
        private void BuildPurchaseOrderFooter(Control container)
        {
            // The footer writes </tbody></table> after the entry row. These close the tags that
            // the header template opens, so the header and footer must stay paired for the table
            // markup to be well formed.
            AddParsed(container,
                "\r\n                                <tr id=\"RptFooter\" data-slno='0'>\r\n                                    <td style=\"width: 1%;\"></td>\r\n                                    <td style=\"width: 2%;\">&nbsp;\r\n                                        ",
                __BuildControl__control137(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 8%; text-align: left\">\r\n                                        ",
                __BuildControl__control138(),
                FooterCellBreak,
                __BuildControl__control139(),
                FooterCellBreak,
                __BuildControl__control140(),
                FooterCellBreak,
                __BuildControl__control141(),
                FooterCellBreak,
                __BuildControl__control142(),
                FooterCellBreak,
                __BuildControl__control143(),
                FooterCellBreak,
                __BuildControl__control144(),
                FooterCellBreak,
                __BuildControl__control145(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 6%; text-align: left\">\r\n                                        ",
                __BuildControl__control146(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 5%; text-align: left\">\r\n                                        ",
                __BuildControl__control147(),
                FooterCellBreak,
                __BuildControl__control148(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 4%; text-align: right\">\r\n                                        ",
                __BuildControl__control149(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 2%;\">\r\n                                        ",
                __BuildControl__control150(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 2%; text-align: right\">\r\n                                        ",
                __BuildControl__control154(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 2%;\">\r\n                                        ",
                __BuildControl__control155(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 2%; text-align: right\">\r\n                                        ",
                __BuildControl__control159(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 4%; text-align: right\">\r\n                                        ",
                __BuildControl__control160(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 4%; text-align: right\">\r\n                                        ",
                __BuildControl__control161(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 4%; text-align: right;\">\r\n                                        ",
                __BuildControl__control162(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 5%;\">\r\n                                        ",
                __BuildControl__control163(),
                FooterCellBreak,
                __BuildControl__control164(),
                FooterCellBreak,
                __BuildControl__control165(),
                FooterCellBreak,
                __BuildControl__control166(),
                FooterCellBreak,
                __BuildControl__control167(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 4%;\">\r\n                                        ",
                __BuildControl__control168(),
                FooterCellBreak,
                __BuildControl__control169(),
                FooterCellBreak,
                __BuildControl__control170(),
                FooterCellBreak,
                __BuildControl__control171(),
                FooterCellBreak,
                __BuildControl__control172(),
                FooterCellBreak,
                __BuildControl__control173(),
                FooterCellBreak,
                __BuildControl__control174(),
                FooterCellBreak,
                __BuildControl__control175(),
                FooterCellBreak,
                __BuildControl__control176(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 4%; text-align: right;\">\r\n                                        ",
                __BuildControl__control177(),
                FooterCellBreak,
                __BuildControl__control178(),
                FooterCellBreak,
                __BuildControl__control179(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 4%; text-align: right;\">\r\n                                        ",
                __BuildControl__control180(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 4%; text-align: right;\">\r\n                                        ",
                __BuildControl__control181(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 4%;\">\r\n                                        ",
                __BuildControl__control182(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 4%;\">\r\n                                        ",
                __BuildControl__control183(),
                FooterCellBreak,
                __BuildControl__control184(),
                "\r\n                                    </td>\r\n                                    <td style=\"width: 8%; display: none;\" class=\"AmendendShow\">\r\n                                        ",
                __BuildControl__control185(),
                "\r\n                                    </td>\r\n                                    <td class='' style=\"text-align: right;width: 4%;\">\r\n                                        ",
                __BuildControl__control186(),
                FooterCellBreak,
                __BuildControl__control187(),
                FooterCellBreak,
                __BuildControl__control188(),
                "\r\n                                    </td>\r\n                                    <td class='' style=\"text-align: center;width: 4%;\">\r\n                                        ",
                __BuildControl__control189(),
                FooterCellBreak,
                __BuildControl__control190(),
                "\r\n                                        <div style=\"display: none;\">\r\n                                            ",
                BuildItemFooterRepeater(),
                "\r\n                                        </div>\r\n                                    </td>\r\n                                </tr>\r\n                                </tbody>\r\n                                </table>\r\n                            ");
        }

        /// <summary>
        /// Builds the grid. Its header opens the table, every data row adds one RptItem row, and
        /// its footer adds the entry row and closes the table.
        /// </summary>
        private Repeater BuildPurchaseOrderRepeater()
        {
            Repeater purchaseOrderRepeater = new Repeater();
            // The field is assigned before the templates are set, so page code can bind
            // rptPurchaseOrder once the page has built its controls.
            rptPurchaseOrder = purchaseOrderRepeater;
            // A template runs its build method once for every item the repeater creates, so
            // __BuildControl__control19 runs once for each bound detail row and builds fresh
            // controls each time.
            purchaseOrderRepeater.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control18));
            purchaseOrderRepeater.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control19));
            purchaseOrderRepeater.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildPurchaseOrderFooter));
            purchaseOrderRepeater.ID = "rptPurchaseOrder";
            return purchaseOrderRepeater;
        }

        /// <summary>
        /// The grid panel: the hidden hdnslno field, then the grid repeater, inside a div styled as
        /// a bordered box.
        /// </summary>
        private HtmlGenericControl __BuildControldiv_medIssueList()
        {
            HtmlGenericControl medIssueList = new HtmlGenericControl("div");
            // Stored in div_medIssueList before its children are added, so page code can reach the
            // panel by that field.
            div_medIssueList = medIssueList;
            medIssueList.ID = "div_medIssueList";
            ((IAttributeAccessor)medIssueList).SetAttribute("class", "bedshift_popup_lft LGBorder");
            ((IAttributeAccessor)medIssueList).SetAttribute("style", "width: 100%;\r\n                        float: left; box-sizing:border-box; margin-top: 0px; padding: 6px;overflow:hidden;");
            // hdnslno comes before the repeater, so the hidden serial field renders ahead of the
            // table.
            AddParsed(medIssueList,
                "\r\n                           ",
                __BuildControlhdnslno(),
                "\r\n                        ",
                BuildPurchaseOrderRepeater(),
                "\r\n                    ");
            return medIssueList;
        }

        /// <summary>
        /// This builds the page itself: the head that loads jQuery and the page script, and the
        /// form that holds the amend type, the grid panel and the amend popup, in that order.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            // The base call runs first; the form and the markup around it are then added as the
            // page's own children.
            base.FrameworkInitialize();
            HtmlForm form = new HtmlForm();
            form.ID = "form1";
            // The amend-type field is built here and stored in HdnAmendtype before it is added, so
            // it is the form's first child and its field is set as soon as the form exists.
            HdnAmendtype = BuildHidden("HdnAmendtype");
            AddParsed(form,
                "\r\n        ",
                HdnAmendtype,
                "\r\n        ",
                __BuildControldiv_medIssueList(),
                "\r\n        ",
                __BuildControldivBackground(),
                "\r\n        ",
                __BuildControlDivPopUpAmendPO(),
                "\r\n    ");
            // jQuery is loaded before the page script and before any markup; the select-all check
            // box of the amend popup calls $ in its onclick handler.
            AddParsed(this,
                "<!DOCTYPE html>\r\n<html>\r\n<head>\r\n    <title>Purchase Order</title>\r\n    <script src=\"/javascript/jquery/jquery.min.js\"></script>\r\n    <script src=\"../Scripts/PurchaseOrder.js\"></script>\r\n</head>\r\n<body>\r\n    ",
                form,
                "\r\n</body>\r\n</html>\r\n");
        }

        /// <summary>
        /// The background behind the amend popup. It is not rendered until fillamendItems makes
        /// it visible.
        /// </summary>
        private HtmlGenericControl __BuildControldivBackground()
        {
            HtmlGenericControl background = new HtmlGenericControl("div");
            divBackground = background;
            background.ID = "divBackground";
            ((IAttributeAccessor)background).SetAttribute("style", "position: fixed; top: 0; left: 0; width: 100%; height: 100%; background-color: #000; opacity: 0.4;");
            background.Visible = false;
            return background;
        }

        /// <summary>
        /// The amend popup, which lists the items of rptAmendPO. Like the background it stays
        /// hidden until fillamendItems shows it.
        /// </summary>
        private HtmlGenericControl __BuildControlDivPopUpAmendPO()
        {
            HtmlGenericControl popUp = new HtmlGenericControl("div");
            DivPopUpAmendPO = popUp;
            popUp.ID = "DivPopUpAmendPO";
            ((IAttributeAccessor)popUp).SetAttribute("class", "LGBorder LGShadow dialog_div");
            ((IAttributeAccessor)popUp).SetAttribute("style", "width: 40%; position: fixed; top: 20%; left: 30%; background-color: #fff;");
            popUp.Visible = false;
            AddParsed(popUp, "\r\n            ", __BuildControlrptAmendPO(), "\r\n        ");
            return popUp;
        }

        /// <summary>
        /// The amend repeater is stored in the rptAmendPO field, as the grid is stored in
        /// rptPurchaseOrder. Its footer only closes the table that its header opens.
        /// </summary>
        private Repeater __BuildControlrptAmendPO()
        {
            Repeater amendRepeater = new Repeater();
            rptAmendPO = amendRepeater;
            amendRepeater.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildAmendHeader));
            amendRepeater.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildAmendRowTemplate));
            // Reuses the item footer repeater's end method, which writes only </table>.
            amendRepeater.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildItemFooterTableEnd));
            amendRepeater.ID = "rptAmendPO";
            return amendRepeater;
        }

        /// <summary>
        /// The select-all check box is plain markup, so its id stays the one that the focus
        /// script of fillamendItems looks for. Ticking it ticks the check box of every row.
        /// </summary>
        private void BuildAmendHeader(Control container)
        {
            // The onclick handler ticks or clears every input with the chkAmendItem class, which
            // each amend row gives its check box; a row built without that class would not follow
            // the select-all box.
            AddParsed(container, "\r\n                <table style=\"width: 100%;\">\r\n                    <tr>\r\n                        <th style=\"width: 10%;\"><input type=\"checkbox\" id=\"rptAmendPO_chkSelectAll\" onclick=\"$('.chkAmendItem').prop('checked', this.checked);\" /></th>\r\n                        <th style=\"text-align: left;\">Item</th>\r\n                        <th style=\"width: 20%; text-align: right;\">Qty</th>\r\n                    </tr>");
        }

        /// <summary>
        /// One row for each item that can be amended: its check box, then the item and the
        /// quantity that BindAmendRowCells writes into the bound literal.
        /// </summary>
        private void BuildAmendRowTemplate(Control container)
        {
            // The check box gets its ID inside the repeater item's naming container, so every row
            // has its own chkSelect while all of them share the chkAmendItem class.
            HtmlInputCheckBox chkSelect = new HtmlInputCheckBox();
            chkSelect.ID = "chkSelect";
            ((IAttributeAccessor)chkSelect).SetAttribute("class", "chkAmendItem");
            // Three static parts and two bound parts render interleaved: static 0, item, static 1,
            // quantity, static 2. With the "<tr><td>" literal and the check box before them, each
            // row has three cells, to match the three headings.
            DataBoundLiteralControl cells = new DataBoundLiteralControl(3, 2);
            cells.SetStaticString(0, "</td>\r\n                        <td>");
            cells.SetStaticString(1, "</td>\r\n                        <td style=\"text-align: right;\">");
            cells.SetStaticString(2, "</td>\r\n                    </tr>");
            // BindAmendRowCells fills the two bound parts when the row binds; until then only the
            // static parts are set.
            cells.DataBinding += new EventHandler(BindAmendRowCells);
            AddParsed(container, "\r\n                    <tr>\r\n                        <td>", chkSelect, cells);
        }

        /// <summary>
        /// fillamendItems binds DataRows, which have no properties named after their columns, so
        /// Eval reads them through the row's indexer.
        /// </summary>
        public void BindAmendRowCells(object sender, EventArgs e)
        {
            DataBoundLiteralControl cells = (DataBoundLiteralControl)sender;
            // A null or DBNull value becomes an empty string through Convert.ToString, so such an
            // item or quantity shows as an empty cell, not as an error.
            cells.SetDataBoundString(0, Convert.ToString(this.Eval("[pod_item]"), CultureInfo.CurrentCulture));
            cells.SetDataBoundString(1, Convert.ToString(this.Eval("[pod_qty]"), CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Header of rptPurchaseOrder. It opens the table and the tbody that the footer closes,
        /// with one heading for each cell of the RptFooter entry row.
        /// </summary>
        private void __BuildControl__control18(Control container)
        {
            AddParsed(container,
                "\r\n                            <table id=\"tblPurchaseOrder\" style=\"width: 100%;\">\r\n                                <thead>\r\n                                    <tr class=\"RptHeader\">\r\n"
                + "                                        <th></th><th>Sl No</th><th>Item</th><th>Unit</th><th>Pack</th><th>Qty</th><th></th><th>Free</th><th></th>\r\n"
                + "                                        <th>Disc %</th><th>Rate</th><th>MRP</th><th>Disc Amt</th><th>Tax</th><th>Other Charges</th><th>Gross</th><th>Net Amt</th>\r\n"
                + "                                        <th>Unit Cost</th><th>Delivery</th><th>Remarks</th><th style=\"display: none;\" class=\"AmendendShow\">Amend Reason</th><th></th><th></th>\r\n"
                + "                                    </tr>\r\n                                </thead>\r\n                                <tbody>");
        }

        /// <summary>
        /// One row for each detail row of the PO: its serial, item and quantity under their
        /// headings, and in the last cell the button that opens the row's other-charges dialog,
        /// control98, and the dialog.
        /// </summary>
        private void __BuildControl__control19(Control container)
        {
            // Five static parts and four bound parts interleave as static 0, serial, static 1,
            // serial, static 2, item, static 3, quantity, static 4. The result is six cells, then
            // one cell that spans 17 columns, for 6 + 17 = 23, the grid's column count.
            DataBoundLiteralControl cells = new DataBoundLiteralControl(5, 4);
            cells.SetStaticString(0, "\r\n                                <tr class=\"RptItem\" data-slno='");
            cells.SetStaticString(1, "'>\r\n                                    <td></td>\r\n                                    <td>");
            cells.SetStaticString(2, "</td>\r\n                                    <td style=\"text-align: left\">");
            cells.SetStaticString(3, "</td>\r\n                                    <td></td>\r\n                                    <td></td>\r\n                                    <td style=\"text-align: right\">");
            cells.SetStaticString(4, "</td>\r\n                                    <td colspan=\"17\">\r\n                                        ");
            cells.DataBinding += new EventHandler(__DataBinding__control20);
            // The Other Charges button is plain markup with no server ID, so it is the same in
            // every row, and the rows tell it apart only through their data-slno.
            AddParsed(container,
                cells,
                "<input type=\"button\" class=\"NewButton BtnOtherCharges\" value=\"Other Charges\" />",
                FooterCellBreak,
                __BuildControl__control98(),
                "\r\n                                    </td>\r\n                                </tr>");
        }

        /// <summary>
        /// Writes the detail row's serial (twice: data-slno and its cell), item and quantity.
        /// </summary>
        public void __DataBinding__control20(object sender, EventArgs e)
        {
            DataBoundLiteralControl cells = (DataBoundLiteralControl)sender;
            // The serial is read once and written twice, so the row's data-slno and its visible Sl
            // No cell always match.
            string slno = Convert.ToString(this.Eval("pod_slno"), CultureInfo.CurrentCulture);
            cells.SetDataBoundString(0, slno);
            cells.SetDataBoundString(1, slno);
            // Eval takes plain names here, so every data item of the grid must expose pod_slno,
            // pod_item and pod_qty as named properties.
            cells.SetDataBoundString(2, Convert.ToString(this.Eval("pod_item"), CultureInfo.CurrentCulture));
            cells.SetDataBoundString(3, Convert.ToString(this.Eval("pod_qty"), CultureInfo.CurrentCulture));
        }

        private HtmlInputHidden __BuildControlhdnslno()
        {
            // Stored in the hdnslno field, so page code can read or set the hidden serial.
            hdnslno = BuildHidden("hdnslno");
            return hdnslno;
        }

        /// <summary>
        /// A hidden input with the given ID, as the page compiler builds one.
        /// </summary>
        private static HtmlInputHidden BuildHidden(string id)
        {
            HtmlInputHidden hidden = new HtmlInputHidden();
            ((IAttributeAccessor)hidden).SetAttribute("type", "hidden");
            // The ID is the one that page code and the script use to find the input.
            hidden.ID = id;
            return hidden;
        }

        /// <summary>
        /// A text box with the given ID that fills its cell.
        /// </summary>
        private static HtmlInputText BuildTextBox(string id)
        {
            HtmlInputText textBox = new HtmlInputText();
            ((IAttributeAccessor)textBox).SetAttribute("type", "text");
            textBox.ID = id;
            ((IAttributeAccessor)textBox).SetAttribute("style", "width: 95%;");
            ((IAttributeAccessor)textBox).SetAttribute("autofill", "off");
            return textBox;
        }

        private static DropDownList BuildDropDown(string id)
        {
            // The list has no items when it is built, so ddlQtyUnit and ddlFreeUnit render empty
            // unless items are added later.
            DropDownList dropDown = new DropDownList();
            dropDown.ID = id;
            return dropDown;
        }

        /// <summary>
        /// An image button with the theme's skin applied first, as the footer's add and clear
        /// buttons of the charges repeater are built.
        /// </summary>
        private ImageButton BuildImageButton(string id, string imageUrl, string toolTip)
        {
            ImageButton button = new ImageButton();
            // The skin is applied first, so the ID, CssClass, ImageUrl and ToolTip set next
            // replace whatever the skin sets for them.
            button.ApplyStyleSheetSkin(this.Page);
            button.ID = id;
            button.CssClass = "NewButton";
            button.ImageUrl = imageUrl;
            button.ToolTip = toolTip;
            return button;
        }

        // The cells of the RptFooter entry row, in the order of BuildPurchaseOrderFooter.
        private HtmlInputHidden __BuildControl__control137() => BuildHidden("hidFooterSlno");
        /// <summary>
        /// txtItemName and the hidden fields after it share the item cell, so the code, identity,
        /// generic, manufacturer, unit, conversion and stock values of the chosen item travel with
        /// the row.
        /// </summary>
        private HtmlInputText __BuildControl__control138() => BuildTextBox("txtItemName");
        private HtmlInputHidden __BuildControl__control139() => BuildHidden("hidItemCode");
        private HtmlInputHidden __BuildControl__control140() => BuildHidden("hidItemId");
        private HtmlInputHidden __BuildControl__control141() => BuildHidden("hidGenericCode");
        private HtmlInputHidden __BuildControl__control142() => BuildHidden("hidManufacturerCode");
        private HtmlInputHidden __BuildControl__control143() => BuildHidden("hidUnitCode");
        private HtmlInputHidden __BuildControl__control144() => BuildHidden("hidConversion");
        private HtmlInputHidden __BuildControl__control145() => BuildHidden("hidStockQty");
        private HtmlInputText __BuildControl__control146() => BuildTextBox("txtUnit");
        private HtmlInputText __BuildControl__control147() => BuildTextBox("txtPack");
        private HtmlInputHidden __BuildControl__control148() => BuildHidden("hidPackQty");
        private HtmlInputText __BuildControl__control149() => BuildTextBox("txtQty");
        /// <summary>
        /// The quantity and free cells each pair a text box with a unit list; each list sits in its
        /// own cell, under the blank heading that follows Qty or Free.
        /// </summary>
        private DropDownList __BuildControl__control150() => BuildDropDown("ddlQtyUnit");
        private HtmlInputText __BuildControl__control154() => BuildTextBox("txtFreeQty");
        private DropDownList __BuildControl__control155() => BuildDropDown("ddlFreeUnit");
        private HtmlInputText __BuildControl__control159() => BuildTextBox("txtDiscPercentage");
        private HtmlInputText __BuildControl__control160() => BuildTextBox("txtRate");
        private HtmlInputText __BuildControl__control161() => BuildTextBox("txtMRP");
        private HtmlInputText __BuildControl__control162() => BuildTextBox("txtDiscAmount");
        private HtmlInputText __BuildControl__control163() => BuildTextBox("txtTax");
        private HtmlInputHidden __BuildControl__control164() => BuildHidden("hidTaxCode");
        private HtmlInputHidden __BuildControl__control165() => BuildHidden("hidTaxPercentage");
        private HtmlInputHidden __BuildControl__control166() => BuildHidden("hidTaxAmount");
        private HtmlInputHidden __BuildControl__control167() => BuildHidden("hidTaxType");
        private HtmlInputText __BuildControl__control168() => BuildTextBox("txtOtherCharges");
        private HtmlInputHidden __BuildControl__control169() => BuildHidden("hidOtherChargeSlno");
        private HtmlInputHidden __BuildControl__control170() => BuildHidden("hidOtherChargeCode");
        private HtmlInputHidden __BuildControl__control171() => BuildHidden("hidOtherChargePercentage");
        private HtmlInputHidden __BuildControl__control172() => BuildHidden("hidOtherChargeTax");
        private HtmlInputHidden __BuildControl__control173() => BuildHidden("hidOtherChargeItCode");
        private HtmlInputHidden __BuildControl__control174() => BuildHidden("hidOtherChargeAmount");
        private HtmlInputHidden __BuildControl__control175() => BuildHidden("hidOtherChargeSaved");
        private HtmlInputHidden __BuildControl__control176() => BuildHidden("hidOtherChargeRemoved");
        private HtmlInputText __BuildControl__control177() => BuildTextBox("txtGrossAmount");
        /// <summary>
        /// The gross cell holds the visible txtGrossAmount together with the hidden hidGrossAmount
        /// and hidLandingCost.
        /// </summary>
        private HtmlInputHidden __BuildControl__control178() => BuildHidden("hidGrossAmount");
        private HtmlInputHidden __BuildControl__control179() => BuildHidden("hidLandingCost");
        private HtmlInputText __BuildControl__control180() => BuildTextBox("txtNetAmount");
        private HtmlInputText __BuildControl__control181() => BuildTextBox("txtUnitCost");
        private HtmlInputText __BuildControl__control182() => BuildTextBox("txtDeliveryDate");
        private HtmlInputText __BuildControl__control183() => BuildTextBox("txtRemarks");
        private HtmlInputHidden __BuildControl__control184() => BuildHidden("hidQuotationNo");
        private HtmlInputText __BuildControl__control185() => BuildTextBox("txtAmendReason");
        private HtmlInputHidden __BuildControl__control186() => BuildHidden("hidFootItemSlno");
        /// <summary>
        /// An ImageButton renders as an image input, which submits the form when clicked, so Add
        /// Item and Clear both cause a postback.
        /// </summary>
        private ImageButton __BuildControl__control187() => BuildImageButton("imgAdd", "../Img/OK.png", "Add Item");
        private HtmlInputHidden __BuildControl__control188() => BuildHidden("HidSaved");
        private ImageButton __BuildControl__control189() => BuildImageButton("imgClear", "../Img/Clear.png", "Clear");
        private HtmlInputHidden __BuildControl__control190() => BuildHidden("hidRemoved");

        /// <summary>
        /// Header of RptItemFooterRepeater: it opens the table that BuildItemFooterTableEnd
        /// closes.
        /// </summary>
        private void __BuildControl__control192(Control container)
        {
            AddParsed(container, "\r\n                                                <table style=\"width: 100%;\">");
        }

        // The row of RptItemFooterRepeater holds the controls of a charge row, control102 to
        // control112, with their IDs and their DataBinding handlers.
        private HtmlInputHidden __BuildControl__control194() => Bound(BuildHidden("hidSlno"), __DataBinding__control102);
        /// <summary>
        /// Zero static parts and one bound part; the value comes from __DataBinding__control103.
        /// </summary>
        private DataBoundLiteralControl __BuildControl__control195() => Bound(new DataBoundLiteralControl(0, 1), __DataBinding__control103);
        private HtmlInputText __BuildControl__control196() => Bound(BuildTextBox("txtOthercharges"), __DataBinding__control104);
        private HtmlInputHidden __BuildControl__control197() => Bound(BuildHidden("hidOtherChargeCode"), __DataBinding__control105);
        private HtmlInputHidden __BuildControl__control198() => Bound(BuildHidden("hidOtherChargePercentage"), __DataBinding__control106);
        private HtmlInputHidden __BuildControl__control199() => Bound(BuildHidden("hidTaxAmount"), __DataBinding__control107);
        private HtmlInputHidden __BuildControl__control200() => Bound(BuildHidden("hidItCode"), __DataBinding__control108);
        private HtmlInputText __BuildControl__control201() => Bound(BuildTextBox("txtAmount"), __DataBinding__control109);
        private HtmlInputHidden __BuildControl__control202() => Bound(BuildHidden("HidSaved"), __DataBinding__control112);

        /// <summary>
        /// Attaches the handler and returns the same control, typed as the caller passed it, so
        /// that each builder above can build and wire a control in one expression.
        /// </summary>
        private static T Bound<T>(T control, EventHandler dataBinding) where T : Control
        {
            // Handlers added with += accumulate, so calling Bound twice on one control would run
            // both of them at bind time.
            control.DataBinding += dataBinding;
            return control;
        }

        /// <summary>
        /// When the grid binds, each item's charges repeater and the footer's item footer
        /// repeater get an empty charges list. A charges postback sets its own list first.
        /// </summary>
        public void __DataBinding__control99(object sender, EventArgs e)
        {
            // The handler runs in the repeater's DataBinding event, before the repeater reads its
            // DataSource to create items, so a source assigned here is still used in the same
            // bind.
            Repeater charges = (Repeater)sender;
            // A source that is already set, such as an empty list or a filtered table, is left
            // unchanged; only a null source is replaced.
            if (charges.DataSource == null)
            {
                charges.DataSource = OtherChargesTable();
            }
        }
    }
}
