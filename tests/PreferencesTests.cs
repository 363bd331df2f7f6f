/*
 * Checks the preferences dialog that holds the percentage cut and fixed fee used to price the fee
 * expense of each new order, and that values outside zero to thirty are not stored.
 */
using System.Windows.Forms;
using Xunit;
using settings = EtsyOrderTracker.settings;

public class PreferencesTests : clsUiTest
{
    /// <summary>
    /// Records what the dialog shows on opening as one Messages entry, then types the new pair,
    /// saves and closes; the menu click opens the dialog and runs this callback.
    /// </summary>
    private void answerPreferences(string percent, string fee)
    {
        Answer(dialog =>
        {
            Messages.Add(Find<TextBox>(dialog, "txtPercent").Text + " " + Find<TextBox>(dialog, "txtFee").Text);
            Find<TextBox>(dialog, "txtPercent").Text = percent;
            Find<TextBox>(dialog, "txtFee").Text = fee;
            Find<Button>(dialog, "btnSave").PerformClick();
            Find<Button>(dialog, "btnClose").PerformClick();
        });
        Menu("preferencesToolStripMenuItem");
    }

    [Fact]
    public void SavedPreferencesAreStoredAndSetTheFeeOfANewOrder()
    {
        Start();
        answerPreferences("0.05", "0.5");

        Assert.Equal(new[] { "0.029 0.3", "Your Preferences have been saved" }, Messages);
        Assert.True(Main.Enabled);
        // Reload rereads the stored settings, so the checks below see what was actually written
        // rather than the in-memory values.
        settings.Default.Reload();
        Assert.Equal("0.05", settings.Default.PayPalPercentCut);
        Assert.Equal("0.5", settings.Default.PayPalFee);

        Type("4");
        Pick(Find<ComboBox>("cboCustomer"), "Ann Lee");
        Pick(Find<ComboBox>("cboInventory"), "Green Vase");
        Click("btnAdd");
        // With the new pair, the fee for item 3 is 12.25 × 0.05 + 0.5 = 1.1125.
        Assert.Equal(12.25m * 0.05m + 0.5m, Query("SELECT ExpenseAmount FROM expense WHERE OrderID = 3 AND ExpenseType = 'PayPal fee.'").Rows[0][0]);
    }

    [Fact]
    public void PreferencesOutsideZeroToThirtyAreNotStored()
    {
        Start();
        answerPreferences("31", "0.5");
        answerPreferences("0.05", "-1");

        // Each refused save leaves the stored pair untouched, so both openings still show 0.029
        // and 0.3.
        Assert.Equal(new[] { "0.029 0.3", "Please enter a valid PayPal cut", "0.029 0.3", "Please enter a valid PayPal Order Fee" }, Messages);
        settings.Default.Reload();
        Assert.Equal("0.029", settings.Default.PayPalPercentCut);
        Assert.Equal("0.3", settings.Default.PayPalFee);
    }
}
