// The stand-in for the user settings store outside Windows. Mono's LocalFileSettingsProvider
// writes a setting still at its default as empty text, and saves nothing when more than one
// setting has changed; this keeps the user settings as name=value lines in a file of their own.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;

namespace EtsyOrderTracker
{
    [SettingsProvider(typeof(clsSettingsProvider))]
    public sealed partial class settings
    {
    }

    public class clsSettingsProvider : SettingsProvider
    {
        private static string mFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EtsyOrderTracker", "user.settings");

        public override string ApplicationName { get; set; }

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize("clsSettingsProvider", config);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            Dictionary<string, string> stored = new Dictionary<string, string>();
            if (File.Exists(mFile))
            {
                foreach (string line in File.ReadAllLines(mFile))
                {
                    string[] pair = line.Split(new char[] { '=' }, 2);
                    stored[pair[0]] = pair[1];
                }
            }
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                // a setting never saved keeps its default
                SettingsPropertyValue value = new SettingsPropertyValue(property);
                value.SerializedValue = stored.ContainsKey(property.Name) ? stored[property.Name] : property.DefaultValue;
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            List<string> lines = new List<string>();
            foreach (SettingsPropertyValue value in collection)
            {
                lines.Add(value.Name + "=" + value.SerializedValue);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(mFile));
            File.WriteAllLines(mFile, lines);
        }
    }
}
