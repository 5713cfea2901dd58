/*
 * Opens purchase orders by serial through the served page and checks which amend view it renders.
 * A cancelled PO or a one-item PO shows its items at once, a PO with several items asks in a
 * pop-up which to amend, and an item-less PO amends in full. The last test forces a database
 * failure and checks that it is logged while the page still renders. Each test inserts its own PO
 * under a new random serial, so rows from earlier runs never match.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace PurchaseOrder.Tests
{
    public class AmendTests
    {
        [Fact]
        public void ACancelledPoAndAOneItemPoOpenInAmendEditMode()
        {
            // "Y" is the cancel flag and each item is "name:qty:amended"; two items would open the
            // pop-up for an uncancelled PO, so this checks that cancelling skips it.
            string cancelled = ServedPage.NewPurchaseOrder("Y", "Paracetamol:10:N", "Ibuprofen:5:N");
            string html = ServedPage.Get("?POSlno=" + cancelled);
            Assert.Contains(">Paracetamol</td>", html);
            Assert.Contains(">Ibuprofen</td>", html);
            // Exactly one hdnslno input, holding the serial that was opened.
            Assert.Equal(new[] { cancelled }, ServedPage.Values(html, "hdnslno"));
            Assert.DoesNotContain("id=\"DivPopUpAmendPO\"", html);

            string single = ServedPage.NewPurchaseOrder("N", "Aspirin:4:N");
            html = ServedPage.Get("?POSlno=" + single);
            // One item means no choice to offer, so the page sets the amend type to Full itself.
            Assert.Equal(new[] { "Full" }, ServedPage.Values(html, "HdnAmendtype"));
            Assert.Contains(">Aspirin</td>", html);
            Assert.Equal(new[] { single }, ServedPage.Values(html, "hdnslno"));
        }

        [Fact]
        public void SeveralItemsAskWhichToAmendAndNoItemsAmendInFull()
        {
            // Bandage is already amended ("Y"), so only the other two should be offered.
            string several = ServedPage.NewPurchaseOrder("N", "Cough Syrup:3:N", "Bandage:7:Y", "Gauze:2:N");
            string html = ServedPage.Get("?POSlno=" + several);
            Assert.Contains("id=\"divBackground\"", html);
            // Everything from the pop-up's id onward, so the asserts below can't match the same
            // text elsewhere earlier in the page.
            string popUp = html.Substring(html.IndexOf("id=\"DivPopUpAmendPO\""));
            Assert.Contains("id=\"rptAmendPO_chkSelectAll\"", popUp);
            // Two checkboxes: one per item still flagged "N"; the whole page is then checked to
            // hold no Bandage at all.
            Assert.Equal(2, Regex.Matches(popUp, "class=\"chkAmendItem\"").Count);
            Assert.Contains(">Cough Syrup</td>", popUp);
            Assert.Contains(">Gauze</td>", popUp);
            Assert.DoesNotContain("Bandage", html);
            Assert.Contains("$('#rptAmendPO_chkSelectAll').focus();", html);
            // While the choice is pending, no item rows appear in the grid.
            Assert.DoesNotContain("class=\"RptItem\"", html);

            // No detail rows at all.
            string empty = ServedPage.NewPurchaseOrder("N");
            html = ServedPage.Get("?POSlno=" + empty);
            Assert.Equal(new[] { "Full" }, ServedPage.Values(html, "HdnAmendtype"));
            Assert.DoesNotContain("id=\"DivPopUpAmendPO\"", html);
            Assert.DoesNotContain("id=\"divBackground\"", html);
        }

        [Fact]
        public void CheckingAPoLogsADatabaseFailureAndThePageStillOpens()
        {
            string po = ServedPage.NewPurchaseOrder("N", "Aspirin:4:N");
            // A first request with POCSLNO while access works, showing that the entry row renders
            // normally.
            Assert.Contains("id=\"RptFooter\"", ServedPage.Get("?POCSLNO=" + po));

            string log = ServedPage.LogFile();
            // Only text appended after this offset is searched, so older failures in the log can't
            // pass the test.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            string html;
            // The finally block restores the grant even if the request throws, since every later
            // test reads this table.
            ServedPage.Sql("REVOKE SELECT ON purchase_order_detail FROM CURRENT_USER");
            try
            {
                html = ServedPage.Get("?POCSLNO=" + po);
            }
            finally
            {
                ServedPage.Sql("GRANT SELECT ON purchase_order_detail TO CURRENT_USER");
            }
            Assert.Contains("id=\"RptFooter\"", html);
            string logged = File.ReadAllText(log).Substring((int)before);
            // The entry names the failing method and carries the database's own error text.
            Assert.Contains("Method : checkPoIssues", logged);
            Assert.Contains("permission denied", logged);
        }
    }
}
