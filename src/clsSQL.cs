/*
 * Turns values into SQL literal text for queries built as strings; strings are quoted with
 * apostrophes doubled, and dates are quoted using the current culture's short date pattern.
 */
using System;

public class clsSQL
{
    public static string ToSql(bool boolValue)
    {
        return boolValue.ToString();
    }

    public static string ToSql(DateTime dateTimeValue)
    {
        return "'" + dateTimeValue.ToShortDateString() + "'";
    }

    public static string ToSql(decimal decimalValue)
    {
        return decimalValue.ToString();
    }

    public static string ToSql(int intValue)
    {
        return intValue.ToString();
    }

    public static string ToSql(double doubleValue)
    {
        return doubleValue.ToString();
    }

    public static string ToSql(string stringValue)
    {
        // Doubling escapes apostrophes: it's becomes 'it''s'.
        return "'" + stringValue.Replace("'", "''") + "'";
    }
}
