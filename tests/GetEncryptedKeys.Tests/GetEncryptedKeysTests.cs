using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PrireVik.Simulation.Tools.Utilities.Tests
{
    public class GetEncryptedKeysTests
    {
        private const string Keys = "<Key id=\"0\">AAECAwQFBgcICQoLDA0ODw==</Key><Key id=\"1\">EBESExQVFhcYGRobHB0eHw==</Key>"
            + "<Key id=\"2\">ICEiIyQlJicoKSorLC0uLw==</Key><Key id=\"3\">MDEyMzQ1Njc4OTo7PD0+Pw==</Key>"
            + "<Key id=\"4\">QEFCQ0RFRkdISUpLTE1OTw==</Key>";

        [Theory]
        [InlineData(Keys, true)]
        [InlineData("", false)]
        public void LoadEnablesGenerateOnlyWhenTheFileHoldsKeys(string keys, bool enabled)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<Keys><Kep>" + keys + "</Kep><Kdk>" + keys + "</Kdk></Keys>");
            using (GetEncryptedKeys form = new GetEncryptedKeys())
            {
                Field<TextBox>(form, "FilePathTxt").Text = path;
                Click(form, "btnLoad_Click");

                Assert.Equal(enabled, Field<Button>(form, "btnGenKeys").Enabled);
            }
            File.Delete(path);
        }

        private static T Field<T>(Form form, string name)
        {
            return (T)typeof(GetEncryptedKeys).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Click(Form form, string handler)
        {
            typeof(GetEncryptedKeys).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, System.EventArgs.Empty });
        }
    }
}
