using System;
using System.Windows.Forms;
using EtsyOrderTracker;
using settings = EtsyOrderTracker.settings;

public partial class frmPreferences : Form
{
    #region Private Fields
    frmMain main;
    decimal payPalCut, payPalFee;
    #endregion
    #region Constructors
    /// <summary>
    /// Disables the main form while this one is open; the Close button re-enables it.
    /// </summary>
    public frmPreferences(frmMain Main)
    {
        InitializeComponent();
        main = Main;
        main.Enabled = false;

        // fill in the form
        this.txtFee.Text = decimal.Parse(settings.Default.PayPalFee).ToString();
        this.txtPercent.Text = decimal.Parse(settings.Default.PayPalPercentCut).ToString();
    }
    #endregion
    #region Public Properties
    /// <summary>
    /// Return the paypal fee
    /// </summary>
    static public decimal PayPalFee
    {
        // Parsed on every read, so a non-numeric stored string throws FormatException.
        get { return decimal.Parse(settings.Default.PayPalFee); }
    }

    /// <summary>
    /// Return the paypal percent cut
    /// </summary>
    static public decimal PayPalCut
    {
        get { return decimal.Parse(settings.Default.PayPalPercentCut); }
    }

    /// <summary>
    /// Get or set the last opened database
    /// </summary>
    static public string LastOpenDB
    {
        get { return settings.Default.LastOpenDB; }
        // Each assignment saves all user settings to disk at once, not just this value.
        set 
        { 
            settings.Default.LastOpenDB = value;
            // save our changes to the file
            settings.Default.Save();
        }
    }
    #endregion
    #region Private Methods
    /// <summary>
    /// write the user settings to a file
    /// </summary>
    /// <returns></returns>
    private bool writeFile()
    {
        // Both values must lie from 0 to 30. The cut is checked first, and nothing is saved unless
        // both pass.
        if (!clsValidate.validateInput(txtPercent, 0, 30, out payPalCut))
        {
            clsUtilities.ShowMessage("Please enter a valid PayPal cut");
            return false;
        }

        if (!clsValidate.validateInput(txtFee, 0, 30, out payPalFee))
        {
            clsUtilities.ShowMessage("Please enter a valid PayPal Order Fee");
            return false;
        }

        // save it all to the settings file
        EtsyOrderTracker.settings.Default.PayPalFee = payPalFee.ToString();
        EtsyOrderTracker.settings.Default.PayPalPercentCut = payPalCut.ToString();

        // save our changes to the file
        settings.Default.Save();

        return true;
    }
    #endregion
    #region Events
    private void btnSave_Click(object sender, EventArgs e)
    {
        // After a save the boxes are refilled from the stored settings, so they show the values as
        // saved.
        if (writeFile())
        {
            // update what we have
            this.txtFee.Text = decimal.Parse(settings.Default.PayPalFee).ToString();
            this.txtPercent.Text = decimal.Parse(settings.Default.PayPalPercentCut).ToString();

            clsUtilities.ShowMessage("Your Preferences have been saved");
        }
    }

    /// <summary>
    /// Re-enables and raises the main form; closing here keeps unsaved edits out of the settings.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        main.Enabled = true;
        main.BringToFront();
        this.Close();
    }
    #endregion
}
