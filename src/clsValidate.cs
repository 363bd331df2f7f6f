using System;
using System.Windows.Forms;

/// <summary>
/// Each overload puts the parsed value in userInput and returns true. If the value is missing,
/// unparsable or out of range, it moves focus back to the control and returns false.
/// </summary>
class clsValidate
{
    //Depreciated validation functions
    //----------------------------------------
    public static bool validateInput(TextBox txtInput, int min, int max, out int userInput)
    {
        string controlName;
        // Substring(3) throws ArgumentOutOfRangeException for control names shorter than three
        // characters, so names need a three-letter prefix such as txt or cbo.
        controlName = txtInput.Name.Substring(3);
        userInput = 0;

        if (txtInput.Text == "")
        {
            txtInput.Focus();
            return false;
        }

        // A failed TryParse sets userInput to 0, so callers get 0 together with false.
        if (!(int.TryParse(txtInput.Text, out userInput)))
        {
            txtInput.Focus();
            return false; // helps in avoiding unwanted errors
        }

        // Both bounds are inclusive: with min 1 and max 10, the values 1 and 10 pass and 11 fails.
        if (userInput < min || userInput > max)
        {
            txtInput.Focus();
            return false;
        }

        return true;
    }

    public static bool validateInput(TextBox txtInput, double min, double max, out double userInput)
    {
        string controlName;
        controlName = txtInput.Name.Substring(3);
        userInput = 0.0;

        if (txtInput.Text == "")
        {
            txtInput.Focus();
            return false;
        }

        if (!(double.TryParse(txtInput.Text, out userInput)))
        {
            txtInput.Focus();
            return false; // helps in avoiding unwanted errors
        }

        if (userInput < min || userInput > max)
        {
            txtInput.Focus();
            return false;
        }

        return true;
    }

    public static bool validateInput(TextBox txtInput, decimal min, decimal max, out decimal userInput)
    {
        string controlName;
        controlName = txtInput.Name.Substring(3);
        userInput = 0.00M;

        if (txtInput.Text == "")
        {
            txtInput.Focus();
            return false;
        }

        if (!(decimal.TryParse(txtInput.Text, out userInput)))
        {
            txtInput.Focus();
            return false; // helps in avoiding unwanted errors
        }

        if (userInput < min || userInput > max)
        {
            txtInput.Focus();
            return false;
        }

        return true;
    }

    public static bool validateInput(TextBox txtInput, DateTime min, DateTime max, out DateTime userInput)
    {
        string controlName;
        controlName = txtInput.Name.Substring(3);
        // The 1900 value survives only the empty-text path. A failed TryParse overwrites it with
        // DateTime.MinValue.
        userInput = DateTime.Parse("01/01/1900");

        if (txtInput.Text == "")
        {
            txtInput.Focus();
            return false;
        }

        if (!(DateTime.TryParse(txtInput.Text, out userInput)))
        {
            txtInput.Focus();
            return false; // helps in avoiding unwanted errors
        }

        if (userInput < min || userInput > max)
        {
            txtInput.Focus();
            return false;
        }

        return true;
    }

    public static bool validateInput(TextBox txtInput, out bool userInput)
    {
        string controlName;
        controlName = txtInput.Name.Substring(3);
        userInput = false;

        if (txtInput.Text == "")
        {
            txtInput.Focus();
            return false;
        }

        // Only "true" or "false" in any case pass; other text returns false like the other
        // overloads.
        if (!(Boolean.TryParse(txtInput.Text, out userInput)))
        {
            txtInput.Focus();
            return false; // helps in avoiding unwanted errors
        }

        return true;
    }

    public static bool validateInput(TextBox txtInput, out String userInput)
    {
        string controlName;
        controlName = txtInput.Name.Substring(3);
        userInput = "";

        if (txtInput.Text == "")
        {
            txtInput.Focus();
            return false;
        }

        // Any non-empty text passes, including text made only of spaces.
        userInput = txtInput.Text;

        return true;
    }
    //----------------------------------------

    //Object Validation functions
    //----------------------------------------
    public static bool validateInput(ComboBox cboInput, out clsOrder userInput)
    {
        string controlName;

        controlName = cboInput.Name.Substring(3);
        // The out value is a new, non-null object even when validation fails.
        userInput = new clsOrder();

        // Cast the selected item in the combobox to an order class
        // This is the opposite of what the clsOrder.ToString() method does
        // This allows the user to select the order instead of entering the
        // ID manually.

        if (cboInput.SelectedItem == null)
        {
            cboInput.Focus();
            return false;
        }

        // The order combobox holds clsOrder items directly, while the customer and inventory boxes
        // hold clscboInterface wrappers.
        userInput = (clsOrder)cboInput.SelectedItem;

        return true;
    }

    public static bool validateInput(ComboBox cboInput, out clsCustomer userInput)
    {
        String controlName;
        controlName = cboInput.Name.Substring(3);
        userInput = new clsCustomer();

        // Cast the selected item in the combobox to a customer class
        // This is the opposite of what the clsCustomer does, allowing the
        // user to select the combobox instead of entering the ID directly.

        if (cboInput.SelectedItem == null)
        {
            cboInput.Focus();
            return false;
        }

        //The value selected could be the "Other" option, so we should verify that the object exists
        if (((clscboInterface)cboInput.SelectedItem).classObject == null)
        {
            cboInput.Focus();
            return false;
        }

        // cast the selected item to a customer class
        // store the customer class into the user input and pass it back
        // to the form

        userInput = (clsCustomer)((clscboInterface)cboInput.SelectedItem).classObject;

        return true;
    }

    public static bool validateInput(ComboBox cboInput, out clsInventory userInput)
    {
        string controlName;
        controlName = cboInput.Name.Substring(3);
        userInput = new clsInventory();

        if (cboInput.SelectedItem == null)
        {
            cboInput.Focus();
            return false;
        }

        if (((clscboInterface)cboInput.SelectedItem).classObject == null)
        {
            cboInput.Focus();
            return false;
        }

        userInput = (clsInventory)((clscboInterface)cboInput.SelectedItem).classObject;

        return true;
    }
    //----------------------------------------
}
