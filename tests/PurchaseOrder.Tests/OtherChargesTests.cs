/*
 * Drives the other-charges dialog of a cancelled one-item PO by posting the form back as a browser
 * would, feeding each response's HTML into the next click. Names finds dialog inputs by control id
 * under the Charges prefix, Values reads what they hold, and Add fills the entry row and clicks
 * its add button. All dialog state travels in the rendered inputs between postbacks.
 */
using System.Linq;
using Xunit;

namespace PurchaseOrder.Tests
{
    /// <summary>
    /// The other-charges dialog of the one item of a PO opened in amend edit mode, used through
    /// postbacks of the page's form as a browser sends them.
    /// </summary>
    public class OtherChargesTests
    {
        /// <summary>
        /// Name prefix of controls in the first repeater item's nested dialog; ASP.NET joins naming
        /// containers with "$".
        /// </summary>
        const string Charges = "rptPurchaseOrder$ctl01$RptItemTemplateOtherCharges$";

        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own PO.
        /// </summary>
        readonly string query = "?POSlno=" + ServedPage.NewPurchaseOrder("Y", "Aspirin:4:N");

        /// <summary>The names of the dialog's inputs with this ID: the rows', then the entry row's.</summary>
        static string[] Names(string html, string id)
        {
            // Image inputs are included so buttons can be found; matching "$" + id stops an id
            // that only ends the same from matching.
            return ServedPage.Inputs(html, "hidden", "text", "image").Select(i => i.Key)
                .Where(n => n.StartsWith(Charges) && n.EndsWith("$" + id)).ToArray();
        }

        static string[] Values(string html, string id)
        {
            string[] names = Names(html, id);
            // Only hidden and text inputs carry values to read, so buttons drop out here.
            return ServedPage.Inputs(html, "hidden", "text").Where(i => names.Contains(i.Key)).Select(i => i.Value).ToArray();
        }

        string Add(string html, string charge, string amount)
        {
            // The entry row renders after the existing rows, so Last picks it; Single asserts
            // there is one add button.
            return ServedPage.Click(query, html, Names(html, "imgAdd").Single(),
                Names(html, "txtOthercharges").Last(), charge, Names(html, "txtAmount").Last(), amount);
        }

        [Fact]
        public void ChargesAddedOneAfterTheOtherStandAsRows()
        {
            // The inner Add runs first: Freight is posted, and its response is the page Insurance
            // is added to.
            string html = Add(Add(ServedPage.Get(query), "Freight", "12.50"), "Insurance", "3");

            // The trailing "" is the empty entry row.
            Assert.Equal(new[] { "Freight", "Insurance", "" }, Values(html, "txtOthercharges"));
            Assert.Equal(new[] { "12.50", "3", "" }, Values(html, "txtAmount"));
            Assert.Equal(new[] { "N", "N", "" }, Values(html, "hidRemoved"));
            // A startup script shows the dialog again after each postback, so it stays open.
            Assert.Matches(@"\$\('#rptPurchaseOrder_ctl01_divOtherchargeItem\w*'\)\.show\(\);", html);
        }

        [Fact]
        public void AnAmountThatIsNoNumberAddsNoRowAndClearEmptiesTheEntry()
        {
            // "12x" doesn't parse as an amount: no row is added and the entry keeps what was
            // typed.
            string html = Add(ServedPage.Get(query), "Freight", "12x");
            Assert.Equal(new[] { "Freight" }, Values(html, "txtOthercharges"));
            Assert.Equal(new[] { "12x" }, Values(html, "txtAmount"));

            html = ServedPage.Click(query, html, Names(html, "ImageButton4").Single());
            Assert.Equal(new[] { "" }, Values(html, "txtOthercharges"));
            Assert.Equal(new[] { "" }, Values(html, "txtAmount"));
        }

        [Fact]
        public void ADeletedRowKeepsItsFlagThroughTheNextAdd()
        {
            string html = Add(Add(ServedPage.Get(query), "Freight", "5"), "Insurance", "3");
            // First is the delete button of the Freight row.
            html = ServedPage.Click(query, html, Names(html, "imgDelete").First());
            // The deleted row stays rendered, marked "Y" instead of removed.
            Assert.Equal(new[] { "Y", "N", "" }, Values(html, "hidRemoved"));

            html = Add(html, "Courier", "2");
            Assert.Equal(new[] { "Freight", "Insurance", "Courier", "" }, Values(html, "txtOthercharges"));
            Assert.Equal(new[] { "Y", "N", "N", "" }, Values(html, "hidRemoved"));
        }
    }
}
