using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

/// <summary>
/// Every public method opens a new connection, runs its statement and closes it in finally, so
/// nothing stays open between calls. Errors are shown in a dialog rather than thrown.
/// </summary>
public class clsDB
{
    private string mUserFile;
    private OleDbConnection mDB;
    //----------------------------------------

    // This constructor gets the database information and initializes it for the program to use.
    public clsDB(string userFile)
    {
        // mUserFile is appended unchanged to the DBConnectionString app setting, so that setting
        // must end exactly where the file path goes.
        mUserFile = userFile;
    }


    // Open up the database file and store it in the mDB variable.
    private void openDatabaseConnection()
    {
        //Grab the connection string from the config file and open up the database file with it
        String connectionString = ConfigurationManager.AppSettings["DBConnectionString"] + mUserFile;
        // This only builds the connection. Callers open it, and each call replaces the previous
        // connection object.
        mDB = new OleDbConnection(connectionString);
    }

    // Close the database connection so that other programs can use it.
    private void closeDatabaseConnection()
    {
        if (mDB != null)
        {
            // Close does nothing on a connection that never opened, so this also runs cleanly
            // after a failed Open.
            mDB.Close();
        }
    }
    //----------------------------------------

    //Modify also deletes from the database as well
    public void modifyDB(string sql)
    {
        openDatabaseConnection();

        try
        {
            mDB.Open();
            OleDbCommand Command = new OleDbCommand(sql, mDB);
            Command.ExecuteNonQuery();

        }
        catch (Exception e)
        {
            clsUtilities.ShowMessage("There was a problem updating the database" + e.Message, "Etsy Order Tracker Message");
        }
        finally
        {
            closeDatabaseConnection();
        }

    }

    //Add to the database and return the ID of the row inserted
    public int addDB(string sql)
    {
        openDatabaseConnection();

        // -1 is what callers get when the insert or the identity lookup fails.
        int newID = -1;

        try
        {
            mDB.Open();
            OleDbCommand Command = new OleDbCommand(sql, mDB);
            Command.ExecuteNonQuery();

            //Get the ID of the new row
            Command.CommandText = "Select @@Identity";
            // Unboxing needs an Int32. Any other type throws, and the method returns -1.
            newID = (int)Command.ExecuteScalar();

            // The finally block still runs after this return, so the connection is closed.
            return newID;
        }
        catch (Exception e)
        {
            clsUtilities.ShowMessage("There was a problem updating the database" + e.Message, "Etsy Order Tracker Message");
            return newID;
        }
        finally
        {
            closeDatabaseConnection();
        }
    }

    // Load the list of objects we passed in.
    // customClass will pass in a type that we can use with the Activator's CreateInstance method
    // which will allow us to dynamically load multiple instances of the same type, which is very cool.
    public System.Collections.ArrayList loadObjects(string sql, Type customClass)
    {
        System.Collections.ArrayList data = new System.Collections.ArrayList();

        openDatabaseConnection();

        try
        {
            mDB.Open();
            OleDbCommand Command = new OleDbCommand(sql, mDB);
            OleDbDataReader results = Command.ExecuteReader();

            while (results.Read())
            {
                // customClass needs a public constructor taking (clsDB, OleDbDataReader).
                // Otherwise CreateInstance throws on the first row and the list comes back empty.
                object myObject = Activator.CreateInstance(customClass, new object[] { this, results });
                data.Add(myObject);
            }
        }
        catch (Exception e)
        {
            clsUtilities.ShowMessage("There was a problem reading the database::" + e.Message, "Etsy Order Tracker Message");
            // Rows built before a failure are kept, so an error partway through reading gives a
            // partial list.
            return data;
        }
        finally
        {
            closeDatabaseConnection();
        }

        return data;
    }

