/*
 * Tests the GetEncryptedKeys form by writing a keys XML file to a temp path, loading it through
 * the form's private handlers reached by reflection, then checking the Generate button and the
 * EncryptedKeys.xml written to the working directory. A class fixture starts the crypto service
 * process under mono before a class's tests and kills it afterwards. Generate runs the form on its
 * own STA thread, where a timer counts and closes other open forms. Output is checked by AES-ECB
 * decryption under the KeyEncryptionKey from the service assembly's config.
 */
using PrireVik.Cryptography.Services.CryptoData;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace PrireVik.Simulation.Tools.Utilities.Tests
{
    /// <summary>
    /// Starts the crypto service stand-in for the tests of a class, and ends it after them.
    /// </summary>
    public class CryptoServiceFixture : IDisposable
    {
        /// <summary>
        /// The assembly that defines KeyData is both started as the service and read for its
        /// config, so both must be the same file.
        /// </summary>
        public static readonly string Service = typeof(KeyData).Assembly.Location;
        private readonly Process process;

        public CryptoServiceFixture()
        {
            // The quotes keep a path with spaces as one argument, and output is redirected so the
            // next line can block until the service speaks; if it dies first, ReadLine returns
            // null and the tests run anyway.
            process = Process.Start(new ProcessStartInfo("mono", "\"" + Service + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // The stand-in prints its address once it listens.
            process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // Waiting for exit ensures the old process is gone before a later class or the
            // no-service test runs.
            process.Kill();
            process.WaitForExit();
            process.Dispose();
        }
    }

    /// <summary>
    /// xUnit runs classes of one collection one after another, so the service-less class never
    /// overlaps this fixture's process or this class's EncryptedKeys.xml.
    /// </summary>
    [Collection("CryptoService")]
    public class GetEncryptedKeysTests : IClassFixture<CryptoServiceFixture>
    {
        /// <summary>
        /// The ids are unsorted: RandomKeys(5) inserts 3, 0, 4, 1, 2, yet the test expects 0 to 4
        /// in the file, so ascending output order is checked.
        /// </summary>
        private static readonly int[] Ids = { 3, 0, 4, 1, 2 };
        private static readonly Random Random = new Random();

        [Theory]
        [InlineData(5, 5, true)]
        [InlineData(5, 0, false)]
        [InlineData(0, 0, false)]
        public void LoadEnablesGenerateOnlyWhenBothSectionsHoldKeys(int kepCount, int kdkCount, bool enabled)
        {
            using (GetEncryptedKeys form = LoadForm(RandomKeys(kepCount), RandomKeys(kdkCount)))
            {
                Assert.Equal(enabled, Field<Button>(form, "btnGenKeys").Enabled);
            }
        }

        /// <summary>
        /// A 10-byte key is not a multiple of 16, so the service returns a CryptoError for id 2;
        /// one message and no id 2 in EncryptedKep are expected, while 16 bytes gives none and all
        /// five.
        /// </summary>
        [Theory]
        [InlineData(16, new[] { 0, 1, 2, 3, 4 }, 0)]
        [InlineData(10, new[] { 0, 1, 3, 4 }, 1)]
        public void GenerateWritesTheKeysTheServiceEncrypted(int kepTwoLength, int[] kepIds, int messages)
        {
            Dictionary<int, byte[]> kep = RandomKeys(5);
            Dictionary<int, byte[]> kdk = RandomKeys(5);
            kep[2] = RandomBytes(kepTwoLength);
            Assert.Equal(messages, Generate(kep, kdk));

            byte[] keyEncryptionKey = Convert.FromBase64String(ConfigurationManager.OpenExeConfiguration(CryptoServiceFixture.Service).AppSettings.Settings["KeyEncryptionKey"].Value);
            XElement file = XElement.Load("EncryptedKeys.xml");
            AssertEncrypted(kep, kepIds, file.Element("EncryptedKep"), keyEncryptionKey);
            AssertEncrypted(kdk, new[] { 0, 1, 2, 3, 4 }, file.Element("EncryptedKdk"), keyEncryptionKey);
        }

        /// <summary>
        /// Loads the keys and clicks Generate, closing each message box it shows; returns how many it showed.
        /// </summary>
        public static int Generate(Dictionary<int, byte[]> kep, Dictionary<int, byte[]> kdk)
        {
            // Deleting first keeps an earlier test's file from passing this one; a missing file is
            // no error.
            File.Delete("EncryptedKeys.xml");
            // As in the program, the form lives on a thread of its own, not on the test runner's pool thread.
            Exception error = null;
            int messages = 0;
            // An exception on the new thread could not fail the test directly, so Record.Exception
            // captures it for the Assert after Join.
            Thread thread = new Thread(() => error = Record.Exception(() =>
            {
                using (GetEncryptedKeys form = LoadForm(kep, kdk))
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // This timer ticks only when the thread pumps messages, which during the
                    // synchronous click means inside a modal dialog's loop.
                    timer.Tick += (sender, e) =>
                    {
                        foreach (Form message in Application.OpenForms.Cast<Form>().Where(open => open != form).ToList())
                        {
                            messages++;
                            message.Close();
                        }
                    };
                    timer.Start();
                    Click(form, "btnGenKeys_Click");
                }
            }));
            // Windows Forms expects a single-threaded apartment for its UI thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            Assert.Null(error);
            return messages;
        }

        private static void AssertEncrypted(Dictionary<int, byte[]> loaded, int[] ids, XElement section, byte[] keyEncryptionKey)
        {
            // Ids are compared as strings in document order, so a missing, extra or reordered key
            // fails here.
            Assert.Equal(ids.Select(id => id.ToString()), section.Elements("Key").Select(key => (string)key.Attribute("Id")));
            using (Aes aes = Aes.Create())
            {
                aes.Key = keyEncryptionKey;
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.None;
                foreach (XElement key in section.Elements("Key"))
                {
                    // Each pair of hex digits becomes one byte, e.g. "0AFF" gives 0x0A, 0xFF.
                    byte[] encrypted = Enumerable.Range(0, key.Value.Length / 2).Select(i => Convert.ToByte(key.Value.Substring(i * 2, 2), 16)).ToArray();
                    Assert.Equal(loaded[(int)key.Attribute("Id")], aes.CreateDecryptor().TransformFinalBlock(encrypted, 0, encrypted.Length));
                }
            }
        }

        private static GetEncryptedKeys LoadForm(Dictionary<int, byte[]> kep, Dictionary<int, byte[]> kdk)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<Keys>" + Section("Kep", kep) + Section("Kdk", kdk) + "</Keys>");
            GetEncryptedKeys form = new GetEncryptedKeys();
            Field<TextBox>(form, "FilePathTxt").Text = path;
            Click(form, "btnLoad_Click");
            File.Delete(path);
            return form;
        }

        private static string Section(string name, Dictionary<int, byte[]> keys)
        {
            // For example, keys {3: b} give <Kep><Key id="3">base64 of b</Key></Kep>; no keys give
            // <Kep></Kep>.
            return "<" + name + ">" + string.Concat(keys.Select(key => "<Key id=\"" + key.Key + "\">" + Convert.ToBase64String(key.Value) + "</Key>")) + "</" + name + ">";
        }

        public static Dictionary<int, byte[]> RandomKeys(int count)
        {
            return Ids.Take(count).ToDictionary(id => id, id => RandomBytes(16));
        }

        private static byte[] RandomBytes(int length)
        {
            byte[] bytes = new byte[length];
            Random.NextBytes(bytes);
            return bytes;
        }

        private static T Field<T>(Form form, string name)
        {
            // GetField yields null for an unknown name, so a renamed field fails here with a
            // NullReferenceException.
            return (T)typeof(GetEncryptedKeys).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Click(Form form, string handler)
        {
            // The handler runs synchronously on the calling thread with a null sender.
            typeof(GetEncryptedKeys).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }

    /// <summary>
    /// Runs without the crypto service stand-in: the collection keeps it from running beside the other class.
    /// </summary>
    [Collection("CryptoService")]
    public class GetEncryptedKeysWithoutServiceTests
    {
        [Fact]
        public void GenerateTellsTheUserWhenTheServiceCannotBeReached()
        {
            // No fixture here, so no service is running; exactly two dialogs and a file with no
            // Key elements are expected.
            Assert.Equal(2, GetEncryptedKeysTests.Generate(GetEncryptedKeysTests.RandomKeys(5), GetEncryptedKeysTests.RandomKeys(5)));
            Assert.Empty(XElement.Load("EncryptedKeys.xml").Descendants("Key"));
        }
    }
}
