/*
 * Works the customer, inventory and expense tabs of the main form. Each tab reuses the same
 * numbered input boxes, the add, edit and delete buttons, and cboCustomer for its own fields. Each
 * test acts through the buttons, then checks the grid and queries the database. The validation
 * tests confirm that every rejected entry raises its own message in turn and leaves the row count
 * unchanged.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class TabTests : clsUiTest
{
    /// <summary>
    /// Gives the index of the first grid row whose cell in that column equals the text; First
    /// throws when no row matches, which fails the test. Equals(object, object) compares values, so
    /// a boxed cell value can match a string.
    /// </summary>
    private int rowOf(string column, string text)
    {
        return Grid.Rows.Cast<DataGridViewRow>().First(row => Equals(row.Cells[column].Value, text)).Index;
    }

    [Fact]
    public void CustomersAreListedAddedEditedAndDeleted()
    {
        Start();
        Click("btnCustomer");
        Assert.Equal(2, Grid.Rows.Count);

        // The state is typed in lower case and shown in upper case, and the zip keeps its leading
        // zero.
        Type("Cy Day", "3 Pine St", "Utica", "ny", "03501");
        Click("btnAdd");
        Assert.Equal(3, Grid.Rows.Count);
        Assert.Equal("NY", Cell(2, "Customer State"));
        Assert.Equal("03501", Cell(2, "Customer Zip"));

        SelectRow(2);
        Assert.Equal("Cy Day", Find<TextBox>("txtInput1").Text);
        // Only the third box, the city, is given a new value.
        Type(null, null, "Rome");
        Click("btnEdit");
        Assert.Equal("Rome", Query("SELECT CustomerCity FROM customer WHERE CustomerName = 'Cy Day'").Rows[0][0]);

        // The added customer has no orders, so deleting it raises no message.
        SelectRow(2);
        Click("btnDelete");
        Assert.Empty(Messages);
        Assert.Equal(2, Grid.Rows.Count);
        Assert.Equal(0, Query("SELECT * FROM customer WHERE CustomerName = 'Cy Day'").Rows.Count);
    }

    [Fact]
    public void AddCustomerChecksEachField()
    {
        Start();
        Click("btnCustomer");
        string[] fields = { "Cy Day", "3 Pine St", "Utica", "NY", "100000" };
        // Each pass fills the boxes before field i and leaves field i blank, except the last pass,
        // which types a six-digit zip. For example, i = 2 enters a name, an address and a blank
        // city, which raises the city message.
        for (int i = 0; i < fields.Length; i++)
        {
            Type(fields.Take(i).Concat(new[] { i < 4 ? "" : fields[i] }).ToArray());
            Click("btnAdd");
        }

        Assert.Equal(new[] { "Please enter a customer name", "Please enter a customer address line", "Please enter a customer city", "Please enter a customer state", "Please enter a valid customer zip code" }, Messages);
        // None of the five attempts adds a customer.
        Assert.Equal(2, Query("SELECT * FROM customer").Rows.Count);
    }

    [Fact]
    public void CustomerWithOrdersIsNotDeleted()
    {
        Start();
        Click("btnCustomer");
        // Row 1's customer has an order, so the delete raises the database-problem message and the
        // row stays.
        SelectRow(1);
        Click("btnDelete");

        Assert.StartsWith("There was a problem updating the database", Assert.Single(Messages));
        Assert.Equal(2, Grid.Rows.Count);
    }

    [Fact]
    public void InventoryListsUnsoldItemsOrAllAndIsAddedEditedAndDeleted()
    {
        Start();
        Click("btnInventory");
        // By default only unsold items are listed; checking cb1 lists all three.
        Assert.Equal("Green Vase", Assert.Single(Grid.Rows.Cast<DataGridViewRow>()).Cells["Description"].Value);
        Find<CheckBox>("cb1").Checked = true;
        Assert.Equal(3, Grid.Rows.Count);

        Type("Teal Cup", "9.5", "04/05/2026");
        Click("btnAdd");
        int row = rowOf("Description", "Teal Cup");
        // The grid shows the price in currency format.
        Assert.Equal("$9.50", Cell(row, "Price"));

        SelectRow(row);
        Assert.Equal("04/05/2026", Find<TextBox>("txtInput3").Text);
        Type(null, "abc");
        Click("btnEdit");
        Assert.Equal(new[] { "Please enter a current price between 1 and 9,999,999." }, Messages);
        // Cleared so that the empty-messages check after the delete covers only the delete.
        Messages.Clear();
        Type(null, "11");
        Click("btnEdit");
        // "11" is accepted after "abc" was refused with the range message.
        Assert.Equal(11m, Query("SELECT CurrentPrice FROM inventory WHERE Description = 'Teal Cup'").Rows[0][0]);

        SelectRow(rowOf("Description", "Teal Cup"));
        Click("btnDelete");
        Assert.Empty(Messages);
        Assert.Equal(0, Query("SELECT * FROM inventory WHERE Description = 'Teal Cup'").Rows.Count);
    }

    [Fact]
    public void AddInventoryChecksEachField()
    {
        Start();
        Click("btnInventory");
        // Three attempts each carry one bad field: a blank description, a price of 10,000,000 (one
        // over 9,999,999), and an old date refused as invalid. The stock stays at three items.
        Type("", "9.5", "04/05/2026");
        Click("btnAdd");
        Type("Teal Cup", "10000000");
        Click("btnAdd");
        Type(null, "9.5", "01/01/1989");
        Click("btnAdd");

        Assert.Equal(new[] { "Please enter a description (if none enter none).", "Please enter a current price between 1 and 9,999,999.", "Please enter a valid date" }, Messages);
        Assert.Equal(3, Query("SELECT * FROM inventory").Rows.Count);
    }

    [Fact]
    public void ExpensesAreListedAddedAndEdited()
    {
        Start();
        Click("btnExpenses");
        Assert.Equal(4, Grid.Rows.Count);
        // On this tab cboCustomer lists order IDs, here 1 and 2.
        ComboBox orders = Find<ComboBox>("cboCustomer");
        Assert.Equal(new[] { "1", "2" }, orders.Items.Cast<object>().Select(item => item.ToString()));

        Type("Packing", "2.25", "12/02/2026", "box and tape");
        Pick(orders, "2");
        Click("btnAdd");
        Assert.Equal(5, Grid.Rows.Count);
        DataRow added = Query("SELECT OrderID, ExpenseAmount, ExpenseDate, ExpenseNotes FROM expense WHERE ExpenseType = 'Packing'").Rows[0];
        // The new expense row keeps the order, amount, date and notes exactly as typed.
        Assert.Equal(new object[] { 2, 2.25m, new System.DateTime(2026, 12, 2), "box and tape" }, added.ItemArray);

        SelectRow(rowOf("Expense Type", "Packing"));
        Assert.Equal("box and tape", Find<TextBox>("txtInput4").Text);
        Type(null, "abc");
        Click("btnEdit");
        Assert.Equal(new[] { "Please enter an expense amount between 1 and 9,999,999" }, Messages);
        Type(null, "3", null, "tape only");
        Click("btnEdit");
        Assert.Equal(new object[] { 3m, "tape only" }, Query("SELECT ExpenseAmount, ExpenseNotes FROM expense WHERE ExpenseType = 'Packing'").Rows[0].ItemArray);
        // Only the earlier amount message remains, so the successful edit added none.
        Assert.Single(Messages);
    }

    [Fact]
    public void AddExpenseChecksEachFieldAndRefusesTheOrdersOwnTypes()
    {
        Start();
        Click("btnExpenses");
        ComboBox orders = Find<ComboBox>("cboCustomer");
        // The two expense types that the order form creates itself are refused through message
        // boxes, while the blank type raises a message.
        foreach (string type in new[] { "Shipping Cost", "PayPal fee.", "" })
        {
            Type(type, "2", "12/02/2026", "note");
            Click("btnAdd");
        }
        Type("Packing");
        Click("btnAdd");
        // Picking an order raises the message box about order ID changes. After that, a bad
        // amount, a blank note and an old date each raise their message, and the expense count
        // stays at four.
        Pick(orders, "1");
        Type(null, "abc");
        Click("btnAdd");
        Type(null, "2", null, "");
        Click("btnAdd");
        Type(null, null, "12/02/1989", "note");
        Click("btnAdd");

        Assert.Equal(new[] { "Added expense cannot be paypal fee or Shipping cost", "Added expense cannot be paypal fee or Shipping cost", "OrderID change will only have an effect when adding a new Expense" }, MessageBoxes);
        Assert.Equal(new[] { "Please enter an expense type", "Please select an OrderID for the new expense", "Please enter an expense amount between 1 and 9,999,999", "Please enter an expense note (if none enter none)", "Please enter a valid date" }, Messages);
        Assert.Equal(4, Query("SELECT * FROM expense").Rows.Count);
    }
}