    // This function builds an ArrayList of clsOrder objects based on the collection of
    // DataRow's in an Access resultset foung by the SQL query passed through.
    public System.Collections.ArrayList loadOrder(string sql = "SELECT * FROM [order]")
    {
        System.Collections.ArrayList data = new System.Collections.ArrayList();   // The array list that will be filled with the order objects from the DB

        openDatabaseConnection();

        try
        {
            mDB.Open();
            OleDbCommand Command = new OleDbCommand(sql, mDB);
            OleDbDataReader results = Command.ExecuteReader();

            while (results.Read())
            {
                clsOrder order = new clsOrder(this, results);     // Create a new order object based on the results passed in.
                data.Add(order);                     // Add that object into the array list
            }

        }
        catch (Exception e)
        {
            clsUtilities.ShowMessage("There was a problem reading the database::" + e.StackTrace, "Etsy Order Tracker Message");
            return data;

        }
        finally
        {
            closeDatabaseConnection();
        }

        return data;
    }

    // This function builds an ArrayList of clsCustomer objects based on the collection of
    // DataRow's in an Access resultset foung by the SQL query passed through.

    public System.Collections.ArrayList loadCustomer(string sql = "select * from customer")
    {
        System.Collections.ArrayList data = new System.Collections.ArrayList();   // The array list that will be filled with the customer objects from the DB

        openDatabaseConnection();

        try
        {
            mDB.Open();
            OleDbCommand Command = new OleDbCommand(sql, mDB);
            OleDbDataReader results = Command.ExecuteReader();

            while (results.Read())
            {
                // Unlike the other loaders, clsCustomer is built from the reader alone, without
                // this clsDB.
                clsCustomer customer = new clsCustomer(results);     // Create a new customer object based on the results passed in.
                data.Add(customer);                     // Add that object into the array list
            }

        }
        catch (Exception e)
        {
            clsUtilities.ShowMessage("There was a problem reading the database::" + e.Message, "Etsy Order Tracker Message");
            return data;

        }
        finally
        {
            closeDatabaseConnection();
        }

        return data;
    }

    public System.Collections.ArrayList loadInventory(string sql)
    {
        System.Collections.ArrayList data = new System.Collections.ArrayList();   // The array list that will be filled with the inventory objects from the DB

        openDatabaseConnection();

        try
        {
            mDB.Open();
            OleDbCommand Command = new OleDbCommand(sql, mDB);
            OleDbDataReader results = Command.ExecuteReader();

            while (results.Read())
            {
                clsInventory inventory = new clsInventory(this, results);     // Create a new inventory object based on the results passed in.
                data.Add(inventory);                     // Add that object into the array list
            }

        }
        catch (Exception e)
        {
            clsUtilities.ShowMessage("There was a problem reading the database::" + e.Message, "Etsy Order Tracker Message");
            return data;

        }
        finally
        {
            closeDatabaseConnection();
        }

        return data;
    }

    public System.Collections.ArrayList loadExpense(string sql)
    {
        System.Collections.ArrayList data = new System.Collections.ArrayList();   // The array list that will be filled with the expense objects from the DB

        openDatabaseConnection();

        try
        {
            mDB.Open();
            OleDbCommand Command = new OleDbCommand(sql, mDB);
            OleDbDataReader results = Command.ExecuteReader();

            while (results.Read())
            {
                clsExpense expense = new clsExpense(this, results);     // Create a new expense object based on the results passed in.
                data.Add(expense);                     // Add that object into the array list
            }

        }
        catch (Exception e)
        {
            clsUtilities.ShowMessage("There was a problem reading the database::" + e.Message, "Etsy Order Tracker Message");
            return data;

        }
        finally
        {
            closeDatabaseConnection();
        }

        return data;
    }

    //Load the database into a DataSet and return it (This is handy for showing reports)
    public DataSet loadDataSet(string sql)
    {
        openDatabaseConnection();

        // After a failure rSet is returned with no tables.
        DataSet rSet = new DataSet();

        try
        {
            mDB.Open();

            OleDbCommand Command = new OleDbCommand(sql, mDB);
            OleDbDataAdapter Adapter = new OleDbDataAdapter(Command);
            Adapter.Fill(rSet);
        }
        catch (Exception e)
        {
            clsUtilities.ShowMessage("There was a problem reading the database::" + e.Message, "Etsy Order Tracker Message");
        }
        finally
        {
            closeDatabaseConnection();
        }

        return rSet;
    }
    //----------------------------------------
}
