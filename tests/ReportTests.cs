/*
 * Opens each report from the main menu and checks the rows and total that the report dialog shows,
 * along with the CSV it saves. openReport reads the dialog inside an Answer callback because the
 * dialog opens and closes within the menu click. Cell values are read raw, so amounts appear
 * without currency formatting and dates include a time.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ReportTests : clsUiTest
{
    /// <summary>
    /// Opens a report from its menu item and gives its rows (as text) and total; saves it as CSV
    /// when a file is given.
    /// </summary>
    private string[] openReport(string menu, out string total, string csvFile = null)
    {
        // The callback sets locals rather than the out parameter, since C# does not let a lambda
        // assign an out parameter; total is copied once Menu returns.
        string[] rows = null;
        string shownTotal = null;
        Answer(dialog =>
        {
            // Each row becomes its cell values joined by "|", for example "3|Green Vase|12.25|"
            // followed by the date.
            rows = Find<DataGridView>(dialog, "gridReport").Rows.Cast<DataGridViewRow>()
                .Select(row => string.Join("|", row.Cells.Cast<DataGridViewCell>().Select(cell => cell.Value))).ToArray();
            shownTotal = Find<Label>(dialog, "lblTotal").Text;
            if (csvFile != null)
            {
                Find<Button>(dialog, "btnSave").PerformClick();
            }
            Find<Button>(dialog, "btnClose").PerformClick();
        });
        if (csvFile != null)
        {
            // The save dialog's answer is queued before the menu click because the save runs
            // inside the report dialog.
            AnswerFileDialog(csvFile);
        }
        Menu(menu);
        total = shownTotal;
        return rows;
    }

    [Fact]
    public void SummaryListsEachOrderAndSalesLessExpenses()
    {
        Start();
        string total;
        string[] rows = openReport("mnuReportsSummary", out total);

        // The total is sales less expenses for each order: (20 − 5.88) + (35.5 − 8.83) = 14.12 +
        // 26.67 = 40.79.
        Assert.Equal(new[] { "1|11/1/2026 12:00:00 AM|Ann Lee|Blue Mug|20|5.88", "2|11/15/2026 12:00:00 AM|Bob Ray|Red Bowl|35.5|8.83" }, rows);
        Assert.Equal("Total: $40.79", total);
    }

    [Fact]
    public void ExpensesReportListsEveryExpenseAndSavesAsCsv()
    {
        Start();
        string file = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".csv");
        string total;
        string[] rows = openReport("mnuReportsExpenses", out total, file);

        // There are four expense rows and a total of 5.88 + 8.83 = 14.71. The CSV quotes every
        // value, including the empty date and notes, and its five lines are the header plus the
        // four rows.
        Assert.Equal(4, rows.Length);
        Assert.StartsWith("1|PayPal fee.|0.88|", rows[0]);
        Assert.Equal("Total: $14.71", total);
        Assert.Equal(new[] { "\"OrderID\",\"ExpenseType\",\"ExpenseAmount\",\"ExpenseDate\",\"ExpenseNotes\"", "\"1\",\"PayPal fee.\",\"0.88\",\"\",\"\"" }, File.ReadAllLines(file).Take(2));
        Assert.Equal(5, File.ReadAllLines(file).Length);
    }

    [Fact]
    public void CurrentInventoryListsUnsoldItems()
    {
        Start();
        string total;
        string[] rows = openReport("mnuReportsCurrentInventory", out total);

        // Only item 3 is unsold, so the total is its price alone.
        Assert.Equal(new[] { "3|Green Vase|12.25|3/4/2026 12:00:00 AM" }, rows);
        Assert.Equal("Total: $12.25", total);
    }

    [Fact]
    public void ReportWithNoDatabaseOpenSaysSo()
    {
        // Start(null) starts with no database open; the report is refused with a message, and no
        // report form remains open.
        Start(null);
        Menu("mnuReportsSummary");

        Assert.Equal(new[] { "Please open a Data Base" }, Messages);
        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form is frmReports);
    }
}
