using System;
using System.Windows.Forms;
using EtsyOrderTracker;
using settings = EtsyOrderTracker.settings;



public partial class frmAddCustomer : Form
{
    /// <summary>
    /// This form lets the user add a new customer
    /// </summary>
    /// 
    #region Private Globals
    private frmMain main;
    #endregion

    #region Constructors
    /// <summary>
    /// Keeps the main form so the new customer can be written to its database and its lists
    /// reloaded.
    /// </summary>
    public frmAddCustomer(frmMain Main)
    {
        InitializeComponent();
        main = Main;
    }
    #endregion

    #region Validate
    /// <summary>
    /// validate the customer fields
    /// </summary>
    /// <returns>true if everything is valid</returns>
    private bool validateCustomer(out string customerName, out string customerAddress, out string customerCity, out string customerState, out string customerZip)
    {
        // Out parameters must be assigned on every path, so they start empty before any early
        // return.
        customerName = "";
        customerAddress = "";
        customerCity = "";
        customerState = "";
        customerZip = "";
        int zip = 0;

        // make sure we have a database open
        if (!main.checkDB())
        {
            return false;
        }

        // validate the input
        if (!clsValidate.validateInput(txtCustomerName, out customerName))
        {
            clsUtilities.ShowMessage("Please enter a customer name");
            return false;
        }

        // validate the input
        if (!clsValidate.validateInput(txtCustomerAddress, out customerAddress))
        {
            clsUtilities.ShowMessage("Please enter a customer address line");
            return false;
        }

        // validate the input
        if (!clsValidate.validateInput(txtCustomerCity, out customerCity))
        {
            clsUtilities.ShowMessage("Please enter a customer city");
            return false;
        }

        // validate the input
        if (!clsValidate.validateInput(txtCustomerState, out customerState))
        {
            clsUtilities.ShowMessage("Please enter a customer state");
            return false;
        }

        // The zip must parse as a whole number from 0 to 99999.
        if (!clsValidate.validateInput(txtCustomerZip, 0, 99999, out zip))
        {
            clsUtilities.ShowMessage("Please enter a valid customer zip code");
            return false;
        }
        // customerZip is the text as typed, so leading zeros are kept.
        customerZip = txtCustomerZip.Text;


        return true;
    }
    #endregion

    #region Add
    /// <summary>
    /// Checks the database, validates, inserts, then reloads the customer list and order combos.
    /// When validation fails nothing is inserted and false is returned.
    /// </summary>
    private bool addCustomer()
    {
        // make sure we have a database open
        if (!main.checkDB())
        {
            return false;
        }

        // validate values
        string customerName, customerAddress, customerCity, customerState, customerZip;
        bool success = false;
        success = validateCustomer(out customerName, out customerAddress, out customerCity, out customerState, out customerZip);

        // if everything is valid then add the new item
        if (success)
        {
            // build the sql
            string sql = "INSERT INTO customer (CustomerName, CustomerAddress, CustomerCity, CustomerState, CustomerZip) " +
                "VALUES (" + clsSQL.ToSql(customerName) + ", " + clsSQL.ToSql(customerAddress) + ", " + clsSQL.ToSql(customerCity) + ", " +
                clsSQL.ToSql(customerState) + ", " + clsSQL.ToSql(customerZip) + ")";

            // add the customer
            int customerID = main.DB.addDB(sql);

            // refresh our main list of customer objects
            main.mCustomers = main.DB.loadCustomer("select * from customer");

            // refresh the order combo boxes
            main.loadOrderCombo();

            // select the customer just added
            main.selectCustomer(customerID);

        }

        // return our success
        return success;
    }
    #endregion

    #region Events
    /// <summary>
    /// The main form is re-enabled and raised only after a successful add; when validation fails
    /// this form stays open.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {


        // The form closes only after a successful add; otherwise it stays open for correction
        // after the message.
        if (addCustomer())
        {
            // close up shop
            main.Enabled = true;
            main.BringToFront();
            this.Close();
        }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // Cancel re-enables the main form without changing its TopMost setting.
        main.Enabled = true;
        this.Close();
    }
    #endregion
}
