/*
 * Drives the main form's Orders screen through the clsUiTest helpers and checks both what the grid
 * shows and what the database holds afterwards. Each test calls Start first, and the assertions
 * expect that to leave the seeded database open with two orders listed and two customers stored.
 * Dialog tests register their Answer callback before the click that opens the dialog, because all
 * of the dialog's work happens inside that click. Validation messages are read from Messages and
 * compared in the order they were raised.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

public class OrderTests : clsUiTest
{
    [Fact]
    public void ReopensLastDatabaseAndListsOrders()
    {
        Start();
        Assert.Equal("ORDERS", Find<Label>("lblTitle").Text);

        Click("btnOrders");

        Assert.Equal(2, Grid.Rows.Count);
        Assert.Equal("Ann Lee", Cell(0, "Customer Name"));
        Assert.Equal("Blue Mug", Cell(0, "Inventory Description"));
        Assert.Equal("$20.00", Cell(0, "Sales Price"));
        // 5.88 is the order's 0.88 fee expense plus a 5.00 shipping expense, and the order total
        // checked below is 20 + 5.88 = 25.88.
        Assert.Equal("$5.88", Cell(0, "Total Expenses"));
        Assert.Equal(new DateTime(2026, 11, 1), Grid.Rows[0].Cells["Order Date"].Value);
        Assert.Equal("$25.88", Cell(0, "Order Total"));
    }

    [Fact]
    public void AddsOrderWithItsTwoExpenses()
    {
        Start();
        // Date Sold starts at today
        Type("6.5");
        Pick(Find<ComboBox>("cboCustomer"), "Bob Ray");
        Pick(Find<ComboBox>("cboInventory"), "Green Vase");

        Click("btnAdd");

        Assert.Empty(Messages);
        Assert.Equal(3, Grid.Rows.Count);
        Assert.Equal("Bob Ray", Cell(2, "Customer Name"));
        Assert.Equal(DateTime.Today, Grid.Rows[2].Cells["Order Date"].Value);
        // The new order gets ID 3, and ordering by type puts the fee row before the shipping row.
        // The fee is item 3's price times 0.029 plus 0.3, so 12.25 × 0.029 + 0.3 = 0.65525, and
        // the test expects that exact unrounded amount to be stored.
        DataTable expenses = Query("SELECT ExpenseType, ExpenseAmount FROM expense WHERE OrderID = 3 ORDER BY ExpenseType");
        Assert.Equal("PayPal fee.", expenses.Rows[0][0]);
        Assert.Equal(12.25m * 0.029m + 0.3m, expenses.Rows[0][1]);
        Assert.Equal("Shipping Cost", expenses.Rows[1][0]);
        Assert.Equal(6.5m, expenses.Rows[1][1]);
    }

    [Fact]
    public void AddOrderChecksEachField()
    {
        Start();
        // Each click fixes the field that failed before and leaves the next one wrong, so every
        // click raises exactly one message: 101 is refused for shipping, then tomorrow's date in
        // the second box, then the missing customer, and finally the missing inventory item.
        Type("101");
        Click("btnAdd");
        Type("5", DateTime.Today.AddDays(1).ToShortDateString());
        Click("btnAdd");
        Type(null, DateTime.Today.ToShortDateString());
        Click("btnAdd");
        Pick(Find<ComboBox>("cboCustomer"), "Ann Lee");
        Click("btnAdd");

        Assert.Equal(new[] { "Input a shipping expense value", "Input a number of items sold", "Select a customer", "Select a inventory Item" }, Messages);
        // None of the four attempts saves an order, so the two seeded orders remain.
        Assert.Equal(2, Query("SELECT * FROM [order]").Rows.Count);
    }

    [Fact]
    public void EditsTheSelectedOrderAndBothExpenses()
    {
        Start();
        // Selecting row 1 loads the second order into the inputs, which the next three checks
        // confirm before anything is edited.
        SelectRow(1);
        Assert.Equal("7.5", Find<TextBox>("txtInput1").Text);
        Assert.Equal("Bob Ray", Find<ComboBox>("cboCustomer").Text);
        Assert.Equal("Red Bowl", Find<ComboBox>("cboInventory").Text);

        Type("9");
        Pick(Find<ComboBox>("cboInventory"), "Green Vase");
        Click("btnEdit");

        Assert.Empty(Messages);
        // Item 3 replaces the old item, the fee is recomputed from its price (0.65525), and the
        // shipping expense takes the typed 9.
        Assert.Equal(3, Query("SELECT InventoryID FROM [order] WHERE ID = 2").Rows[0][0]);
        DataTable expenses = Query("SELECT ExpenseAmount FROM expense WHERE OrderID = 2 ORDER BY ExpenseType");
        Assert.Equal(12.25m * 0.029m + 0.3m, expenses.Rows[0][0]);
        Assert.Equal(9m, expenses.Rows[1][0]);
        Assert.Equal("Green Vase", Cell(1, "Inventory Description"));
    }

    [Fact]
    public void DeletesTheSelectedOrderAndItsExpenses()
    {
        Start();
        SelectRow(1);
        Click("btnDelete");

        Assert.Empty(Messages);
        Assert.Equal(1, Grid.Rows.Count);
        // Deleting an order also removes its expenses, so no orphaned expense rows remain.
        Assert.Equal(0, Query("SELECT * FROM expense WHERE OrderID = 2").Rows.Count);
        Assert.Equal(0, Query("SELECT * FROM [order] WHERE ID = 2").Rows.Count);
    }

    [Fact]
    public void AddsCustomerFromTheOrdersTabAndSelectsIt()
    {
        Start();
        // Read inside the callback between the two clicks, it shows that a rejected zip leaves the
        // dialog open for a second try.
        bool stayedOpen = false;
        Answer(dialog =>
        {
            Find<TextBox>(dialog, "txtCustomerName").Text = "Cy Day";
            Find<TextBox>(dialog, "txtCustomerAddress").Text = "3 Pine St";
            Find<TextBox>(dialog, "txtCustomerCity").Text = "Utica";
            Find<TextBox>(dialog, "txtCustomerState").Text = "NY";
            // The letter S makes this zip invalid; the retry with a leading zero is accepted and
            // stored as text, which the query on '03501' relies on.
            Find<TextBox>(dialog, "txtCustomerZip").Text = "13S01";
            Find<Button>(dialog, "btnAdd").PerformClick();
            stayedOpen = dialog.Visible;
            Find<TextBox>(dialog, "txtCustomerZip").Text = "03501";
            Find<Button>(dialog, "btnAdd").PerformClick();
        });

        Click("btnCustomerAdd");

        Assert.True(stayedOpen);
        Assert.Equal(new[] { "Please enter a valid customer zip code" }, Messages);
        Assert.Equal(1, Query("SELECT * FROM customer WHERE CustomerName = 'Cy Day' AND CustomerZip = '03501'").Rows.Count);
        // Once the dialog closes, the new customer is already selected in the order form's
        // customer box.
        Assert.Equal("Cy Day", Find<ComboBox>("cboCustomer").Text);
    }

    [Fact]
    public void AddCustomerDialogChecksTheNameAndCancels()
    {
        Start();
        // Adding with every box blank raises only the name message; cancel then closes the dialog
        // without saving, so the customer count stays at two.
        Answer(dialog =>
        {
            Find<Button>(dialog, "btnAdd").PerformClick();
            Find<Button>(dialog, "btnCancel").PerformClick();
        });

        Click("btnCustomerAdd");

        Assert.Equal(new[] { "Please enter a customer name" }, Messages);
        Assert.Equal(2, Query("SELECT * FROM customer").Rows.Count);
    }
}
