/*
 * Represents one inventory item, loaded from an OleDb reader or created with placeholder values,
 * with its price also offered as a currency string.
 */
using System;

class clsInventory
{
    #region Public Fields

    public int ID;
    public decimal CurrentPrice;

    public static string DBName = "inventory";
    #endregion
    #region Private Fields
    // private fields for editing on the actual form
    private string mDescription;
    private DateTime mDateMade;
    #endregion
    #region Constructors
    public clsInventory(clsDB DB, System.Data.OleDb.OleDbDataReader data)
    {
        ID = (int)data["ID"];
        CurrentPrice = (decimal)data["CurrentPrice"];
        mDescription = (string)data["Description"];
        mDateMade = (DateTime)data["DateMade"];
    }

    /// <summary>
    /// Sets placeholders: ID -1, price -1, description "None" and DateMade the current local time.
    /// </summary>
    public clsInventory()
    {
        ID = -1;
        CurrentPrice = -1;
        mDescription = "None";
        mDateMade = DateTime.Now;
    }
    #endregion
    #region "Correct" Fields with methods
    /// <summary>
    /// Formats CurrentPrice in the current culture's currency format, e.g. 25 as "$25.00" under
    /// en-US.
    /// </summary>
    public string Price
    {
        get { return CurrentPrice.ToString("C"); }
    }
    #endregion
    #region Properties
    public string Description
    {
        get { return mDescription; }
        set { mDescription = value; }
    }
    public DateTime DateMade
    {
        get { return mDateMade; }
        set { mDateMade = value; }
    }
    #endregion
}
