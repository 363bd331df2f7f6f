/*
 * Checks starting without a database, opening a chosen database file, the About message, and
 * editing with no row selected.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class StartTests : clsUiTest
{
    [Fact]
    public void StartsWithOnlyTheMenuAndExits()
    {
        // An empty last database makes the program start without one, showing only the menu.
        frmPreferences.LastOpenDB = "";
        bool menuOnly = false;
        Timer timer = new Timer();
        timer.Interval = 100;
        // frmMain.Main runs the message loop and returns only when the program exits, so the
        // checks run from a Windows Forms timer tick inside that loop. Stopping the timer first
        // limits the tick to one run, and the exit menu item then ends the loop.
        timer.Tick += (sender, e) =>
        {
            timer.Stop();
            Main = (frmMain)Application.OpenForms["frmMain"];
            menuOnly = Main.MainMenuStrip.Visible && !Find<TextBox>("txtInput1").Visible && !Find<Button>("btnAdd").Visible && !Find<ComboBox>("cboCustomer").Visible;
            Menu("mnuFileExit");
        };
        timer.Start();

        frmMain.Main();

        Assert.True(menuOnly);
        Assert.True(Main.IsDisposed);
    }

    [Fact]
    public void OpensTheChosenDatabaseFromTheDatabasesFolder()
    {
        // the Databases folder beside the running exe, here the test host's, made for this test
        string folder = Path.Combine(Application.StartupPath, "Databases");
        // Records whether this test creates the folder, so cleanup deletes the folder only in that
        // case.
        bool made = !Directory.Exists(folder);
        Directory.CreateDirectory(folder);
        try
        {
            Start(null);
            DBFile = MakeDB(Seed, Path.Combine(folder, "Shop.accdb"));
            // a bare file name is taken from the folder that the dialog starts in
            AnswerFileDialog("Shop.accdb");

            Menu("mnuFileOpen");

            Assert.Equal("ORDERS", Find<Label>("lblTitle").Text);
            Assert.Equal(2, Grid.Rows.Count);
            // Opening a file stores its full path as the last open database.
            Assert.Equal(DBFile, frmPreferences.LastOpenDB);
        }
        finally
        {
            File.Delete(Path.Combine(folder, "Shop.accdb"));
            if (made)
            {
                Directory.Delete(folder);
            }
        }
    }

    [Fact]
    public void AboutShowsTheAboutMessage()
    {
        Start(null);
        Menu("aboutToolStripMenuItem");
        // Assert.Single also requires that About raises exactly one message.
        Assert.StartsWith("Etsy Order Tracker made by", Assert.Single(Messages));
    }

    [Fact]
    public void EditWithNoRowSelectedSaysSo()
    {
        Start();
        Grid.ClearSelection();
        Type("9");
        Click("btnEdit");
        // This warning goes to MessageBoxes rather than Messages, and nothing is saved, since no
        // expense holds 9.
        Assert.Equal(new[] { "Please Select a value to edit" }, MessageBoxes);
        Assert.Empty(Messages);
        Assert.Empty(Query("SELECT * FROM expense WHERE ExpenseAmount = 9").Rows);
    }
}
