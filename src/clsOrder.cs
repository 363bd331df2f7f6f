/*
 * Represents a sale; when built from a reader it eagerly loads its customer, inventory item and
 * two expense rows through clsDB, one query each. The loaded objects back read-only display
 * properties such as CustomerName and TotalExpenses, while the ID properties mirror the keys. The
 * parameterless constructor loads nothing, so those display properties need Customer, Inventory
 * and both expenses assigned before they are read.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

class clsOrder
{
    #region Public Fields

    public int ID;
    public static string DBName = "order";
    #endregion
    #region Private Fields
    private int mInventoryID;
    private int mCustomerID;
    private int mExpenseShippingID;
    private int mExpensePayPalID;
    private DateTime mDateSold;

    private clsCustomer mCustomer;
    private clsExpense mExpenseShipping;
    private clsExpense mExpensePayPal;
    private clsInventory mInventory;
    #endregion
    #region Constructors
    public clsOrder(clsDB DB, System.Data.OleDb.OleDbDataReader data)
    {
        ID = (int)data["ID"];
        mInventoryID = (int)data["InventoryID"];
        mCustomerID = (int)data["CustomerID"];
        mDateSold = (DateTime)data["DateSold"];

        // Taking element 0 requires the query to match at least one row; the customer comes from
        // loadCustomer rather than loadObjects.
        mCustomer = (clsCustomer)DB.loadCustomer("SELECT * FROM customer WHERE ID =" + clsSQL.ToSql(mCustomerID))[0];

        // Expenses are matched by OrderID and the exact ExpenseType text; 'PayPal fee.' on the
        // next line includes its trailing period.
        mExpenseShipping = (clsExpense)DB.loadObjects("SELECT * FROM expense WHERE OrderID =" + clsSQL.ToSql(ID) + " AND ExpenseType='Shipping Cost'", typeof(clsExpense))[0];
        mExpensePayPal = (clsExpense)DB.loadObjects("SELECT * FROM expense WHERE OrderID =" + clsSQL.ToSql(ID) + " AND ExpenseType='PayPal fee.'", typeof(clsExpense))[0];
        mInventory = (clsInventory)DB.loadObjects("SELECT * FROM inventory WHERE ID =" + clsSQL.ToSql(mInventoryID), typeof(clsInventory))[0];

        // we need these two ID's
        mExpensePayPalID = mExpensePayPal.ID;
        mExpenseShippingID = mExpenseShipping.ID;
    }

    public clsOrder()
    {

    }
    #endregion
    #region Public Methods
    /// <summary>
    /// Adds the order object itself, so the ListBox shows whatever text it derives from that
    /// object.
    /// </summary>
    public void displayLine(ListBox listbox)
    {
        listbox.Items.Add(this);
    }
    #endregion
    #region Properties
    public clsCustomer Customer
    {
        get { return mCustomer; }
        set { mCustomer = value; }
    }
    public clsInventory Inventory
    {
        get { return mInventory; }
        set { mInventory = value; }
    }
    public clsExpense ExpenseShipping
    {
        get { return mExpenseShipping; }
        set { mExpenseShipping = value; }
    }
    public clsExpense ExpensePayPal
    {
        get { return mExpensePayPal; }
        set { mExpensePayPal = value; }
    }
    #endregion
    #region Fields with private members
    public int InventoryID
    {
        get { return mInventoryID; }
        set { mInventoryID = value; }
    }
    public int CustomerID
    {
        get { return mCustomerID; }
        set { mCustomerID = value; }
    }
    public int ExpenseShippingID
    {
        get { return mExpenseShippingID; }
        set { mExpenseShippingID = value; }
    }
    public int ExpensePayPalID
    {
        get { return mExpensePayPalID; }
        set { mExpensePayPalID = value; }
    }
    public DateTime DateSold
    {
        get { return mDateSold; }
        set { mDateSold = value; }
    }
    #endregion
    #region "Correct" Fields with methods
    public string CustomerName
    {
        get { return mCustomer.CustomerName; }
    }

    public string InventoryDescription
    {
        get { return mInventory.Description; }
    }

    public string SalesPrice
    {
        get { return mInventory.CurrentPrice.ToString("C"); }
    }

    public decimal TotalExpenses
    {
        // Sums the two loaded amounts, e.g. a fee of 1.20 plus shipping of 3.50 gives 4.70.
        get { return mExpensePayPal.ExpenseAmount + mExpenseShipping.ExpenseAmount; }
    }

    public DateTime OrderDate
    {
        // Returns the same value as DateSold, read-only.
        get { return mDateSold; }
    }
    #endregion
}
