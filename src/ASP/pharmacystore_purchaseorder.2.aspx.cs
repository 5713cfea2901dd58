using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Activities.Statements;
using System.Security.Policy;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web.DynamicData;
using Beldatra.Sysatro.CAS.Domain;
using Beldatra.Sysatro.CAS.Domain.Pharmacy;
using Beldatra.Sysatro.CAS.Domain.Connection;
using System.Data.Common;
using System.Data.OleDb;
using InfoSoftGlobal;
using System.Web.UI.DataVisualization.Charting;
using System.Printing;
using System.Windows;
using System.Web.Services;
using AjaxControlToolkit;
using System.Web;
using System.Globalization;
using System.Web.UI.HtmlControls;


public partial class PharmacyStore_PurchaseOreder : System.Web.UI.Page
{
}

namespace ASP
{
    public partial class pharmacystore_purchaseorder_aspx : global::PharmacyStore_PurchaseOreder
    {
        /// <summary>
        /// This is whitespace that separates controls inside one footer cell. It is emitted as
        /// literal markup, so changing it alters only the rendered whitespace.
        /// </summary>
        private const string FooterCellBreak = "\r\n                                        ";
        /// <summary>
        /// This is the same kind of separator, at the deeper indentation used inside the item
        /// footer row's cells.
        /// </summary>
        private const string ItemCellBreak = "\r\n                                                            ";

        /// <summary>
        /// Each string part is wrapped in a LiteralControl and every other part is added as a
        /// control, in argument order. That order is the render order, so reordering arguments
        /// moves markup and controls in the page output.
        /// </summary>
        private static void AddParsed(IParserAccessor parser, params object[] parts)
        {
            foreach (object part in parts)
            {
                string text = part as string;
                // AddParsedSubObject appends to the container's Controls collection. The literal
                // text and the built controls therefore interleave exactly as listed.
                parser.AddParsedSubObject(text != null ? new LiteralControl(text) : part);
            }
        }

        /// <summary>
        /// A new hidden input is built for each template instantiation. The row's Removed value
        /// reaches it only through the DataBinding handler attached here.
        /// </summary>
        private HtmlInputHidden BuildHidRemoved()
        {
            HtmlInputHidden hidRemoved = new HtmlInputHidden();
            hidRemoved.TemplateControl = this;
            ((IAttributeAccessor)hidRemoved).SetAttribute("type", "hidden");
            hidRemoved.ID = "hidRemoved";
            hidRemoved.DataBinding += new EventHandler(__DataBinding__control203);
            return hidRemoved;
        }

        /// <summary>
        /// This runs only when DataBind reaches this control inside a repeater item, because Eval
        /// reads the data item of the current binding container.
        /// </summary>
        public void __DataBinding__control203(object sender, EventArgs e)
        {
            HtmlInputHidden hidRemoved = (HtmlInputHidden)sender;
            // Convert.ToString turns a null Removed value into an empty string. A missing value
            // therefore leaves the hidden field blank instead of throwing.
            hidRemoved.Value = Convert.ToString(this.Eval("Removed"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// This runs once per repeater item, and every build call creates fresh controls for that
        /// row. The first cell holds the controls from control194 to control200, and the second
        /// holds control201, a resource literal, control202 and the hidden Removed field.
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
        /// This template only closes a table. The header template, control192, must leave a table
        /// open, or the emitted HTML becomes unbalanced.
        /// </summary>
        private void BuildItemFooterTableEnd(Control container)
        {
            AddParsed(container, "\r\n                                                    </table>\r\n                                                ");
        }

        /// <summary>
        /// The item footer repeater is nested in the purchase order footer row. There it sits
        /// inside a div with display:none, so its rows carry data without being shown.
        /// </summary>
        private Repeater BuildItemFooterRepeater()
        {
            Repeater itemFooterRepeater = new Repeater();
            itemFooterRepeater.TemplateControl = this;
            itemFooterRepeater.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control192));
            itemFooterRepeater.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildItemFooterRowTemplate));
            // The footer template is what closes the table. If it is dropped, the table stays
            // open.
            itemFooterRepeater.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildItemFooterTableEnd));
            itemFooterRepeater.ID = "RptItemFooterRepeater";
            return itemFooterRepeater;
        }

        /// <summary>
        /// This lays out the single entry row where a new item line is typed. Its data-slno starts
        /// at '0', and each argument fills the cell that precedes it.
        /// </summary>
        private void BuildPurchaseOrderFooter(Control container)
        {
            // The trailing markup closes the tbody and table as well as this row. The header and
            // item templates of rptPurchaseOrder must open them and leave them open.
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
        /// The repeater is stored in the rptPurchaseOrder field before its templates are set, so
        /// page code can reach it through that field.
        /// </summary>
        private Repeater BuildPurchaseOrderRepeater()
        {
            Repeater purchaseOrderRepeater = new Repeater();
            rptPurchaseOrder = purchaseOrderRepeater;
            purchaseOrderRepeater.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control18));
            purchaseOrderRepeater.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control19));
            // The footer carries the entry row and the closing tags of the grid's table, so it
            // renders even when there are no bound items.
            purchaseOrderRepeater.FooterTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildPurchaseOrderFooter));
            // The ID is fixed so that the field, FindControl lookups and client-side ids all refer
            // to the same control.
            purchaseOrderRepeater.ID = "rptPurchaseOrder";
            return purchaseOrderRepeater;
        }

        /// <summary>
        /// This builds the panel that wraps the purchase order grid and keeps a reference to it in
        /// div_medIssueList.
        /// </summary>
        private HtmlGenericControl __BuildControldiv_medIssueList()
        {
            HtmlGenericControl medIssueList = new HtmlGenericControl("div");
            div_medIssueList = medIssueList;
            medIssueList.ID = "div_medIssueList";
            ((IAttributeAccessor)medIssueList).SetAttribute("class", "bedshift_popup_lft LGBorder");
            ((IAttributeAccessor)medIssueList).SetAttribute("style", "width: 100%;\r\n                        float: left; box-sizing:border-box; margin-top: 0px; padding: 6px;overflow:hidden;");
            // The hdnslno control is added before the repeater, so it renders ahead of the grid
            // inside the panel.
            AddParsed(medIssueList,
                "\r\n                           ",
                __BuildControlhdnslno(),
                "\r\n                        ",
                BuildPurchaseOrderRepeater(),
                "\r\n                    ");
            return medIssueList;
        }
    }
}
