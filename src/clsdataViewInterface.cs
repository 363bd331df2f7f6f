/*
 * Turns lists of domain objects, or the result of a SQL query, into rows a DataGridView can show.
 * Each display method builds a fresh DataTable whose first column holds the object itself, adds
 * one row per list item with money pre-formatted as currency text, binds the grid to the table's
 * DefaultView and hides that first column. displayReports instead fetches a DataSet through
 * main.DB and binds its first table with columns generated from the query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;

class clsdataViewInterface
{
    public static void displayOrder(frmMain main, System.Collections.ArrayList list, DataGridView view)
    {
        DataTable orderTable = new DataTable();
        // Column 0 carries the clsOrder itself so a grid row can be traced back to its object; the
        // other columns are only display copies.
        orderTable.Columns.Add("Order", typeof(clsOrder));
        orderTable.Columns.Add("Customer Name", typeof(string));
        orderTable.Columns.Add("Inventory Description", typeof(string));
        // Money columns hold strings from ToString("C"), so sorting on them through the view
        // compares text rather than amounts.
        orderTable.Columns.Add("Sales Price", typeof(string));
        orderTable.Columns.Add("Total Expenses", typeof(string));
        // Dates stay typed as DateTime, so sorting this column is chronological.
        orderTable.Columns.Add("Order Date", typeof(DateTime));
        orderTable.Columns.Add("Order Total", typeof(string));

        foreach (clsOrder order in list)
        {
            // The order total is CurrentPrice plus TotalExpenses, formatted with the current
            // culture; under en-US a price of 20 and expenses of 3.5 show as "$23.50".
            orderTable.Rows.Add(
                order,
                order.CustomerName,
                order.Inventory.Description,
                order.Inventory.CurrentPrice.ToString("C"),
                order.TotalExpenses.ToString("C"),
                order.DateSold,
                (order.Inventory.CurrentPrice + order.TotalExpenses).ToString("C")
                );
        }

        // Binding to the DefaultView lets the grid sort through the view; since the grid is
        // rebound on every call, the column indexes used afterwards follow the order of the Add
        // calls above.
        view.DataSource = orderTable.DefaultView;

        //Hide the order object, it takes up too much room
        view.Columns[0].Visible = false;

    }

    public static void displayCustomer(frmMain main, System.Collections.ArrayList list, DataGridView view)
    {
        DataTable customerTable = new DataTable();
        customerTable.Columns.Add("Customer", typeof(clsCustomer));
        customerTable.Columns.Add("Customer Name", typeof(String));
        customerTable.Columns.Add("Customer Address", typeof(String));
        customerTable.Columns.Add("Customer City", typeof(String));
        customerTable.Columns.Add("Customer State", typeof(String));
        customerTable.Columns.Add("Customer Zip", typeof(String));
        

        foreach (clsCustomer cust in list)
        {
            customerTable.Rows.Add(
                cust,
                cust.CustomerName, 
                cust.CustomerAddress,
                cust.CustomerCity,
                cust.CustomerState,
                cust.CustomerZip
                );
                
        }

        view.DataSource = customerTable.DefaultView;
        

        //Hide the Customer Object field, it does not need to be displayed
        view.Columns[0].Visible = false;
    }

    public static void displayInventory(frmMain main, System.Collections.ArrayList list, DataGridView view)
    {
        DataTable inventoryTable = new DataTable();
        inventoryTable.Columns.Add("Inventory", typeof(clsInventory));
        inventoryTable.Columns.Add("Price", typeof(String));
        inventoryTable.Columns.Add("Description", typeof(String));
        inventoryTable.Columns.Add("Date Made", typeof(DateTime));

        foreach (clsInventory inv in list)
        {
            inventoryTable.Rows.Add(
                inv,
                inv.CurrentPrice.ToString("C"),
                inv.Description,
                inv.DateMade
                );

        }

        // Columns[2] is Description because of the order the columns were added; changing that
        // order means updating the index below.
        view.DataSource = inventoryTable.DefaultView;

        //Hide the Inventory Object field, it does not need to be displayed
        view.Columns[0].Visible = false;
        //Making the description column longer so the user can read it better
        view.Columns[2].Width = 10000;
    }

    public static void displayExpenses(frmMain main, System.Collections.ArrayList list, DataGridView view)
    {
        DataTable expenseTable = new DataTable();
        expenseTable.Columns.Add("Expense", typeof(clsExpense));
        expenseTable.Columns.Add("Expense Type", typeof(String));
        // Order ID is kept as an int so the column sorts numerically.
        expenseTable.Columns.Add("Order ID", typeof(int));
        expenseTable.Columns.Add("Expense Cost", typeof(String));
        expenseTable.Columns.Add("Expense Date", typeof(DateTime));
        expenseTable.Columns.Add("Expense Notes", typeof(String));

        foreach (clsExpense expense in list)
        {
            expenseTable.Rows.Add(
                expense,
                expense.ExpenseType,
                expense.OrderID,
                expense.ExpenseAmount.ToString("C"),
                expense.ExpenseDate,
                expense.ExpenseNotes
                );

        }

        view.DataSource = expenseTable.DefaultView;

        // As in the other display methods, the object column is hidden while staying in the table
        // for lookups.
        view.Columns[0].Visible = false;

    }

    //Show the reports and return a data set so we can get the total from that show
    public static void displayReports(frmMain main, string sql, DataGridView view, out DataSet data)
    {
        // The set is assigned before the table check, so the caller always receives a DataSet even
        // when it holds no tables.
        data = main.DB.loadDataSet(sql);
        // Columns come from whatever the query selects, so each report can have a different shape.
        view.AutoGenerateColumns = true;
        // If loadDataSet hit a database error the set has no tables, and the grid stays empty.
        if (data.Tables.Count > 0)
        {
            view.DataSource = data.Tables[0];
        }
    }


}
