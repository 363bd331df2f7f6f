using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

public partial class frmReports : Form
{
    #region Private Fields
    frmMain main;
    string mReport;
    DataSet mData;
    #endregion
    #region Constructors
    /// <summary>
    /// The report is named by the Reports menu item's Tag: "summary", "expenses" or
    /// "currentinventory".
    /// </summary>
    public frmReports(frmMain Main, string report)
    {
        InitializeComponent();
        main = Main;
        mReport = report;
    }
    #endregion
    #region Private Methods
    /// <summary>
    /// Add up one column of the report
    /// </summary>
    private decimal sumColumn(string column)
    {
        decimal sum = 0;
        // a report whose query failed has no table and adds up to 0
        if (mData.Tables.Count == 0)
        {
            return sum;
        }
        foreach (DataRow row in mData.Tables[0].Rows)
        {
            if (row[column] != DBNull.Value)
            {
                sum += Convert.ToDecimal(row[column]);
            }
        }
        return sum;
    }
    #endregion
    #region Events
    /// <summary>
    /// Shows the report and its total; with no database open there is no report to show.
    /// </summary>
    private void frmReports_Load(object sender, EventArgs e)
    {
        if (!main.checkDB())
        {
            this.Close();
            return;
        }
        main.Enabled = false;

        decimal total;
        if (mReport == "summary")
        {
            // a row per order; the total is the sales less their expenses
            clsdataViewInterface.displayReports(main, "SELECT [order].ID AS OrderID, [order].DateSold, customer.CustomerName, inventory.Description, inventory.CurrentPrice AS SalesPrice, " +
                "(SELECT SUM(expense.ExpenseAmount) FROM expense WHERE expense.OrderID = [order].ID) AS TotalExpenses " +
                "FROM ([order] INNER JOIN customer ON [order].CustomerID = customer.ID) INNER JOIN inventory ON [order].InventoryID = inventory.ID ORDER BY [order].ID", gridReport, out mData);
            total = sumColumn("SalesPrice") - sumColumn("TotalExpenses");
        }
        else if (mReport == "expenses")
        {
            clsdataViewInterface.displayReports(main, "SELECT OrderID, ExpenseType, ExpenseAmount, ExpenseDate, ExpenseNotes FROM expense ORDER BY OrderID", gridReport, out mData);
            total = sumColumn("ExpenseAmount");
        }
        else
        {
            // the items not yet sold, as the inventory tab shows them
            clsdataViewInterface.displayReports(main, "SELECT inventory.ID AS ID, Description, CurrentPrice, DateMade FROM inventory LEFT JOIN [order] ON inventory.ID = [order].InventoryID WHERE [order].InventoryID IS NULL", gridReport, out mData);
            total = sumColumn("CurrentPrice");
        }
        lblTotal.Text = "Total: " + total.ToString("C");
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        SaveFileDialog dialog = new SaveFileDialog();
        dialog.Title = "Save the report";
        dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
        dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        dialog.FileName = mReport + ".csv";
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            try
            {
                File.WriteAllText(dialog.FileName, clsUtilities.ConvertToCsv(mData));
            }
            catch (Exception err)
            {
                clsUtilities.ShowMessage("There was a problem saving the report:" + err.Message);
            }
        }
    }

    /// <summary>
    /// Re-enables and raises the main form.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
        main.Enabled = true;
        main.BringToFront();
        this.Close();
    }
    #endregion
}
