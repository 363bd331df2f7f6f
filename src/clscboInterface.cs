using System;
using System.Windows.Forms;

/// <summary>
/// Pairs combobox display text with an object. A null object marks an entry with nothing behind it,
/// such as "Other".
/// </summary>
class clscboInterface
{
    private string displayText;
    private object clsObject;

    public clscboInterface(string text, object classObject)
    {
        displayText = text;
        clsObject = classObject;
    }
    //----------------------------------------

    // Display the string that we load into the object when we instantiate it.
    public override String ToString()
    {
        return displayText;
    }
    //----------------------------------------

    public string text
    {
        get { return displayText; }
    }

    public object classObject
    {
        get { return clsObject; }
    }
}
