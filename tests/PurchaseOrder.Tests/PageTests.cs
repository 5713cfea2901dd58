/*
 * Opens the page with no query and checks the bare grid: header, one entry row and no item rows or
 * pop-up.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace PurchaseOrder.Tests
{
    public class PageTests
    {
        [Fact]
        public void WithNoQueryTheGridShowsItsHeaderAndEntryRow()
        {
            string html = ServedPage.Get("");

            Assert.Contains("id=\"div_medIssueList\"", html);
            Assert.Contains("<tr class=\"RptHeader\">", html);
            string entryRow = Regex.Match(html, "<tr id=\"RptFooter\".*?</tr>", RegexOptions.Singleline).Value;
            // The entry row must keep exactly 23 cells to line up with the header.
            Assert.Equal(23, Regex.Matches(entryRow, "<td").Count);
            Assert.Contains("name=\"rptPurchaseOrder$ctl01$txtItemName\"", entryRow);
            Assert.DoesNotContain("class=\"RptItem\"", html);
            Assert.DoesNotContain("id=\"DivPopUpAmendPO\"", html);
            // Checks that every table, row, cell and div closes in order.
            ServedPage.AssertBalanced(html);
        }
    }
}
