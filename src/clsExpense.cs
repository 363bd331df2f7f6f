/*
 * Carries one expense row read from an OleDb reader, exposing its amount both as a raw decimal and
 * as a currency string; OrderID links it to an order row.
 */
using System;

/// <summary>
/// A row of the expense table; clsOrder tells an order's shipping cost and PayPal fee apart by
/// ExpenseType.
/// </summary>
class clsExpense {
    #region Public Fields
    public int ID;
    public static string DBName = "expense";
    #endregion
    #region Private Fields
    // private fields for editing on the actual form
    private string mExpenseType;
    /// <summary>
    /// A public field rather than a property, read directly by clsOrder when it sums an order's
    /// expenses.
    /// </summary>
    public decimal ExpenseAmount;
    private DateTime mExpenseDate;
    private string mExpenseNotes;
    private int mOrderID;
    #endregion
    #region Constructors
    /// <summary>
    /// The reader must be on a row; the casts throw if ExpenseNotes or any other column holds
    /// DBNull.
    /// </summary>
    public clsExpense(clsDB DB, System.Data.OleDb.OleDbDataReader data)
    {
        ID = (int)data["ID"];
        mExpenseType = (string)data["ExpenseType"];
        mOrderID = (int)data["OrderID"];
        ExpenseAmount = (decimal)data["ExpenseAmount"];
        mExpenseDate = (DateTime)data["ExpenseDate"];
        mExpenseNotes = (string)data["ExpenseNotes"];
    }

    public clsExpense() {

    }
    #endregion
    #region Properties
    public string ExpenseType {
        get { return mExpenseType; }
        set { mExpenseType = value; }
    }
    public int OrderID
    {
        get { return mOrderID; }
        set { mOrderID = value; }
    }
    /// <summary>
    /// Read-only; "C" uses the current culture, so 4.5 shows as "$4.50" under en-US.
    /// </summary>
    public string ExpenseCost {
        get {return ExpenseAmount.ToString("C");}
    }
    public DateTime ExpenseDate {
        get { return mExpenseDate; }
        set { mExpenseDate = value; }
    }
    public string ExpenseNotes {
        get { return mExpenseNotes; }
        set { mExpenseNotes = value; }
    }
    #endregion
}
