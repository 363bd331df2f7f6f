/*
 * Holds one customer row, built either from given values or from an OleDb reader positioned on a
 * customer record, then read and edited through properties. DBName names the table it maps to.
 */
using System;

class clsCustomer
{
    #region Public Fields
    /// <summary>
    /// Database key; the parameterless constructor leaves it 0 and every string field null.
    /// </summary>
    public int ID;

    public static string DBName = "customer";
    #endregion
    #region Private Fields
    // private fields for editing on the actual form
    private string mCustomerName;
    private string mCustomerAddress;
    private string mCustomerCity;
    private string mCustomerState;
    private string mCustomerZip;
    #endregion
    #region Constructors
    /// <summary>
    /// Copies the values exactly as given, with no trimming or case change, unlike the reader
    /// constructor.
    /// </summary>
    public clsCustomer(int CustomerID, string CustomerName, string CustomerAddress, string CustomerCity, string CustomerState, string CustomerZip)
    {
        ID = CustomerID;
        mCustomerName = CustomerName;
        mCustomerAddress = CustomerAddress;
        mCustomerCity = CustomerCity;
        mCustomerState = CustomerState;
        mCustomerZip = CustomerZip;
    }

    /// <summary>
    /// Expects the reader already advanced to a row; each cast throws if its column holds DBNull or
    /// a value of another type.
    /// </summary>
    public clsCustomer(System.Data.OleDb.OleDbDataReader data)
    {
        ID = (int)data["ID"];
        mCustomerName = (string)data["CustomerName"];
        mCustomerAddress = (string)data["CustomerAddress"];
        mCustomerCity = (string)data["CustomerCity"];
        // State is upper-cased only on load, so "ny" becomes "NY"; values assigned through
        // CustomerState are kept as given.
        mCustomerState = ((string)data["CustomerState"]).ToUpper();
        mCustomerZip = (string)data["CustomerZip"];
    }

    public clsCustomer()
    {

    }
    #endregion
    #region Properties
    public string CustomerName
    {
        get { return mCustomerName; }
        set { mCustomerName = value; }
    }
    public string CustomerAddress
    {
        get { return mCustomerAddress; }
        set { mCustomerAddress = value; }
    }
    public string CustomerCity
    {
        get { return mCustomerCity; }
        set { mCustomerCity = value; }
    }
    public string CustomerState
    {
        get { return mCustomerState; }
        set { mCustomerState = value; }
    }
    public string CustomerZip
    {
        get { return mCustomerZip; }
        set { mCustomerZip = value; }
    }
    #endregion
}
