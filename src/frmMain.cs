/*
 * Main window of a small order tracker that keeps orders, inventory, expenses and customers in an
 * Access (.accdb) database reached through clsDB. A database is opened from the File menu, or at
 * load from the last path saved in frmPreferences, and stored in mDB, which every data method
 * checks first. The view buttons load a list, and a display method resets the shared inputs,
 * relabels them, binds the grid and records the view in mSelectedTab. Add, Edit, Delete and grid
 * selection branch on mSelectedTab to per-view methods. These validate the inputs, build SQL text
 * with clsSQL.ToSql, run it through mDB, reload the list and redisplay it.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

public class frmMain : Form {
    /// <summary>
    /// Name of the active view: one of "order", "inventory", "expenses" or "customer". The Add,
    /// Edit and Delete buttons and the grid-selection handler compare it lower-cased to pick the
    /// record type to work on. It starts as "order" because orders are the view shown whenever a
    /// database opens.
    /// </summary>
    private String mSelectedTab = "order";

    //database
    public clsDB DB {
        get {
            return this.mDB;
        }
    }//end DB
    /// <summary>
    /// Path picked in the open dialog. It is also written to the preferences so the next start can
    /// reopen it.
    /// </summary>
    private string mUserFile;
    /// <summary>
    /// Order records bound to the grid in the orders view. They are reloaded after every order
    /// change.
    /// </summary>
    private ArrayList mOrders;
    /// <summary>
    /// Customer records. loadOrderCombo replaces them with a name-sorted list each time the orders
    /// view is shown.
    /// </summary>
    public ArrayList mCustomers;
    /// <summary>
    /// Inventory records. btnInventory_Click may load only unsold items here, while loadOrderCombo
    /// and the edit paths load all items.
    /// </summary>
    private ArrayList mInventory;
    /// <summary>
    /// Expense records for the expenses view and the OrderID combo.
    /// </summary>
    private ArrayList mExpenses;
    private clsDB mDB;
    /// <summary>
    /// Set to true while the grid's DataSource is being replaced. During that time
    /// gridView_SelectionChanged ignores the selection events raised by rebinding instead of
    /// copying rows into the inputs.
    /// </summary>
    private bool disableDataGridIndex = false;
    /// <summary>
    /// Kept as fields so OnApplicationExit can close the dialogs they hold.
    /// </summary>
    private frmAddCustomer frmcustomer;
    private frmPreferences frmEditPreferences;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem mnuFile;
    private ToolStripMenuItem mnuFileOpen;
    private ToolStripMenuItem mnuFileExit;
    private TextBox txtInput1;
    private TextBox txtInput2;
    private TextBox txtInput4;
    private TextBox txtInput5;
    private TextBox txtInput6;
    private TextBox txtInput3;
    private Label lblInput1;
    private Label lblInput2;
    private Label lblInput3;
    private Label lblInput4;
    private Label lblInput5;
    private Label lblInput6;
    private Label lblProperties;
    private Label lblTitle;
    private ComboBox cboCustomer;
    private Label lblCboInput1;
    private Label lblCboInput2;
    private ComboBox cboInventory;
    private Button btnInventory;
    private Button btnExpenses;
    private Button btnCustomer;
    private Button btnOrders;
    private Button btnEdit;
    private Button btnAdd;
    private Button btnDelete;
    private DataGridView gridView;
    private Button btnCustomerAdd;
    private ToolStripMenuItem preferencesToolStripMenuItem;
    private System.Windows.Forms.CheckBox cb1;
    private System.Windows.Forms.ToolStripMenuItem mnuReports;
    private System.Windows.Forms.ToolStripMenuItem mnuReportsSummary;
    private System.Windows.Forms.ToolStripMenuItem mnuReportsExpenses;
    private System.Windows.Forms.ToolStripMenuItem mnuReportsCurrentInventory;
    private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;


    /// <summary>
    /// Windows Forms needs a single-threaded apartment for its dialogs, such as the OpenFileDialog
    /// used here.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        frmMain frmMainObject = new frmMain();
        Application.Run(frmMainObject);
    }//end main
    //constructor
    public frmMain() {//constructor
        InitializeComponent();
    }//end constructor

    /// <summary>
    /// Rebinds the grid with the selection handler muted by the guard flag, then clears the flag so
    /// user clicks fill the inputs again.
    /// </summary>
    private void displayDataGrid(ArrayList list) {
        this.disableDataGridIndex = true;
        this.gridView.DataSource = list;
        this.disableDataGridIndex = false;
    }//end displayDataGrid

    //checkDB

    public bool checkDB() {
        // mDB is only set by the open menu or by frmMain_Load. Until then every data action stops
        // here after telling the user to open a database.
        if ((this.mDB == null)) {
            clsUtilities.ShowMessage("Please open a Data Base", "Etsy Order Tracker Message");
            return false;
        }
        return true;
    }//end checkDB
    /// <summary>
    /// Returns null when no row is selected. Otherwise it returns the first cell of the current
    /// row, which callers cast to the record type of the active view, so that cell must hold the
    /// record object itself.
    /// </summary>
    private object getGridObject() {
        if (((this.gridView.SelectedRows.Count <= 0) || (this.gridView.SelectedRows.Count > this.gridView.Rows.Count))) {
            return null;
        }
        return this.gridView.CurrentRow.Cells[0].Value;
    }//end getGridObject

    //gridDataReady
    private bool gridDataReady() {
        // Edit and delete paths need both an open database and a selected record. The database is
        // checked first, so its message is the one shown when neither is present.
        if ((!this.checkDB() || (this.getGridObject() == null))) {
            return false;
        }
        return true;
    }//end gridDataReady
    //validateInventory

    private bool validateInventory() {
        // The parsed values are thrown away; addInventory and editInventory re-parse the text
        // boxes with decimal.Parse and DateTime.Parse only after this returns true. The checks run
        // in order: description, price from 0 to 9999999, then a date from 1990 through 2150.
        string description = "";
        decimal currentPrice = 0;
        if ((this.checkDB() == false)) {
            return false;
        }
        if ((clsValidate.validateInput(this.txtInput1, out description) == false)) {
            clsUtilities.ShowMessage("Please enter a description (if none enter none).", "Etsy Order Tracker Message");
            return false;
        }
        if ((clsValidate.validateInput(this.txtInput2, 0, 9999999, out currentPrice) == false)) {
            clsUtilities.ShowMessage("Please enter a current price between 1 and 9,999,999.", "Etsy Order Tracker Message");
            return false;
        }
        DateTime dateMade;
        if ((clsValidate.validateInput(this.txtInput3, DateTime.Parse("01/01/1990"), DateTime.Parse("01/01/2150"), out dateMade) == false)) {
            clsUtilities.ShowMessage("Please enter a valid date", "Etsy Order Tracker Message");
            return false;
        }
        return true;
    }//end validateInventory

    //validateOrder
    private bool validateOrder(out decimal expenseShipping, out DateTime dateSold, out clsInventory inventory, out clsCustomer customer) {
        // The out parameters get defaults first so they are assigned on every early return.
        // Callers read them only when this returns true.
        expenseShipping = 0;
        dateSold = DateTime.Today;
        inventory = new clsInventory();
        customer = new clsCustomer();

        if ((this.checkDB() == false)) {
            return false;
        }
        // Shipping cost must parse as a decimal from 0 to 100.
        if ((clsValidate.validateInput(this.txtInput1, 0, 100, out expenseShipping) == false)) {
            clsUtilities.ShowMessage("Input a shipping expense value", "Etsy Order Tracker Message");
            return false;
        }
        // The sale date may run from 1900 up to today, so a future date is rejected.
        if ((clsValidate.validateInput(this.txtInput2, DateTime.Parse("01/01/1900"), DateTime.Today, out dateSold) == false)) {
            clsUtilities.ShowMessage("Input a number of items sold", "Etsy Order Tracker Message");
            return false;
        }

        // These overloads return the record object behind the selected combo item, which addOrder
        // and editOrder use for its ID and price.
        if ((clsValidate.validateInput(this.cboCustomer, out customer) == false)) {
            clsUtilities.ShowMessage("Select a customer", "Etsy Order Tracker Message");
            return false;
        }
        if ((clsValidate.validateInput(this.cboInventory, out inventory) == false)) {
            clsUtilities.ShowMessage("Select a inventory Item", "Etsy Order Tracker Message");
            return false;
        }
        return true;
    }

    //validateCustomer
    private bool validateCustomer(out string customerName, out string customerAddress, out string customerCity, out string customerState, out string customerZip) {
        // The checks run in the order the fields appear on screen, so the first empty field is the
        // one reported. All outputs are set to empty strings up front so early returns leave them
        // assigned.
        customerName = "";
        customerAddress = "";
        customerCity = "";
        customerState = "";
        customerZip = "";
        int zip = 0;
        if ((this.checkDB() == false)) {
            return false;
        }
        if ((clsValidate.validateInput(this.txtInput1, out customerName) == false)) {
            clsUtilities.ShowMessage("Please enter a customer name", "Etsy Order Tracker Message");
            return false;
        }
        if ((clsValidate.validateInput(this.txtInput2, out customerAddress) == false)) {
            clsUtilities.ShowMessage("Please enter a customer address line", "Etsy Order Tracker Message");
            return false;
        }
        if ((clsValidate.validateInput(this.txtInput3, out customerCity) == false)) {
            clsUtilities.ShowMessage("Please enter a customer city", "Etsy Order Tracker Message");
            return false;
        }
        if ((clsValidate.validateInput(this.txtInput4, out customerState) == false)) {
            clsUtilities.ShowMessage("Please enter a customer state", "Etsy Order Tracker Message");
            return false;
        }
        // The zip only has to parse as a whole number from 0 to 99999; the parsed number itself is
        // not kept.
        if ((clsValidate.validateInput(this.txtInput5, 0, 99999, out zip) == false)) {
            clsUtilities.ShowMessage("Please enter a valid customer zip code", "Etsy Order Tracker Message");
            return false;
        }
        // The zip is stored as typed rather than as the parsed number, so "02134" passes as 2134
        // but is saved as "02134" with its leading zero.
        customerZip = this.txtInput5.Text;
        return true;
    }//end validateCustomer

    //ValidateExpenses
    private bool ValidateExpenses() {
        // Checks run in this order: reserved type, type present, an order chosen in the combo,
        // amount, notes, then date. The first failure shows its message and stops the rest.
        string type = "";
        string notes = "";
        decimal amount = 0;
        if ((this.checkDB() == false)) {
            return false;
        }
        // The two lower-cased strings match the expense types addOrder writes for each new order
        // ("PayPal fee." and "Shipping Cost"). Blocking them keeps a second row of either type off
        // an order by hand.
        if (this.txtInput1.Text.ToLower() == "shipping cost" || this.txtInput1.Text.ToLower() == "paypal fee.")
        {
            MessageBox.Show("Added expense cannot be paypal fee or Shipping cost");
            return false;
        }
        if ((clsValidate.validateInput(this.txtInput1, out type) == false)) {
            clsUtilities.ShowMessage("Please enter an expense type", "Etsy Order Tracker Message");
            return false;
        }
        // In the expenses view cboCustomer lists order IDs, so -1 means no order was picked for
        // the new expense.
        if ((this.cboCustomer.SelectedIndex == -1)) {
            clsUtilities.ShowMessage("Please select an OrderID for the new expense", "Etsy Order Tracker Message");
            return false;
        }
        if ((clsValidate.validateInput(this.txtInput2, 0, 9999999, out amount) == false)) {
            clsUtilities.ShowMessage("Please enter an expense amount between 1 and 9,999,999", "Etsy Order Tracker Message");
            return false;
        }
        if ((clsValidate.validateInput(this.txtInput4, out notes) == false)) {
            clsUtilities.ShowMessage("Please enter an expense note (if none enter none)", "Etsy Order Tracker Message");
            return false;
        }
        DateTime date;
        if ((clsValidate.validateInput(this.txtInput3, DateTime.Parse("01/01/1990"), DateTime.Parse("01/01/2150"), out date) == false)) {
            clsUtilities.ShowMessage("Please enter a valid date", "Etsy Order Tracker Message");
            return false;
        }
        return true;
    }//end ValidateExpenses
    //resetForm

    private void resetForm() {
        // Walks only the form's direct children and matches exact types through GetType().Equals.
        // Text boxes are cleared, made editable and shown; labels are blanked and shown; combos
        // are blanked and hidden; buttons are shown. Each display method calls this first and then
        // turns back on only what its view needs.
        foreach (object textbox in this.Controls) {
            if (textbox.GetType().Equals(typeof(TextBox))) {
                TextBox input = ((TextBox)(textbox));
                input.Clear();
                input.ReadOnly = false;
                input.Visible = true;
            }
        }
        // This blanks every label, including the title and combo captions. Callers must therefore
        // set label text after calling resetForm.
        foreach (object label in this.Controls) {
            if (label.GetType().Equals(typeof(Label))) {
                Label lable = ((Label)(label));
                lable.Text = "";
                lable.Visible = true;
            }
        }
        // Only the combo text is cleared here and the items stay. hideForm empties the item lists
        // instead.
        foreach (object combobox in this.Controls) {
            if (combobox.GetType().Equals(typeof(ComboBox))) {
                ComboBox cbo = ((ComboBox)(combobox));
                cbo.Text = "";
                cbo.Visible = false;
            }
        }

        foreach (object button in this.Controls) {
            if (button.GetType().Equals(typeof(Button))) {
                Button btn = ((Button)(button));
                btn.Visible = true;
            }
        }
        // The quick-add customer button and the inventory filter checkbox belong to single views.
        // They start hidden, and displayOrder and displayInventory show them again.
        btnCustomerAdd.Visible = false;
        this.cb1.Visible = false;
    }//end resetForm

    //hideForm
    private void hideForm() {
        // Same walk as resetForm, but every text box, label, combo and button ends up hidden, and
        // the combo item lists are emptied. frmMain_Load calls this so only the menu shows until a
        // database is open.
        this.cb1.Visible = false;
        foreach (object textbox in this.Controls) {
            if (textbox.GetType().Equals(typeof(TextBox))) {
                TextBox input = ((TextBox)(textbox));
                input.Clear();
                input.ReadOnly = false;
                input.Visible = false;
            }
        }
        foreach (object label in this.Controls) {
            if (label.GetType().Equals(typeof(Label))) {
                Label lable = ((Label)(label));
                lable.Text = "";
                lable.Visible = false;
            }
        }
        foreach (object combobox in this.Controls) {
            if (combobox.GetType().Equals(typeof(ComboBox))) {
                ComboBox cbo = ((ComboBox)(combobox));
                cbo.Items.Clear();
                cbo.Visible = false;
            }
        }

        foreach (object button in this.Controls) {
            if (button.GetType().Equals(typeof(Button))) {
                Button btn = ((Button)(button));
                btn.Visible = false;
            }
        }
    } //end hideForm

    //mnuFileExit_Click
    private void mnuFileExit_Click(object sender, System.EventArgs e) {
        Close();
    } //end mnufileexit

    //btnExit_Click
    private void btnExit_Click(object sender, System.EventArgs e) {
        Close();
    }//end btn ext

    //btnOK_Click

    private void btnOK_Click(object sender, System.EventArgs e) {
        MessageBox.Show("Happy New Year!");
    }//end OK
    //openFile

    private void mnuFileOpen_Click(object sender, System.EventArgs e) {
        //This is needed to find the database you want to open
        try {
            // The dialog starts in a Databases folder next to the executable and lists .accdb
            // files first.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "Select the database file to open";
            dialog.Filter = "Database files (*.accdb)|*.accdb|All files (*.*)|*.*";
            dialog.InitialDirectory = System.IO.Path.Combine(Application.StartupPath, "Databases");

            if ((dialog.ShowDialog() == DialogResult.OK)) {
                // Saving the path in the preferences lets frmMain_Load reopen this database on the
                // next start.
                mUserFile = dialog.FileName;
                frmPreferences.LastOpenDB = mUserFile;
            } else {
                // A cancelled dialog returns here, before the database is replaced, so the current
                // one stays open.
                return;
            }
            btnInventory.Enabled = true;
            btnOrders.Enabled = true;
            btnCustomer.Enabled = true;
            btnExpenses.Enabled = true;
            btnEdit.Enabled = true;
        } catch (Exception err) {
            clsUtilities.ShowMessage("There was an unexpected problem using the open file dialogue:" + err.Message, "Etsy Order Tracker Message");
        }
        // The database object is built from the chosen path and the orders view is shown, as at
        // startup.
        mDB = new clsDB(mUserFile);
        this.lblTitle.Text = "LOADED";
        mSelectedTab = "order";
        mOrders = mDB.loadOrder("SELECT * FROM [order]");
       
        displayOrder();
    }//endfileopen
    //displayInventory
    private void displayInventory() {
        // resetForm comes first because it blanks the labels that the following lines set.
        resetForm();
        disableDataGridIndex = true;
        clsdataViewInterface.displayInventory(this, mInventory, gridView);
        disableDataGridIndex = false;
        lblTitle.Text = "INVENTORY";
        lblInput1.Text = "Description:";
        lblInput2.Text = "Current Price:";
        lblInput3.Text = "Date Made:";

        lblInput4.Visible = false;
        lblInput5.Visible = false;
        lblInput6.Visible = false;

        txtInput4.Visible = false;
        txtInput5.Visible = false;
        txtInput6.Visible = false;
        // The checkbox switches the grid between unsold items and all items. It is shown only in
        // this view.
        cb1.Visible = true;
        mSelectedTab = "inventory";
    }//end displayInventory
    //displayExpenses
    private void displayExpenses() {
        // Shows four inputs (type, amount, date, notes) plus the OrderID combo. Delete is hidden,
        // and btnDelete_Click has no expenses branch either.
        resetForm();
        txtInput1.Focus();
        txtInput6.Visible = false;
        lblInput6.Visible = false;
        txtInput5.Visible = false;
        lblInput5.Visible = false;
        btnDelete.Visible = false;
        this.disableDataGridIndex = true;
        // The grid is bound to the list current at this point. loadExpensesCombo then reassigns
        // mExpenses to a newly loaded list, and the grid keeps the one bound here.
        clsdataViewInterface.displayExpenses(this, mExpenses, gridView);
        this.disableDataGridIndex = false;
        this.lblTitle.Text = "EXPENSES";
        this.lblInput1.Text = "Expense Type:";
        this.lblInput2.Text = "Expense Amount:";
        this.lblInput4.Text = "Expense Notes:";
        this.lblInput3.Text = "Expense Date:";
        loadExpensesCombo();
        this.mSelectedTab = "expenses";
        btnExpenses.Focus();
    }//end displayExpenses

    //loadExpensesCombo
    private void loadExpensesCombo() {
        // Fills cboCustomer with one entry per order that has expenses. Because the query sorts by
        // OrderID, equal IDs arrive together.
        if ((this.checkDB() == false)) {
            return;
        }
        mExpenses = mDB.loadExpense("SELECT * FROM expense ORDER BY OrderID");
        this.cboCustomer.Items.Clear();
        cboCustomer.Visible = true;
        lblCboInput1.Text = "OrderID";
        // This starting value differs from the first real ID, so the first row always opens a new
        // entry. For example, OrderIDs 3, 3, 5, 5, 5 give the entries "3" and "5".
        int currentID = 9999999;
        String orderID;
        foreach (clsExpense expense in mExpenses) {
            if ((expense.OrderID != currentID))
            {
                orderID = expense.OrderID.ToString();
                this.cboCustomer.Items.Add(new clscboInterface(orderID, expense));
                currentID = expense.OrderID;
            }
        }
    }//end loadExpensesCombo

    //displayOrder
    private void displayOrder() {
        // Shows only the shipping and date inputs, the customer and inventory combos, and the
        // quick-add customer button. The date box is filled with today's date as MM/dd/yy.
        resetForm();
        txtInput1.Focus();
        txtInput6.Visible = false;
        lblInput6.Visible = false;
        txtInput5.Visible = false;
        lblInput5.Visible = false;
        txtInput4.Visible = false;
        lblInput4.Visible = false;
        txtInput3.Visible = false;
        lblInput3.Visible = false;
        this.btnCustomerAdd.Visible = true;
        this.disableDataGridIndex = true;
        clsdataViewInterface.displayOrder(this, mOrders, gridView);
        this.disableDataGridIndex = false;
        this.lblTitle.Text = "ORDERS";
        this.lblInput1.Text = "Shipping Expense:";
        this.lblInput2.Text = "Date Sold:";
        this.txtInput2.Text = DateTime.Today.ToString("MM/dd/yy");
        this.mSelectedTab = "order";
        // The combos are rebuilt on every orders display, so customers added elsewhere appear in
        // the list.
        loadOrderCombo();
    }//end displayOrder

    //displayCustomer
    private void displayCustomer() {
        // mSelectedTab is set before binding here. The guard flag still keeps the selection
        // handler quiet while the grid changes.
        resetForm();
        txtInput1.Focus();
        txtInput6.Visible = false;
        lblInput6.Visible = false;
        mSelectedTab = "customer";
        this.disableDataGridIndex = true;
        clsdataViewInterface.displayCustomer(this, mCustomers, gridView);
        this.disableDataGridIndex = false;
        this.lblTitle.Text = "CUSTOMERS";
        this.lblInput1.Text = "Customer Name:";
        this.lblInput2.Text = "Address:";
        this.lblInput3.Text = "City:";
        this.lblInput4.Text = "State:";
        this.lblInput5.Text = "Zip:";
    }//end displayCustomer

    //loadOrderCombo
    public void loadOrderCombo() {
        // Reloads customers sorted by name and all inventory, then builds both combos in list
        // order. selectCustomerInventory relies on that order when it matches records to combo
        // positions.
        if ((this.checkDB() == false)) {
            return;
        }
        mCustomers = mDB.loadCustomer("SELECT * FROM customer ORDER BY CustomerName");
        mInventory = mDB.loadInventory("SELECT * FROM inventory");
        this.cboCustomer.Items.Clear();
        this.cboInventory.Items.Clear();
        // The selection is cleared so no customer or item stays selected from a previous fill.
        this.cboCustomer.SelectedIndex = -1;
        this.cboInventory.SelectedIndex = -1;
        this.cboCustomer.Visible = true;
        this.cboInventory.Visible = true;
        this.lblCboInput1.Text = "Customers";
        this.lblCboInput2.Text = "Inventory";
        foreach (clsCustomer customer in mCustomers) {
            this.cboCustomer.Items.Add(new clscboInterface(customer.CustomerName, customer));
        }
        foreach (clsInventory inventory in mInventory) {
            this.cboInventory.Items.Add(new clscboInterface(inventory.Description, inventory));
        }
    }//end loadOrderCombo
    /// <summary>
    /// Scans each combo and selects the item whose record ID matches the order's. If several items
    /// match, the last one wins; if none match, the index stays at -1. The casts assume the combos
    /// were filled by loadOrderCombo.
    /// </summary>
    private void selectCustomerInventory(clsOrder order) {
        int index = 0;
        this.cboCustomer.SelectedIndex = -1;
        foreach (clscboInterface item in this.cboCustomer.Items) {
            if (((clsCustomer)(item.classObject)).ID == order.CustomerID) {
                this.cboCustomer.SelectedIndex = index;
            }
            index = (index + 1);
        }
        index = 0;
        this.cboInventory.SelectedIndex = -1;
        foreach (clscboInterface item in this.cboInventory.Items) {
            if (((clsInventory)(item.classObject)).ID == order.InventoryID) {
                this.cboInventory.SelectedIndex = index;
            }
            index = (index + 1);
        }
    }//endselect customer inventory

    /// <summary>
    /// Same scan as selectCustomerInventory but for the customer combo alone. It leaves the
    /// selection at -1 when no customer has that ID.
    /// </summary>
    public void selectCustomer(int customerID) {
        int index = 0;
        this.cboCustomer.SelectedIndex = -1;
        foreach (clscboInterface item in this.cboCustomer.Items) {
            if (((clsCustomer)(item.classObject)).ID == customerID) {
                this.cboCustomer.SelectedIndex = index;
            }
            index = (index + 1);
        }
    }//end selectcustomer

    /// <summary>
    /// Loads orders through the generic loader, while the other order paths use loadOrder. Both
    /// assign mOrders before displayOrder binds it.
    /// </summary>
    private void btnOrders_Click(object sender, EventArgs e) {
        if ((this.checkDB() == false)) {
            return;
        }
        this.btnDelete.Enabled = true;
        mOrders = mDB.loadObjects("select * from [order]", typeof(clsOrder));
        displayOrder();
        mSelectedTab = "order";
        this.btnOrders.Focus();
    }//end btnorders_Click

    /// <summary>
    /// Loads customers unsorted. If the orders view is shown later, loadOrderCombo replaces this
    /// list with the name-sorted one.
    /// </summary>
    private void btnCustomer_Click(object sender, EventArgs e) {
        if ((this.checkDB() == false)) {
            return;
        }
        this.btnDelete.Enabled = true;
        mCustomers = mDB.loadCustomer("select * from Customer");
        displayCustomer();
        mSelectedTab = "customer";
        this.btnCustomer.Focus();
    } //end btncustomer_click

    /// <summary>
    /// Loads expenses sorted by OrderID before displayExpenses binds them.
    /// </summary>
    private void btnExpenses_Click(object sender, EventArgs e) {
        if ((this.checkDB() == false)) {
            return;
        }

        this.resetForm();
        this.mExpenses = mDB.loadObjects("select * from expense order by OrderID", typeof(clsExpense));
        this.displayExpenses();
    }//end btnExpenses_Click

    /// <summary>
    /// The checkbox state decides the query, so cb1_CheckedChanged can reload the grid by clicking
    /// this button.
    /// </summary>
    private void btnInventory_Click(object sender, EventArgs e) {
        if ((this.checkDB() == false)) {
            return;
        }
        this.resetForm();
        string loadInventoryBy;
        if (this.cb1.Checked)
        {
            loadInventoryBy = "select * from inventory";
        } else {
            // The LEFT JOIN keeps every inventory row, and IS NULL keeps only items that no order
            // points to. For example, items 1, 2 and 3 with an order on item 2 list items 1 and 3.
            loadInventoryBy = "select inventory.ID as ID, CurrentPrice, Description, DateMade from [inventory] LEFT JOIN [order] ON Inventory.ID = [order].InventoryID WHERE [order].InventoryID IS NULL";
        }
        mInventory = mDB.loadObjects(loadInventoryBy, typeof(clsInventory));
        this.displayInventory();
        mSelectedTab = "inventory";
        this.btnInventory.Focus();
    }//end btnInventory_Click



    //addOrder
    private void addOrder() {
        // Validates the inputs, writes the order row, then writes two expense rows for it: a fee
        // derived from the item's price and the shipping cost typed by the user.
        if ((this.checkDB() == false)) {
            return;
        }
        clsCustomer customer;
        clsInventory inventory;
        decimal shipping;
        DateTime date;
        if ((this.validateOrder(out shipping, out date, out inventory, out customer) == false)) {
            return;
        }
        // The fee is the item price times the percentage cut plus the fixed fee, both from the
        // preferences. A price of 20 with a cut of 0.03 and a fee of 0.30 gives 20 × 0.03 + 0.30 =
        // 0.90.
        decimal paypalFee = (inventory.CurrentPrice * frmPreferences.PayPalCut + frmPreferences.PayPalFee);
        // addDB returns the new order's ID. The two expense inserts need it as their OrderID, so
        // the order row must be written first.
        int orderID = mDB.addDB(("INSERT INTO [order] (InventoryID, CustomerID, DateSold) VALUES (" 
            + (clsSQL.ToSql(inventory.ID) + (", " 
            + (clsSQL.ToSql(customer.ID) + (", " 
            + (clsSQL.ToSql(date) + ")")))))));
        mDB.addDB(("INSERT INTO expense (OrderID, ExpenseType, ExpenseAmount) VALUES (" + (clsSQL.ToSql(orderID) + (", \'PayPal fee." + ("\', " + (clsSQL.ToSql(paypalFee) + ")"))))));
        mDB.addDB(("INSERT INTO expense (OrderID, ExpenseType, ExpenseAmount) VALUES (" + (clsSQL.ToSql(orderID) + (", \'Shipping Cost" + ("\', " + (clsSQL.ToSql(shipping) + ")"))))));
        mOrders = mDB.loadOrder("SELECT * FROM [order]")  ;
        displayOrder();
    }//end addOrder

    //editOrder
    private void editOrder() {
        // Rewrites the selected order's item, customer and date. It then updates the amounts of
        // the order's existing fee and shipping expense rows rather than adding new ones.
        if ((this.gridDataReady() == false)) {
            return;
        }
        clsOrder order = ((clsOrder)(this.getGridObject()));
        clsCustomer customer;

        clsInventory inventory;
        decimal shipping;
        DateTime date;
        if ((this.validateOrder(out shipping, out date, out inventory, out customer) == false)) {
            return;
        }
        // Recomputed from the newly chosen item's price, so a different item also changes the fee
        // amount.
        decimal paypalFee = (inventory.CurrentPrice * frmPreferences.PayPalCut + frmPreferences.PayPalFee);

        String sqlSMT = ("UPDATE [Order] SET InventoryID=" + (clsSQL.ToSql(inventory.ID) + (",CustomerID=" + (clsSQL.ToSql(customer.ID) + (",DateSold=" + (clsSQL.ToSql(date) + (" WHERE ID = " + (clsSQL.ToSql(order.ID)))))))));
        mDB.modifyDB(sqlSMT);
        // The expense rows are found by the IDs carried on the order record. Only their amounts
        // change; their types stay as written by addOrder.
        mDB.modifyDB(("UPDATE expense SET ExpenseAmount = " + (clsSQL.ToSql(paypalFee) + (" WHERE ID = " + clsSQL.ToSql(order.ExpensePayPalID)))));
        mDB.modifyDB(("UPDATE expense SET ExpenseAmount = " + (clsSQL.ToSql(shipping) + (" WHERE ID = " + clsSQL.ToSql(order.ExpenseShippingID)))));
        mOrders = mDB.loadOrder("SELECT * FROM [order]")  ;
        this.resetForm();
        this.displayOrder();
    }//end edit order

    //deleteOrder
    private void deleteOrder() {
        // Removes every expense row with this order's ID, including ones added by hand in the
        // expenses view, and then the order itself.
        if ((this.gridDataReady() == false)) {
            return;
        }
        clsOrder order = ((clsOrder)(this.getGridObject()));
        mDB.modifyDB(("DELETE FROM expense WHERE OrderID =" + clsSQL.ToSql(order.ID)));//expense must be deleted first
        mDB.modifyDB(("DELETE FROM [order] WHERE ID =" + clsSQL.ToSql(order.ID)));
        mOrders = mDB.loadOrder("SELECT * FROM [order]")  ;
        this.resetForm();
        this.displayOrder();
    }//end delte order

    //addCustomer
    private void addCustomer() {
        // The customer is inserted from the five validated text inputs, then the list is reloaded
        // and shown.
        if ((this.checkDB() == false)) {
            return;
        }
        string customerName;
        string customerAddress;
        string customerCity;
        string customerState;

        string customerZip;
        if ((this.validateCustomer(out customerName, out customerAddress, out customerCity, out customerState, out customerZip) == false)) {
            return;
        }

        String sqlsmt = ("INSERT INTO customer (CustomerName, CustomerAddress, CustomerCity, CustomerState, CustomerZip) VALUES (" + (clsSQL.ToSql(customerName) + (", " + (clsSQL.ToSql(customerAddress) + (", " + (clsSQL.ToSql(customerCity) + (", " + (clsSQL.ToSql(customerState) + (", " + (clsSQL.ToSql(customerZip) + ")"))))))))));
        mDB.modifyDB(sqlsmt);
        mCustomers = mDB.loadCustomer("select * from customer");
        this.resetForm();
        mCustomers = mDB.loadCustomer("select * from customer");
        displayCustomer();
    }//end addCustomer
    //editCustomer

    private void editCustomer() {
        // Inputs are validated before the selected customer is read, so a failed check leaves the
        // grid selection untouched.
        if ((this.gridDataReady() == false)) {
            return;
        }
        string customerName;
        string customerAddress;
        string customerCity;
        string customerState;
        string customerZip;
        if ((this.validateCustomer(out customerName, out customerAddress, out customerCity, out customerState, out customerZip) == false)) {
            return;
        }
        clsCustomer customerOld = ((clsCustomer)(this.getGridObject()));
        String sqlSMT = ("UPDATE customer SET CustomerName = " + (clsSQL.ToSql(customerName) + (", CustomerAddress = " + (clsSQL.ToSql(customerAddress) + (", CustomerCity = " + (clsSQL.ToSql(customerCity) + (", CustomerState = " + (clsSQL.ToSql(customerState) + (", CustomerZip = " + (clsSQL.ToSql(customerZip) + (" WHERE ID = " + clsSQL.ToSql(customerOld.ID))))))))))));
        mDB.modifyDB(sqlSMT);
        mCustomers = mDB.loadCustomer("select * from customer");
        this.resetForm();
        this.displayCustomer();
    }//end editCustomer

    //deleteCustomer
    private void deleteCustomer() {
        // Deletes only the customer row by ID and then reloads the list.
        if ((this.gridDataReady() == false)) {
            return;
        }
        clsCustomer customer = ((clsCustomer)(this.getGridObject()));
        mDB.modifyDB(("DELETE FROM customer WHERE ID=" + clsSQL.ToSql(customer.ID)));
        mCustomers = mDB.loadCustomer("select * from Customer");
        this.displayCustomer();
    }//end deleteCustomer



    //addExpense
    private void addExpense() {
        // ValidateExpenses has checked every field, so the parses below run only on text that
        // already passed.
        if ((this.checkDB() == false)) {
            return;
        }
        if ((this.ValidateExpenses() == false)) {
            return;
        }
        // The selected combo item's string form is parsed as the order number for the new expense.
        String orderid = this.cboCustomer.SelectedItem.ToString();
        string type = this.txtInput1.Text;
        decimal amount = decimal.Parse(this.txtInput2.Text);
        string notes = this.txtInput4.Text;
        DateTime date = DateTime.Parse(this.txtInput3.Text);
        int orderID = int.Parse(orderid);
        string sqlSMT = ("INSERT INTO Expense (OrderID, ExpenseType, ExpenseAmount, ExpenseNotes, ExpenseDate) VALUES (" + (clsSQL.ToSql(orderID) + (", " + (clsSQL.ToSql(type) + (", " + (clsSQL.ToSql(amount) + (", " + (clsSQL.ToSql(notes) + (", " + (clsSQL.ToSql(date) + ")"))))))))));
        mDB.modifyDB(sqlSMT);
        mExpenses = mDB.loadObjects("select * from expense order by OrderID", typeof(clsExpense));
        this.resetForm();
        this.displayExpenses();
    }//end addExpense
    //editExpense

    private void editExpense() {
        // Uses its own checks rather than ValidateExpenses: the reserved types are not blocked and
        // notes may be empty. The expense keeps its OrderID, which
        // cboCustomer_SelectedIndexChanged warns about.
        if ((this.gridDataReady() == false)) {
            return;
        }
        string type;
        decimal amount;
        DateTime date;
        if ((clsValidate.validateInput(this.txtInput1, out type) == false)) {
            clsUtilities.ShowMessage("Please enter an expense type", "Etsy Order Tracker Message");
            return;
        }
        if ((clsValidate.validateInput(this.txtInput2, 0, 9999999, out amount) == false)) {
            clsUtilities.ShowMessage("Please enter an expense amount between 1 and 9,999,999", "Etsy Order Tracker Message");
            return;
        }
        if ((clsValidate.validateInput(this.txtInput3, DateTime.Parse("01/01/1990"), DateTime.Parse("01/01/2150"), out date) == false)) {
            clsUtilities.ShowMessage("Please enter a valid date", "Etsy Order Tracker Message");
            return;
        }
        // The list is reloaded unsorted here, but the record edited is still the one read from the
        // grid's current row.
        this.mExpenses = mDB.loadObjects("select * from expense", typeof(clsExpense));
        clsExpense expense = ((clsExpense)(this.getGridObject()));
        this.mDB.modifyDB(("UPDATE expense SET ExpenseType = " + (clsSQL.ToSql(type) + (", ExpenseAmount = " + (clsSQL.ToSql(amount) + (", ExpenseDate = " + (clsSQL.ToSql(date) + (", ExpenseNotes = " + (clsSQL.ToSql(txtInput4.Text) + (" WHERE ID = " + clsSQL.ToSql(expense.ID)))))))))));
        mExpenses = mDB.loadObjects("select * from expense", typeof(clsExpense));
        // displayExpenses resets the form, then the inputs are cleared once more and focus returns
        // to the first box.
        this.displayExpenses();
        this.txtInput1.Clear();
        this.txtInput2.Clear();
        this.txtInput3.Clear();
        this.txtInput4.Clear();
        this.txtInput5.Clear();
        this.txtInput6.Clear();
        this.txtInput1.Focus();
    }//end editExpense

    //addInventory
    private void addInventory() {
        // Inserts a new item from the validated inputs, then reloads all items and shows them.
        if ((this.checkDB() == false)) {
            return;
        }
        if ((this.validateInventory() == false)) {
            return;
        }
        string description = this.txtInput1.Text;
        decimal price = decimal.Parse(txtInput2.Text);
        DateTime date = DateTime.Parse(this.txtInput3.Text);
        String sqlsmt = ("INSERT INTO inventory (Description, CurrentPrice, DateMade) VALUES (" + (clsSQL.ToSql(description) + (", " + (clsSQL.ToSql(price) + (", " + (clsSQL.ToSql(date) + ")"))))));
        mDB.modifyDB(sqlsmt);
        mInventory = mDB.loadInventory("select * from inventory");
        this.resetForm();
        this.displayInventory();
    }//end addInventory
    //editInventory

    private void editInventory() {
        // Both checks run before the selected item is read. The UPDATE parses the text boxes
        // directly because validateInventory accepted them.
        if ((this.gridDataReady() == false)) {
            return;
        }
        if ((this.validateInventory() == false)) {
            return;
        }
        this.mInventory = mDB.loadObjects("select * from inventory", typeof(clsInventory));
        clsInventory inventory = ((clsInventory)(this.getGridObject()));
        this.mDB.modifyDB("UPDATE inventory SET Description = " + (clsSQL.ToSql(txtInput1.Text) + (", CurrentPrice = " + (clsSQL.ToSql(decimal.Parse(txtInput2.Text)) + (", DateMade = " + (clsSQL.ToSql(DateTime.Parse(txtInput3.Text)) + (" WHERE ID = " + clsSQL.ToSql(inventory.ID))))))));
        resetForm();
        mInventory = mDB.loadInventory("select * from inventory");
        displayInventory();
    }//end editInventory

    //deleteInventory
    private void deleteInventory() {
        // Deletes the selected item by ID, then reloads all items, including ordered ones,
        // whatever the checkbox says.
        if ((this.gridDataReady() == false)) {
            return;
        }
        clsInventory inventory = ((clsInventory)(this.getGridObject()));
        this.mDB.modifyDB(("DELETE FROM inventory WHERE ID =" + clsSQL.ToSql(inventory.ID)));
        this.resetForm();
        this.mInventory = mDB.loadInventory("select * from inventory");
        this.displayInventory();
    }//end deleteInventory


    //btnEdit_Click
    private void btnEdit_Click(object sender, EventArgs e) {
        // Editing needs a selected row. The active view then decides which edit method runs.
        if (this.gridView.SelectedRows.Count == 0)
        {
            MessageBox.Show("Please Select a value to edit");
            return;
        }
        if (mSelectedTab.ToLower() == "customer")
        {
            this.editCustomer();
            return;
        }
        if (mSelectedTab.ToLower() == "order")
        {
            this.editOrder();
            return;
        }
        if (mSelectedTab.ToLower() == "inventory")
        {
            this.editInventory();
            return;
        }
        if (mSelectedTab.ToLower() == "expenses")
        {
            this.editExpense();
        }
    }//end btnEdit_Click

    //btnAdd_Click
    private void btnAdd_Click(object sender, EventArgs e) {
        // The view names are distinct, so at most one add method runs per click.
        if ((this.mSelectedTab.ToLower() == "order")) {
            this.addOrder();
        }
        if ((this.mSelectedTab.ToLower() == "customer")) {
            this.addCustomer();
        }
        if ((this.mSelectedTab.ToLower() == "expenses"))
        {
            this.addExpense();
        }
        if ((this.mSelectedTab.ToLower() == "inventory"))
        {
            this.addInventory();
        }
    }//end btnAdd_CLick

    //btnDelete_Click
    private void btnDelete_Click(object sender, EventArgs e) {
        // The expenses view has no delete branch; its Delete button is hidden.
        if ((this.mSelectedTab.ToLower() == "order")) {
            this.deleteOrder();
        }
        if ((this.mSelectedTab.ToLower() == "customer")) {
            this.deleteCustomer();
        }
        if ((this.mSelectedTab.ToLower() == "inventory")) {
            this.deleteInventory();
        }
    }//end btnDelete_Click

    //cboCustomer_SelectedIndexChanged
    private void cboCustomer_SelectedIndexChanged(object sender, EventArgs e) {
        // In the expenses view the combo lists order IDs. Changing it only sets the OrderID of a
        // new expense, because editExpense never updates it.
        if ((this.mSelectedTab.ToLower() == "expenses")) {
            MessageBox.Show("OrderID change will only have an effect when adding a new Expense");
        }
    }//end cboCustomer_SelectedIndexChanged


    private void cboCustomer_DoubleClick(object sender, EventArgs e) {
        clsUtilities.ShowMessage("test", "Etsy Order Tracker Message");
    }//end cboCustomerDoubleClick

    private void txtInput4_TextChanged(object sender, EventArgs e) {
    }//end txtinput4_textchanged

    private void button1_Click(object sender, EventArgs e) {
        object index = this.cboCustomer.SelectedItem.ToString();
    }//end button1_Click

    //gridView_SelectionChanged
    private void gridView_SelectionChanged(object sender, EventArgs e) {
        // Copies the selected record into the inputs for the active view so it can be edited.
        // Changes made while the guard flag is set, or with no selected record, are ignored.
        if (((this.disableDataGridIndex == true) ||
            (this.getGridObject() == null))) {
            return;
        }
        object dataobject = this.getGridObject();
        if ((this.mSelectedTab.ToLower() == "customer")) {
            clsCustomer customer = ((clsCustomer)(dataobject));
            this.txtInput1.Text = customer.CustomerName;
            this.txtInput2.Text = customer.CustomerAddress;
            this.txtInput3.Text = customer.CustomerCity;
            // The state is shown upper-cased, so an edit saves it upper-cased as well.
            this.txtInput4.Text = customer.CustomerState.ToUpper();
            this.txtInput5.Text = customer.CustomerZip;
            return;
        }
        if (this.mSelectedTab.ToLower() == "order")
        {
            clsOrder order = ((clsOrder)dataobject);
            // Shipping is shown from the order's shipping expense record. The customer and item
            // combos are then pointed at the order's IDs.
            this.txtInput1.Text = order.ExpenseShipping.ExpenseAmount.ToString();
            this.txtInput2.Text = order.DateSold.ToString("MM/dd/yyyy");
            this.selectCustomerInventory(order);
            return;
        }
        if (this.mSelectedTab.ToLower() == "inventory")
        {
            clsInventory inventory = ((clsInventory)dataobject);
            this.txtInput1.Text = inventory.Description;
            this.txtInput2.Text = inventory.CurrentPrice.ToString();
            this.txtInput3.Text = inventory.DateMade.ToString("MM/dd/yyyy");
            return;
        }
        if (this.mSelectedTab.ToLower() == "expenses")
        {
            clsExpense expense = ((clsExpense)dataobject);
            this.txtInput1.Text = expense.ExpenseType;
            this.txtInput2.Text = expense.ExpenseAmount.ToString();
            this.txtInput3.Text = expense.ExpenseDate.ToString("MM/dd/yyyy");
            this.txtInput4.Text = expense.ExpenseNotes;
        }
    }//gridView_SelectionChanged

    //btnCustomerAdd_Click
    private void btnCustomerAdd_Click(object sender, EventArgs e) {
        // Opens the customer dialog modally with a reference to this form.
        frmcustomer = new frmAddCustomer(this);
        frmcustomer.ShowDialog();
    }//end btnCustomrtAdd_Click

    //frmMain_Load
    private void frmMain_Load(object sender, EventArgs e) {
        // Everything is hidden first. A database is opened automatically only when the saved path
        // exists; otherwise the user must use File, Open.
        hideForm();
        string lastDB = frmPreferences.LastOpenDB;
        if (!File.Exists(lastDB))            //do not open a the database if its not there
        {
            return;
        }
        mDB = new clsDB(lastDB);
        mSelectedTab = "order";
        mOrders = mDB.loadOrder("SELECT * FROM [order]");
        displayOrder();
    }//end frmMain_Load

    /// <summary>
    /// Closes the customer and preferences dialogs that this form opened.
    /// </summary>
    private void OnApplicationExit(object sender, EventArgs e) {
        this.frmcustomer.Close();
        this.frmEditPreferences.Close();
    }

    //preferencesToolStripMenuItem_Click
    private void preferencesToolStripMenuItem_Click(object sender, EventArgs e) {
        // Opens the preferences dialog modally, where the fee values and the last database path
        // are kept.
        frmEditPreferences = new frmPreferences(this);
        frmEditPreferences.ShowDialog();
    }//end preferencesToolStripMenuItem_Click

    //cb1_CheckedChanged
    private void cb1_CheckedChanged(object sender, EventArgs e) {
        // Reruns the inventory button's handler, so the grid follows the checkbox at once.
        this.btnInventory.PerformClick();
    }//enc cb1_CheckedChanged

    /// <summary>
    /// The menu item's Tag, set to "summary", "expenses" or "currentinventory", tells frmReports
    /// which report to build. The sender must therefore be a menu item with a Tag.
    /// </summary>
    private void showReport(object sender) {
        frmReports reports = new frmReports(this, ((ToolStripMenuItem)sender).Tag.ToString());
        reports.ShowDialog();
    }
    /// <summary>
    /// The three report menu items share showReport, and only their Tags differ.
    /// </summary>
    private void mnuReportsSummary_Click(object sender, EventArgs e) {
        this.showReport(sender);
    }

    private void mnuReportsExpenses_Click(object sender, EventArgs e) {
        this.showReport(sender);
    }

    private void mnuReportsCurrentInventory_Click(object sender, EventArgs e) {
        showReport(sender);
    }

    private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
        clsUtilities.ShowMessage("Etsy Order Tracker made by the Maple Crew (Alex Doe, Sam Roe, Jordan Poe) as part of a Northfield College CS 100 project", "Etsy Order Tracker Message");
    }

    //InitializeComponent
    private void InitializeComponent() {
        DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
        this.menuStrip1 = new MenuStrip();
        this.mnuFile = new ToolStripMenuItem();
        this.mnuFileOpen = new ToolStripMenuItem();
        this.preferencesToolStripMenuItem = new ToolStripMenuItem();
        this.mnuFileExit = new ToolStripMenuItem();
        this.mnuReports = new ToolStripMenuItem();
        this.mnuReportsSummary = new ToolStripMenuItem();
        this.mnuReportsExpenses = new ToolStripMenuItem();
        this.mnuReportsCurrentInventory = new ToolStripMenuItem();
        this.txtInput1 = new TextBox();
        this.txtInput2 = new TextBox();
        this.txtInput4 = new TextBox();
        this.btnInventory = new Button();
        this.txtInput5 = new TextBox();
        this.txtInput6 = new TextBox();
        this.txtInput3 = new TextBox();
        this.lblInput1 = new Label();
        this.lblInput2 = new Label();
        this.lblInput3 = new Label();
        this.lblInput4 = new Label();
        this.lblInput5 = new Label();
        this.btnExpenses = new Button();
        this.btnCustomer = new Button();
        this.btnOrders = new Button();
        this.lblInput6 = new Label();
        this.lblProperties = new Label();
        this.lblTitle = new Label();
        this.btnEdit = new Button();
        this.btnAdd = new Button();
        this.cboCustomer = new ComboBox();
        this.lblCboInput1 = new Label();
        this.lblCboInput2 = new Label();
        this.cboInventory = new ComboBox();
        this.btnDelete = new Button();
        this.gridView = new DataGridView();
        this.btnCustomerAdd = new Button();
        this.cb1 = new CheckBox();
        this.aboutToolStripMenuItem = new ToolStripMenuItem();
        this.menuStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        this.SuspendLayout();
        //menuStrip1
        this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.mnuFile,
            this.mnuReports});
        this.menuStrip1.Location = new Point(0, 0);
        this.menuStrip1.Name = "menuStrip1";
        this.menuStrip1.Size = new Size(940, 24);
        this.menuStrip1.TabIndex = 2;
        this.menuStrip1.Text = "menuStrip1";
        //mnuFile
        this.mnuFile.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuFileOpen,
            this.preferencesToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.mnuFileExit});
        this.mnuFile.Name = "mnuFile";
        this.mnuFile.Size = new Size(37, 20);
        this.mnuFile.Text = "&File";
        //mnuFileOpen
        this.mnuFileOpen.Name = "mnuFileOpen";
        this.mnuFileOpen.Size = new Size(152, 22);
        this.mnuFileOpen.Text = "&Open";
        this.mnuFileOpen.Click += new EventHandler(this.mnuFileOpen_Click);
        //preferencesToolStripMenuItem
        this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
        this.preferencesToolStripMenuItem.Size = new Size(152, 22);
        this.preferencesToolStripMenuItem.Text = "Preferences";
        this.preferencesToolStripMenuItem.Click += new EventHandler(this.preferencesToolStripMenuItem_Click);
        //mnuFileExit
        this.mnuFileExit.Name = "mnuFileExit";
        this.mnuFileExit.Size = new Size(152, 22);
        this.mnuFileExit.Text = "E&xit";
        this.mnuFileExit.Click += new EventHandler(this.mnuFileExit_Click);
        //mnuReports
        this.mnuReports.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuReportsSummary,
            this.mnuReportsExpenses,
            this.mnuReportsCurrentInventory});
        this.mnuReports.Name = "mnuReports";
        this.mnuReports.Size = new Size(59, 20);
        this.mnuReports.Text = "Reports";
        //mnuReportsSummary
        this.mnuReportsSummary.Name = "mnuReportsSummary";
        this.mnuReportsSummary.Size = new Size(167, 22);
        this.mnuReportsSummary.Tag = "summary";
        this.mnuReportsSummary.Text = "Summary";
        this.mnuReportsSummary.Click += new EventHandler(this.mnuReportsSummary_Click);
        //mnuReportsExpenses
        this.mnuReportsExpenses.Name = "mnuReportsExpenses";
        this.mnuReportsExpenses.Size = new Size(167, 22);
        this.mnuReportsExpenses.Tag = "expenses";
        this.mnuReportsExpenses.Text = "Expenses";
        this.mnuReportsExpenses.Click += new EventHandler(this.mnuReportsExpenses_Click);
        //mnuReportsCurrentInventory
        this.mnuReportsCurrentInventory.Name = "mnuReportsCurrentInventory";
        this.mnuReportsCurrentInventory.Size = new Size(167, 22);
        this.mnuReportsCurrentInventory.Tag = "currentinventory";
        this.mnuReportsCurrentInventory.Text = "Current Inventory";
        this.mnuReportsCurrentInventory.Click += new EventHandler(this.mnuReportsCurrentInventory_Click);
        //txtInput1
        this.txtInput1.BackColor = Color.Gainsboro;
        this.txtInput1.BorderStyle = BorderStyle.FixedSingle;
        this.txtInput1.Location = new Point(124, 39);
        this.txtInput1.Name = "txtInput1";
        this.txtInput1.Size = new Size(100, 20);
        this.txtInput1.TabIndex = 0;
        //txtInput2
        this.txtInput2.BackColor = Color.Gainsboro;
        this.txtInput2.BorderStyle = BorderStyle.FixedSingle;
        this.txtInput2.Location = new Point(124, 65);
        this.txtInput2.Name = "txtInput2";
        this.txtInput2.Size = new Size(100, 20);
        this.txtInput2.TabIndex = 1;
        //txtInput4
        this.txtInput4.BackColor = Color.Gainsboro;
        this.txtInput4.BorderStyle = BorderStyle.FixedSingle;
        this.txtInput4.Location = new Point(345, 39);
        this.txtInput4.Name = "txtInput4";
        this.txtInput4.Size = new Size(100, 20);
        this.txtInput4.TabIndex = 3;
        this.txtInput4.TextChanged += new EventHandler(this.txtInput4_TextChanged);
        //btnInventory
        this.btnInventory.FlatStyle = FlatStyle.Flat;
        this.btnInventory.ForeColor = Color.Black;
        this.btnInventory.Location = new Point(26, 197);
        this.btnInventory.Name = "btnInventory";
        this.btnInventory.Size = new Size(75, 23);
        this.btnInventory.TabIndex = 8;
        this.btnInventory.Text = "Inventory";
        this.btnInventory.UseVisualStyleBackColor = true;
        this.btnInventory.Click += new EventHandler(this.btnInventory_Click);
        //txtInput5
        this.txtInput5.BackColor = Color.Gainsboro;
        this.txtInput5.BorderStyle = BorderStyle.FixedSingle;
        this.txtInput5.Location = new Point(345, 64);
        this.txtInput5.Name = "txtInput5";
        this.txtInput5.Size = new Size(100, 20);
        this.txtInput5.TabIndex = 4;
        //txtInput6
        this.txtInput6.BackColor = Color.Gainsboro;
        this.txtInput6.BorderStyle = BorderStyle.FixedSingle;
        this.txtInput6.Location = new Point(345, 91);
        this.txtInput6.Name = "txtInput6";
        this.txtInput6.Size = new Size(100, 20);
        this.txtInput6.TabIndex = 5;
        //txtInput3
        this.txtInput3.BackColor = Color.Gainsboro;
        this.txtInput3.BorderStyle = BorderStyle.FixedSingle;
        this.txtInput3.Location = new Point(124, 94);
        this.txtInput3.Name = "txtInput3";
        this.txtInput3.Size = new Size(100, 20);
        this.txtInput3.TabIndex = 2;
        //lblInput1
        this.lblInput1.AutoSize = true;
        this.lblInput1.Location = new Point(13, 39);
        this.lblInput1.Name = "lblInput1";
        this.lblInput1.Size = new Size(40, 13);
        this.lblInput1.TabIndex = 14;
        this.lblInput1.Text = "Input 1";
        //lblInput2
        this.lblInput2.AutoSize = true;
        this.lblInput2.Location = new Point(12, 65);
        this.lblInput2.Name = "lblInput2";
        this.lblInput2.Size = new Size(40, 13);
        this.lblInput2.TabIndex = 15;
        this.lblInput2.Text = "Input 2";
        //lblInput3
        this.lblInput3.AutoSize = true;
        this.lblInput3.Location = new Point(13, 97);
        this.lblInput3.Name = "lblInput3";
        this.lblInput3.Size = new Size(40, 13);
        this.lblInput3.TabIndex = 16;
        this.lblInput3.Text = "Input 3";
        //lblInput4
        this.lblInput4.AutoSize = true;
        this.lblInput4.Location = new Point(236, 42);
        this.lblInput4.Name = "lblInput4";
        this.lblInput4.Size = new Size(40, 13);
        this.lblInput4.TabIndex = 17;
        this.lblInput4.Text = "Input 4";
        //lblInput5
        this.lblInput5.AutoSize = true;
        this.lblInput5.Location = new Point(236, 68);
        this.lblInput5.Name = "lblInput5";
        this.lblInput5.Size = new Size(40, 13);
        this.lblInput5.TabIndex = 18;
        this.lblInput5.Text = "Input 5";
        //btnExpenses
        this.btnExpenses.FlatStyle = FlatStyle.Flat;
        this.btnExpenses.ForeColor = Color.Black;
        this.btnExpenses.Location = new Point(107, 197);
        this.btnExpenses.Name = "btnExpenses";
        this.btnExpenses.Size = new Size(75, 23);
        this.btnExpenses.TabIndex = 19;
        this.btnExpenses.Text = "Expenses";
        this.btnExpenses.UseVisualStyleBackColor = true;
        this.btnExpenses.Click += new EventHandler(this.btnExpenses_Click);
        //btnCustomer
        this.btnCustomer.FlatStyle = FlatStyle.Flat;
        this.btnCustomer.ForeColor = Color.Black;
        this.btnCustomer.Location = new Point(208, 197);
        this.btnCustomer.Name = "btnCustomer";
        this.btnCustomer.Size = new Size(75, 23);
        this.btnCustomer.TabIndex = 20;
        this.btnCustomer.Text = "Customers";
        this.btnCustomer.UseVisualStyleBackColor = true;
        this.btnCustomer.Click += new EventHandler(this.btnCustomer_Click);
        //btnOrders
        this.btnOrders.FlatStyle = FlatStyle.Flat;
        this.btnOrders.ForeColor = Color.Black;
        this.btnOrders.Location = new Point(289, 197);
        this.btnOrders.Name = "btnOrders";
        this.btnOrders.Size = new Size(75, 23);
        this.btnOrders.TabIndex = 21;
        this.btnOrders.Text = "Orders";
        this.btnOrders.UseVisualStyleBackColor = true;
        this.btnOrders.Click += new EventHandler(this.btnOrders_Click);
        //lblInput6
        this.lblInput6.AutoSize = true;
        this.lblInput6.Location = new Point(236, 94);
        this.lblInput6.Name = "lblInput6";
        this.lblInput6.Size = new Size(40, 13);
        this.lblInput6.TabIndex = 22;
        this.lblInput6.Text = "Input 6";
        //lblProperties
        this.lblProperties.AutoSize = true;
        this.lblProperties.Location = new Point(25, 227);
        this.lblProperties.Name = "lblProperties";
        this.lblProperties.Size = new Size(35, 13);
        this.lblProperties.TabIndex = 23;
        this.lblProperties.Text = "label7";
        //lblTitle
        this.lblTitle.AutoSize = true;
        this.lblTitle.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblTitle.Location = new Point(23, 163);
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.Size = new Size(66, 24);
        this.lblTitle.TabIndex = 24;
        this.lblTitle.Text = "label8";
        //btnEdit
        this.btnEdit.FlatStyle = FlatStyle.Flat;
        this.btnEdit.ForeColor = Color.Black;
        this.btnEdit.Location = new Point(740, 379);
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new Size(75, 23);
        this.btnEdit.TabIndex = 25;
        this.btnEdit.Text = "Edit";
        this.btnEdit.UseVisualStyleBackColor = true;
        this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
        //btnAdd
        this.btnAdd.FlatStyle = FlatStyle.Flat;
        this.btnAdd.ForeColor = Color.Black;
        this.btnAdd.Location = new Point(740, 337);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new Size(75, 23);
        this.btnAdd.TabIndex = 26;
        this.btnAdd.Text = "Add";
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
        //cboCustomer
        this.cboCustomer.BackColor = Color.Gainsboro;
        this.cboCustomer.FlatStyle = FlatStyle.Flat;
        this.cboCustomer.FormattingEnabled = true;
        this.cboCustomer.Location = new Point(641, 38);
        this.cboCustomer.Name = "cboCustomer";
        this.cboCustomer.Size = new Size(246, 21);
        this.cboCustomer.TabIndex = 6;
        this.cboCustomer.DoubleClick += new EventHandler(this.cboCustomer_DoubleClick);
        this.cboCustomer.SelectedIndexChanged += new EventHandler(this.cboCustomer_SelectedIndexChanged);
        //lblCboInput1
        this.lblCboInput1.AutoSize = true;
        this.lblCboInput1.Location = new Point(503, 45);
        this.lblCboInput1.Name = "lblCboInput1";
        this.lblCboInput1.Size = new Size(61, 13);
        this.lblCboInput1.TabIndex = 28;
        this.lblCboInput1.Text = "cbo Input 1";
        //lblCboInput2
        this.lblCboInput2.AutoSize = true;
        this.lblCboInput2.Location = new Point(503, 72);
        this.lblCboInput2.Name = "lblCboInput2";
        this.lblCboInput2.Size = new Size(61, 13);
        this.lblCboInput2.TabIndex = 29;
        this.lblCboInput2.Text = "cbo Input 2";
        //cboInventory
        this.cboInventory.BackColor = Color.Gainsboro;
        this.cboInventory.FlatStyle = FlatStyle.Flat;
        this.cboInventory.FormattingEnabled = true;
        this.cboInventory.Location = new Point(641, 72);
        this.cboInventory.Name = "cboInventory";
        this.cboInventory.Size = new Size(246, 21);
        this.cboInventory.TabIndex = 7;
        //btnDelete
        this.btnDelete.FlatStyle = FlatStyle.Flat;
        this.btnDelete.ForeColor = Color.Black;
        this.btnDelete.Location = new Point(740, 423);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new Size(75, 23);
        this.btnDelete.TabIndex = 31;
        this.btnDelete.Text = "Delete";
        this.btnDelete.UseVisualStyleBackColor = true;
        this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
        //gridView
        this.gridView.AllowUserToAddRows = false;
        this.gridView.AllowUserToDeleteRows = false;
        this.gridView.AllowUserToOrderColumns = true;
        this.gridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
        this.gridView.BackgroundColor = Color.White;
        this.gridView.BorderStyle = BorderStyle.None;
        this.gridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
        this.gridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        columnHeaderStyle.BackColor = SystemColors.Control;
        columnHeaderStyle.Font = new Font("Century Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        columnHeaderStyle.ForeColor = SystemColors.WindowText;
        columnHeaderStyle.SelectionBackColor = Color.Gainsboro;
        columnHeaderStyle.SelectionForeColor = Color.Black;
        columnHeaderStyle.WrapMode = DataGridViewTriState.True;
        this.gridView.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
        this.gridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = SystemColors.Window;
        cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        cellStyle.ForeColor = SystemColors.ControlText;
        cellStyle.SelectionBackColor = Color.Gainsboro;
        cellStyle.SelectionForeColor = Color.Black;
        cellStyle.WrapMode = DataGridViewTriState.False;
        this.gridView.DefaultCellStyle = cellStyle;
        this.gridView.EditMode = DataGridViewEditMode.EditOnEnter;
        this.gridView.Location = new Point(26, 262);
        this.gridView.Name = "gridView";
        this.gridView.ReadOnly = true;
        this.gridView.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        rowHeaderStyle.BackColor = SystemColors.Control;
        rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        rowHeaderStyle.ForeColor = SystemColors.WindowText;
        rowHeaderStyle.SelectionBackColor = Color.Gainsboro;
        rowHeaderStyle.SelectionForeColor = Color.Black;
        rowHeaderStyle.WrapMode = DataGridViewTriState.True;
        this.gridView.RowHeadersDefaultCellStyle = rowHeaderStyle;
        this.gridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
        this.gridView.RowTemplate.Height = 33;
        this.gridView.ScrollBars = ScrollBars.Vertical;
        this.gridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.gridView.Size = new Size(701, 223);
        this.gridView.TabIndex = 32;
        this.gridView.SelectionChanged += new EventHandler(this.gridView_SelectionChanged);
        //btnCustomerAdd
        this.btnCustomerAdd.BackColor = Color.Gainsboro;
        this.btnCustomerAdd.FlatAppearance.BorderColor = Color.White;
        this.btnCustomerAdd.FlatAppearance.BorderSize = 0;
        this.btnCustomerAdd.FlatAppearance.MouseDownBackColor = Color.White;
        this.btnCustomerAdd.FlatAppearance.MouseOverBackColor = Color.White;
        this.btnCustomerAdd.FlatStyle = FlatStyle.Flat;
        this.btnCustomerAdd.Location = new Point(595, 37);
        this.btnCustomerAdd.Name = "btnCustomerAdd";
        this.btnCustomerAdd.Size = new Size(40, 23);
        this.btnCustomerAdd.TabIndex = 33;
        this.btnCustomerAdd.Text = "Add";
        this.btnCustomerAdd.UseVisualStyleBackColor = false;
        this.btnCustomerAdd.Click += new EventHandler(this.btnCustomerAdd_Click);
        //cb1
        this.cb1.AutoSize = true;
        this.cb1.FlatStyle = FlatStyle.Flat;
        this.cb1.Location = new Point(26, 232);
        this.cb1.Name = "cb1";
        this.cb1.Size = new Size(213, 17);
        this.cb1.TabIndex = 34;
        this.cb1.Text = "View all Inventory (Ordered and Existing)";
        this.cb1.UseVisualStyleBackColor = true;
        this.cb1.CheckedChanged += new EventHandler(this.cb1_CheckedChanged);
        //aboutToolStripMenuItem
        this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
        this.aboutToolStripMenuItem.Size = new Size(152, 22);
        this.aboutToolStripMenuItem.Text = "About";
        this.aboutToolStripMenuItem.Click += new EventHandler(this.aboutToolStripMenuItem_Click);
        //frmMain
        this.BackColor = Color.White;
        this.ClientSize = new Size(940, 513);
        this.Controls.Add(this.cb1);
        this.Controls.Add(this.btnCustomerAdd);
        this.Controls.Add(this.gridView);
        this.Controls.Add(this.btnDelete);
        this.Controls.Add(this.cboInventory);
        this.Controls.Add(this.lblCboInput2);
        this.Controls.Add(this.lblCboInput1);
        this.Controls.Add(this.cboCustomer);
        this.Controls.Add(this.btnAdd);
        this.Controls.Add(this.btnEdit);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.lblProperties);
        this.Controls.Add(this.lblInput6);
        this.Controls.Add(this.btnOrders);
        this.Controls.Add(this.btnCustomer);
        this.Controls.Add(this.btnExpenses);
        this.Controls.Add(this.lblInput5);
        this.Controls.Add(this.lblInput4);
        this.Controls.Add(this.lblInput3);
        this.Controls.Add(this.lblInput2);
        this.Controls.Add(this.lblInput1);
        this.Controls.Add(this.txtInput3);
        this.Controls.Add(this.txtInput6);
        this.Controls.Add(this.txtInput5);
        this.Controls.Add(this.btnInventory);
        this.Controls.Add(this.txtInput4);
        this.Controls.Add(this.txtInput2);
        this.Controls.Add(this.txtInput1);
        this.Controls.Add(this.menuStrip1);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.MainMenuStrip = this.menuStrip1;
        this.Name = "frmMain";
        this.Text = "Etsy Order Tracker (A Northfield College Project)";
        this.Load += new EventHandler(this.frmMain_Load);
        this.menuStrip1.ResumeLayout(false);
        this.menuStrip1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }//end InitializeComponent
}
