/*
 * Builds a hidden dialog that lists charges in a Repeater-driven table and lets the user edit,
 * delete and add them. The dialog builder creates the div, places the repeater between two
 * resource-based markup blocks, and ends it with an OK button. The repeater holds three template
 * builders: one for the header row, one for each item row and one for the footer row. The header
 * and footer run once per binding, and the item builder runs once per data item. Each item control
 * hooks a DataBinding handler that reads one column of the current data item with Eval. The image
 * buttons' command names reach the repeater's ItemCommand handler.
 */
namespace ASP {
    using ASP;
    
    
    public partial class pharmacystore_purchaseorder_aspx : global::PharmacyStore_PurchaseOreder {
        
        /// <summary>
        /// DataBinding handler for the hidden "removed" input in each charge row. The sender must
        /// be an HtmlInputHidden placed inside a RepeaterItem: Eval is called on the page, which
        /// resolves against the data item of the repeater row currently being bound.
        /// </summary>
        public void __DataBinding__control113(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden target;
            target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            // Convert.ToString with an object argument returns an empty string for null, and
            // DBNull also formats as empty, so a missing Removed value renders as value="". The
            // formatting uses CurrentCulture, so a boolean or number is written in the culture of
            // the request thread. Eval throws if it is called while no data item is on the binding
            // stack, so this handler only works during the repeater's item binding.
            target.Value = System.Convert.ToString(this.Eval("Removed"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template builder. For each data item, CompiledTemplateBuilder calls it with a fresh
        /// RepeaterItem as __ctrl. The order of the AddParsedSubObject calls is the order in which
        /// the pieces render. Because each RepeaterItem is a naming container, the fixed IDs given
        /// to the child controls become unique per row in the rendered client IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control101(System.Web.UI.Control __ctrl) {
            System.Web.UI.HtmlControls.HtmlInputHidden tt1;
            System.Web.UI.WebControls.ImageButton tt2;
            System.Web.UI.HtmlControls.HtmlInputHidden tt3;
            System.Web.UI.HtmlControls.HtmlInputHidden tt4;
            System.Web.UI.DataBoundLiteralControl tt5;
            System.Web.UI.HtmlControls.HtmlInputText tt6;
            System.Web.UI.HtmlControls.HtmlInputHidden tt7;
            System.Web.UI.HtmlControls.HtmlInputHidden tt8;
            System.Web.UI.HtmlControls.HtmlInputHidden tt9;
            System.Web.UI.HtmlControls.HtmlInputHidden tt10;
            System.Web.UI.HtmlControls.HtmlInputText tt11;
            System.Web.UI.WebControls.ImageButton tt12;
            // Children are added through IParserAccessor, which is the same entry point the page
            // parser uses for markup, so literals and controls go straight into the item's
            // Controls collection.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The row's id="lstrow" is plain markup inside a literal and not a server control. It
            // is not rewritten per item, so every rendered row carries that same id text.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <tr class=\"RptItem\" bgcolor=\"#f0efef\" id=\"lstrow\">\r\n                                                        <td style=\"width: 10%;\">\r\n                                                            "));
            // The first cell holds, in order: the hidden Slno input, the bound Slno text, the
            // charge description text box, and the hidden code, percentage, tax amount and ItCode
            // inputs.
            tt1 = this.__BuildControl__control102();
            __parser.AddParsedSubObject(tt1);
            tt5 = this.__BuildControl__control103();
            __parser.AddParsedSubObject(tt5);
            tt6 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(tt6);
            // Whitespace literals copy the layout of the markup. They only change the HTML text,
            // not which controls exist.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                            "));
            tt7 = this.__BuildControl__control105();
            __parser.AddParsedSubObject(tt7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            tt8 = this.__BuildControl__control106();
            __parser.AddParsedSubObject(tt8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            tt9 = this.__BuildControl__control107();
            __parser.AddParsedSubObject(tt9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            tt10 = this.__BuildControl__control108();
            __parser.AddParsedSubObject(tt10);
            // The second cell, right-aligned, holds only the Amount text box.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 30%;text-align:right;\">\r\n                                                            "));
            tt11 = this.__BuildControl__control109();
            __parser.AddParsedSubObject(tt11);
            // The third cell holds the Update image button. Its UpdateRow command reaches
            // ItemCommand together with this row's RepeaterItem.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td class='' style=\"width: 5%; text-align: center;\">\r\n                                                         "));
            tt12 = this.__BuildControl__control110();
            __parser.AddParsedSubObject(tt12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td class='' style=\"width: 5%; text-align: center;\">\r\n                                                        "));
            // The delete image button and the two hidden inputs share the last cell. tt4 is the
            // "Removed" input whose value is bound per row by the DataBinding handler above.
            tt2 = this.__BuildControl__control111();
            __parser.AddParsedSubObject(tt2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            tt3 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(tt3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            tt4 = this.__BuildControl__control113();
            __parser.AddParsedSubObject(tt4);
            // This literal closes the last cell and the row. The table itself stays open until the
            // footer template closes it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                "));
        }
        
        /// <summary>
        /// The charge row's other controls show their columns of the bound charge in the same
        /// way as the Removed input above.
        /// </summary>
        public void __DataBinding__control102(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden target;
            target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            // The Slno column is bound twice in each row: once into this hidden input, so it posts
            // back with the form, and once as visible text through control103.
            target.Value = System.Convert.ToString(this.Eval("Slno"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        public void __DataBinding__control103(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // Index 0 is the only data-bound slot, because control103 is created with zero static
            // literals and one data-bound literal. An index of 1 or more would fall outside that
            // slot array.
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("Slno"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        public void __DataBinding__control104(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputText target;
            target = ((System.Web.UI.HtmlControls.HtmlInputText)(sender));
            // The OtherCharges value fills an editable text box. After a postback, the browser's
            // posted value can replace what was bound here.
            target.Value = System.Convert.ToString(this.Eval("OtherCharges"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        public void __DataBinding__control105(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden target;
            target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            // OtherChargeCode, OtherChargePercentage, TaxAmount and ItCode each go into hidden
            // inputs. They are not displayed, but they are sent back with the form for each row.
            target.Value = System.Convert.ToString(this.Eval("OtherChargeCode"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        public void __DataBinding__control106(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden target;
            target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            target.Value = System.Convert.ToString(this.Eval("OtherChargePercentage"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        public void __DataBinding__control107(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden target;
            target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            // With CurrentCulture formatting, a decimal tax amount of 12.5 is written as "12.5"
            // under an invariant-style culture and as "12,5" where the culture's decimal separator
            // is a comma.
            target.Value = System.Convert.ToString(this.Eval("TaxAmount"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        public void __DataBinding__control108(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden target;
            target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            target.Value = System.Convert.ToString(this.Eval("ItCode"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        public void __DataBinding__control109(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputText target;
            target = ((System.Web.UI.HtmlControls.HtmlInputText)(sender));
            // The Amount text box gets the same culture-dependent number text. Any parsing of the
            // posted value therefore has to expect the same culture's format.
            target.Value = System.Convert.ToString(this.Eval("Amount"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        public void __DataBinding__control112(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden target;
            target = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            // The Saved column goes into HidSaved, which sits next to the delete button and the
            // Removed input in the last cell.
            target.Value = System.Convert.ToString(this.Eval("Saved"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Header of the charges repeater. It opens the table that the footer, control114, closes,
        /// with a heading for each of the footer's five cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control100(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // A single literal writes the table opening tag and the header row with five column
            // headings. Both the opening tag and the footer's closing tag are needed for
            // well-formed table markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <table style=\"width: 100%;\">\r\n                                                    <tr>\r\n                                                        <th style=\"width: 10%;\">Sl No</th>\r\n                                                        <th style=\"width: 50%;text-align:left;\">Other Charges</th>\r\n                                                        <th style=\"width: 30%;text-align:right;\">Amount</th>\r\n                                                        <th style=\"width: 5%;\"></th>\r\n                                                        <th style=\"width: 5%;\"></th>\r\n                                                    </tr>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control102() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // hidSlno is repeated in every item. Server code has to find it through the
            // RepeaterItem's FindControl, not the page's.
            @__ctrl.ID = "hidSlno";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control102);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control103() {
            // The arguments 0 and 1 size this control for no static strings and one data-bound
            // string. That fits the single SetDataBoundString call in control103.
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(0, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control103);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control104() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            // The same ID, txtOthercharges, is used again in the footer row. It can be reused
            // because the footer is a separate RepeaterItem naming container.
            @__ctrl.ID = "txtOthercharges";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 225px;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autofill", "off");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control104);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control105() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hidOtherChargeCode";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control105);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control106() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hidOtherChargePercentage";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control106);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control107() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hidTaxAmount";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control107);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control108() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hidItCode";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control108);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control109() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            @__ctrl.ID = "txtAmount";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return numOnly(event);");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 78px; float: right; text-align: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autofill", "off");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control109);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control110() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            // The page theme's stylesheet skin is applied before ID, CssClass and the other
            // properties are set, so these explicit values win over any skin values for the same
            // properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgUpdate";
            // An ImageButton inside a Repeater item bubbles its Command event to the repeater.
            // ItemCommand then receives CommandName "UpdateRow" and this item as e.Item.
            @__ctrl.CommandName = "UpdateRow";
            @__ctrl.CssClass = "NewButton";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 1px");
            @__ctrl.ImageUrl = "../Img/OK.png";
            @__ctrl.ToolTip = "Update";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control111() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgDelete";
            // DeleteRow reaches the same ItemCommand handler as UpdateRow. The handler tells them
            // apart only by CommandName.
            @__ctrl.CommandName = "DeleteRow";
            @__ctrl.CssClass = "NewButton";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 1px");
            @__ctrl.ImageUrl = "../Img/Delete.png";
            @__ctrl.ToolTip = "Delete";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control112() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // The ID HidSaved, with a capital H, is matched exactly by FindControl, which compares
            // IDs case-sensitively.
            @__ctrl.ID = "HidSaved";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control112);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control113() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // hidRemoved appears in both the item row and the footer row. In each case it shares
            // the last cell with HidSaved and an image button.
            @__ctrl.ID = "hidRemoved";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control113);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control118() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // The footer's hidden inputs and text boxes have no DataBinding handlers. They render
            // empty on the first request, and on postbacks they take the values the browser
            // posted.
            @__ctrl.ID = "hidFoterSlno";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control117() {
            // Footer cells are server-side HtmlTableCell objects created with the "td" tag, unlike
            // the item row's cells, which are plain literal markup.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 10%;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The footer's first cell renders a non-breaking space in place of a serial number,
            // plus the hidden hidFoterSlno input.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            &nbsp;\r\n                                                            "));
            System.Web.UI.HtmlControls.HtmlInputHidden tt1;
            tt1 = this.__BuildControl__control118();
            __parser.AddParsedSubObject(tt1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control120() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            @__ctrl.ID = "txtOthercharges";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Mandatory txtItemOthercharges");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 225px;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autofill", "off");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control121() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // The footer repeats the hidden code, percentage, tax amount and ItCode inputs of the
            // item rows, but without bound values.
            @__ctrl.ID = "hidOtherChargeCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control122() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hidOtherChargePercentage";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control123() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hidTaxAmount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control124() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hidItCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control119() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 50%;text-align:left;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.HtmlControls.HtmlInputText tt1;
            tt1 = this.__BuildControl__control120();
            __parser.AddParsedSubObject(tt1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.HtmlControls.HtmlInputHidden tt2;
            tt2 = this.__BuildControl__control121();
            __parser.AddParsedSubObject(tt2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.HtmlControls.HtmlInputHidden tt3;
            tt3 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(tt3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.HtmlControls.HtmlInputHidden tt4;
            tt4 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(tt4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.HtmlControls.HtmlInputHidden tt5;
            tt5 = this.__BuildControl__control124();
            __parser.AddParsedSubObject(tt5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control126() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            @__ctrl.ID = "txtAmount";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return numOnly(event);");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "Mandatory txtItemAmount");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 78px; float: right; text-align: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autofill", "off");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control125() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 30%;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.HtmlControls.HtmlInputText tt1;
            tt1 = this.__BuildControl__control126();
            __parser.AddParsedSubObject(tt1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control128() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // hidFootItemSlno is a different ID from hidFoterSlno in the first footer cell. The
            // two are separate hidden inputs.
            @__ctrl.ID = "hidFootItemSlno";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control129() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgAdd";
            // AddRow reaches ItemCommand with the footer RepeaterItem as e.Item. That item's
            // ItemType is Footer, not Item or AlternatingItem.
            @__ctrl.CommandName = "AddRow";
            @__ctrl.CssClass = "NewButton";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 1px");
            // The Add button uses the same OK.png image as the per-row Update button. Only
            // CommandName and ToolTip tell them apart.
            @__ctrl.ImageUrl = "../Img/OK.png";
            @__ctrl.ToolTip = "Add Item";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control130() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "HidSaved";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control131() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hidRemoved";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control127() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 5%; text-align: center;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.HtmlControls.HtmlInputHidden tt1;
            tt1 = this.__BuildControl__control128();
            __parser.AddParsedSubObject(tt1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.ImageButton tt2;
            tt2 = this.__BuildControl__control129();
            __parser.AddParsedSubObject(tt2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.HtmlControls.HtmlInputHidden tt3;
            tt3 = this.__BuildControl__control130();
            __parser.AddParsedSubObject(tt3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.HtmlControls.HtmlInputHidden tt4;
            tt4 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(tt4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control133() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // hidQuotationNo exists only in the footer's last cell. No item row has a matching
            // input.
            @__ctrl.ID = "hidQuotationNo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control134() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton4";
            // ClearTxt reaches the same ItemCommand handler with the footer item. The ID
            // ImageButton4 is used as it stands.
            @__ctrl.CommandName = "ClearTxt";
            @__ctrl.CssClass = "NewButton";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 1px");
            @__ctrl.ImageUrl = "../Img/Clear.png";
            @__ctrl.ToolTip = "Clear";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control132() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 5%; text-align: center;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.HtmlControls.HtmlInputHidden tt1;
            tt1 = this.__BuildControl__control133();
            __parser.AddParsedSubObject(tt1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.ImageButton tt2;
            tt2 = this.__BuildControl__control134();
            __parser.AddParsedSubObject(tt2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control116(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell tt1;
            tt1 = this.__BuildControl__control117();
            @__ctrl.Add(tt1);
            System.Web.UI.HtmlControls.HtmlTableCell tt2;
            tt2 = this.__BuildControl__control119();
            @__ctrl.Add(tt2);
            System.Web.UI.HtmlControls.HtmlTableCell tt3;
            tt3 = this.__BuildControl__control125();
            @__ctrl.Add(tt3);
            System.Web.UI.HtmlControls.HtmlTableCell tt4;
            tt4 = this.__BuildControl__control127();
            @__ctrl.Add(tt4);
            System.Web.UI.HtmlControls.HtmlTableCell tt5;
            tt5 = this.__BuildControl__control132();
            @__ctrl.Add(tt5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control115() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The page is assigned as the row's TemplateControl.
            @__ctrl.TemplateControl = this;
            // Because RptFooter is a server control inside the footer item, server code can reach
            // it with the footer RepeaterItem's FindControl("RptFooter").
            @__ctrl.ID = "RptFooter";
            @__ctrl.BgColor = "#f0efef";
            // The cells go straight into the row's Cells collection instead of through the parser,
            // so the row is built from HtmlTableCell objects only.
            this.__BuildControl__control116(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control114(System.Web.UI.Control __ctrl) {
            // Footer template builder. A Repeater creates its header and footer when bound even if
            // the data source has no items. With zero charges, the table still opens, holds the
            // input footer row, and closes here.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow tt1;
            tt1 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(tt1);
            // This literal closes the table that the header template opened, so header and footer
            // always have to be used together.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </table>\r\n                                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControl__control99() {
            System.Web.UI.WebControls.Repeater @__ctrl = new System.Web.UI.WebControls.Repeater();
            // The item template is stored as a delegate to control101. Nothing is built here. Rows
            // are created only when the repeater binds or restores its items from view state.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control101));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control114));
            @__ctrl.ID = "RptItemTemplateOtherCharges";
            // Every image button command from any row, or from the footer, arrives at
            // RptItemTemplateOtherCharges_ItemCommand with its RepeaterItem.
            @__ctrl.ItemCommand += new System.Web.UI.WebControls.RepeaterCommandEventHandler(this.RptItemTemplateOtherCharges_ItemCommand);
            // The repeater's own DataBinding event fires at the start of its data binding, before
            // any items are created. Anything its handler sets is therefore in place when the rows
            // are built.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control99);
            // The HeaderTemplate is assigned after the other templates, which changes nothing,
            // because no template runs until the repeater creates its child controls.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control100));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControl__control135() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top: 7px;  float: right;width: 60px; margin-right: 5px;");
            @__ctrl.ID = "BtnItemOtherChargeAdd";
            @__ctrl.Value = "OK";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NewButton BtnItemOtherChargeAdd");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control98() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // The page is assigned as the dialog div's TemplateControl. divOtherchargeItem is the
            // outermost control that this builder returns.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divOtherchargeItem";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LGBorder LGShadow dialog_div divOtherchargeItem");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 50%; position: absolute; top: 25%; left: 25%;display: none;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This markup block comes before the repeater and the next one comes after it. Both
            // are read through CreateResourceBasedLiteralControl, not written as inline strings.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(213885, 1112, true));
            System.Web.UI.WebControls.Repeater tt1;
            tt1 = this.__BuildControl__control99();
            // The repeater is added as a child of the dialog div, so its header, rows and footer
            // render inside the hidden dialog.
            __parser.AddParsedSubObject(tt1);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(214997, 401, true));
            System.Web.UI.HtmlControls.HtmlInputButton tt2;
            tt2 = this.__BuildControl__control135();
            __parser.AddParsedSubObject(tt2);
            // This literal closes the dialog div after the OK button. The div's builder returns
            // the finished control to its caller.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                                        "));
            return @__ctrl;
        }
    }
}
