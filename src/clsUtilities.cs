using System;
using System.Linq;
using System.Windows.Forms;

class clsUtilities
{
    #region Public Methods
    public static void ShowMessage(string msg, string title = "Etsy Order Tracker Message")
    {
        frmMessageBox messageBox = new frmMessageBox();
        messageBox.ShowMessage(msg, title);
    }

    /// <summary>
    /// Turns the single table of a DataSet into CSV text: a header line of column names, then one
    /// line per row, with no trailing newline.
    /// </summary>
    public static string ConvertToCsv(System.Data.DataSet targetData)
    {
        string returnCsv = "";
        // Null checks throw ApplicationException naming the missing part.
        if (targetData == null)
        {
            throw new ApplicationException("The given object, targetData, is null.");
        }
        if (targetData.Tables == null)
        {
            throw new ApplicationException("The given object, targetData.Tables, is null.");
        }

        // Exactly one table is accepted; zero or several tables throw rather than picking one.
        const int RequiredTableCount = 1;
        if (targetData.Tables.Count != RequiredTableCount)
        {
            throw new ApplicationException("ActualTableCount='" + targetData.Tables.Count.ToString() + "' must equal RequiredTableCount='" + RequiredTableCount.ToString() + "'.");
        }
        if (targetData.Tables[0] == null)
        {
            throw new ApplicationException("The given object, targetData.Tables[0], is null.");
        }
        if (targetData.Tables[0].Columns == null)
        {
            throw new ApplicationException("The given object, targetData.Tables[0].Columns, is null.");
        }
        if (targetData.Tables[0].Rows == null)
        {
            throw new ApplicationException("The given object, targetData.Tables[0].Rows, is null.");
        }

        System.Text.StringBuilder returnCsvStringBuilder = new System.Text.StringBuilder();
        // Commas go only between fields, never before the first one in a line.
        bool isFirstIteration = true;
        foreach (System.Data.DataColumn columnKey in targetData.Tables[0].Columns)
        {

            string formattedValue = "";


            if (isFirstIteration)
            {
                isFirstIteration = false;
            }
            else
            {
                returnCsvStringBuilder.Append(",");
            }
            // Every field, header included, is wrapped in double quotes, even when empty.
            returnCsvStringBuilder.Append("\"");

            formattedValue = columnKey.ColumnName;
            //Modified the next of the .Net samples to double-up all quotations because the 
            //client wants Nulls to mean no quotation delimiters and since this
            //preliminary file transform will likely be used for further transformations later
            //down the road, making double quotation marks here would likely confuse a more
            //complicated transformation later, because quotations are not typically
            //escaped in .csv, but rather they are dobuled-up, when they exist, because a double
            //quotation is the standard delimiter of a quotation.  A reader might think that a
            //single quotation is just the start of a quotation, especially if it were within data
            //that also included single commas.
            formattedValue = formattedValue.Replace("\"", "\"\"");
            returnCsvStringBuilder.Append(formattedValue);

            returnCsvStringBuilder.Append("\"");

        }

        foreach (System.Data.DataRow valueRow in targetData.Tables[0].Rows)
        {
            // Each row starts with a line break, so the text never ends with one and a table with
            // no rows is just the header line.
            returnCsvStringBuilder.Append(Environment.NewLine);
            bool isFirstIteration2 = true;
            foreach (System.Data.DataColumn valueKey in targetData.Tables[0].Columns)
            {
                string formattedValue = "";
                if (isFirstIteration2)
                {
                    isFirstIteration2 = false;
                }
                else
                {
                    returnCsvStringBuilder.Append(",");
                }

                returnCsvStringBuilder.Append("\"");
                // Only these primitive types and string are written. Any other value, including
                // DBNull, DateTime and byte arrays, becomes an empty quoted field.
                if (valueRow[valueKey.ColumnName].GetType() == typeof(bool)
                    || valueRow[valueKey.ColumnName].GetType() == typeof(byte)
                    || valueRow[valueKey.ColumnName].GetType() == typeof(char)
                    || valueRow[valueKey.ColumnName].GetType() == typeof(decimal)
                    || valueRow[valueKey.ColumnName].GetType() == typeof(double)
                    || valueRow[valueKey.ColumnName].GetType() == typeof(float)
                    || valueRow[valueKey.ColumnName].GetType() == typeof(int)
                    || valueRow[valueKey.ColumnName].GetType() == typeof(long)
                    || valueRow[valueKey.ColumnName].GetType() == typeof(sbyte)
                    || valueRow[valueKey.ColumnName].GetType() == typeof(short)
                    || valueRow[valueKey.ColumnName].GetType() == typeof(string)
                    || valueRow[valueKey.ColumnName].GetType() == typeof(uint)
                    || valueRow[valueKey.ColumnName].GetType() == typeof(ulong)
                    || valueRow[valueKey.ColumnName].GetType() == typeof(ushort))
                {
                    // Numbers use the current culture's format; the surrounding quotes keep a
                    // comma decimal separator from splitting the field.
                    formattedValue = valueRow[valueKey.ColumnName].ToString();
                    // Embedded double quotes are doubled, so 12" wide is written as "12"" wide".
                    formattedValue = formattedValue.Replace("\"", "\"\"");
                }
                else
                {
                    formattedValue = "";
                }
                returnCsvStringBuilder.Append(formattedValue);

                returnCsvStringBuilder.Append("\"");

            }
        }

        returnCsv = returnCsvStringBuilder.ToString();
        return returnCsv;
    }
    #endregion
}
