using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the real forms: the dialogs open with ShowDialog, so a WinForms timer answers them,
/// recording and closing each frmMessageBox and Mono's MessageBox form and handing every other
/// dialog to the next answer.
/// </summary>
public abstract class clsUiTest : IDisposable
{
    // two orders (Ann's Blue Mug, Bob's Red Bowl) with their expenses, and the unsold Green Vase
    protected const string Seed =
        "INSERT INTO customer (CustomerName, CustomerAddress, CustomerCity, CustomerState, CustomerZip) VALUES ('Ann Lee', '1 Oak St', 'Troy', 'NY', '12180'), ('Bob Ray', '2 Elm St', 'Albany', 'NY', '12203');" +
        "INSERT INTO inventory (Description, CurrentPrice, DateMade) VALUES ('Blue Mug', 20, '01/02/2026'), ('Red Bowl', 35.5, '02/03/2026'), ('Green Vase', 12.25, '03/04/2026');" +
        "INSERT INTO [order] (InventoryID, CustomerID, DateSold) VALUES (1, 1, '11/01/2026'), (2, 2, '11/15/2026');" +
        "INSERT INTO expense (OrderID, ExpenseType, ExpenseAmount) VALUES (1, 'PayPal fee.', 0.88), (1, 'Shipping Cost', 5), (2, 'PayPal fee.', 1.33), (2, 'Shipping Cost', 7.5);";

    protected List<string> Messages = new List<string>();
    // the texts of the MessageBox.Show boxes
    protected List<string> MessageBoxes = new List<string>();
    protected frmMain Main;
    protected string DBFile;
    private Queue<Action<Form>> mAnswers = new Queue<Action<Form>>();
    private HashSet<Form> mAnswered = new HashSet<Form>();
    private System.Windows.Forms.Timer mTimer = new System.Windows.Forms.Timer();
    private static clsUiTest mCurrent;

    static clsUiTest()
    {
        // an exception in a handler is recorded as a message instead of opening a dialog
        Application.ThreadException += (sender, e) => mCurrent.Messages.Add(e.Exception.ToString());
    }

    protected clsUiTest()
    {
        mCurrent = this;
        Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
        EtsyOrderTracker.settings.Default.PayPalFee = "0.3";
        EtsyOrderTracker.settings.Default.PayPalPercentCut = "0.029";
        EtsyOrderTracker.settings.Default.Save();
        mTimer.Interval = 50;
        mTimer.Tick += answerDialogs;
        mTimer.Start();
    }

    public void Dispose()
    {
        mTimer.Stop();
        if (Main != null)
        {
            Main.Dispose();
        }
    }

    /// <summary>
    /// A database made from the schema and the given SQL.
    /// </summary>
    protected static string MakeDB(string sql, string file = null)
    {
        file = file ?? Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".accdb");
        File.Delete(file);
        new clsDB(file).modifyDB(File.ReadAllText("EtsyOrderTracker.sql") + sql);
        return file;
    }

    /// <summary>
    /// Starts the main window with the given file remembered as the last database.
    /// </summary>
    protected void Start(string sql = Seed)
    {
        DBFile = sql == null ? "" : MakeDB(sql);
        frmPreferences.LastOpenDB = DBFile;
        Main = new frmMain();
        Main.Show();
    }

    protected DataTable Query(string sql)
    {
        return new clsDB(DBFile).loadDataSet(sql).Tables[0];
    }

    protected static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true)[0];
    }

    protected T Find<T>(string name) where T : Control
    {
        return Find<T>(Main, name);
    }

    protected void Click(string name)
    {
        Find<Button>(name).PerformClick();
    }

    protected void Menu(string name)
    {
        Main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>()).First(item => item.Name == name).PerformClick();
    }

    protected void Type(params string[] texts)
    {
        for (int i = 0; i < texts.Length; i++)
        {
            if (texts[i] != null)
            {
                Find<TextBox>("txtInput" + (i + 1)).Text = texts[i];
            }
        }
    }

    protected static void Pick(ComboBox combo, string text)
    {
        combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(item => item.ToString() == text);
    }

    protected DataGridView Grid
    {
        get { return Find<DataGridView>("gridView"); }
    }

    protected void SelectRow(int row)
    {
        Grid.CurrentCell = Grid.Rows[row].Cells[1];
    }

    protected string Cell(int row, string column)
    {
        return Convert.ToString(Grid.Rows[row].Cells[column].Value);
    }

    /// <summary>
    /// The next dialog other than a message goes to this answer.
    /// </summary>
    protected void Answer(Action<Form> answer)
    {
        mAnswers.Enqueue(answer);
    }

    /// <summary>
    /// The next dialog is a file dialog: the file name is typed and accepted.
    /// </summary>
    protected void AnswerFileDialog(string fileName)
    {
        Answer(dialog =>
        {
            dialog.Controls.OfType<ComboBox>().First(combo => combo.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
            ((Button)dialog.AcceptButton).PerformClick();
        });
    }

    private void answerDialogs(object sender, EventArgs e)
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            if (form == Main || !form.Visible || mAnswered.Contains(form))
            {
                continue;
            }
            if (form is frmMessageBox)
            {
                Messages.Add(Find<RichTextBox>(form, "rtxtMainView").Text);
                mAnswered.Add(form);
                Find<Button>(form, "btnOK").PerformClick();
            }
            else if (form.GetType().Name == "MessageBoxForm")
            {
                MessageBoxes.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                mAnswered.Add(form);
                form.Close();
            }
            else if (mAnswers.Count > 0)
            {
                // answered later from the message loop, so that the timer goes on meanwhile
                Action<Form> answer = mAnswers.Dequeue();
                mAnswered.Add(form);
                form.BeginInvoke((MethodInvoker)(() => answer(form)));
            }
        }
    }
}
