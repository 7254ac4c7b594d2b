/*
 * A Windows Forms tool that turns two sets of Base64 keys from an XML file into service-encrypted
 * keys saved as hex. Browse puts a file path in the text box. Load parses that file into two
 * dictionaries keyed by id, and it enables Generate only after a successful load. Generate reads
 * ids 0 to 4 from both dictionaries and sends the KDKs and then the KEPs as two batches through
 * EncryptKeys. EncryptKeys calls the crypto service, keeps the keys that came back without errors,
 * and sorts them by id. Generate then writes both lists to EncryptedKeys.xml.
 */
using PrireVik.Cryptography.Services;
using PrireVik.Cryptography.Services.CryptoData;
using PrireVik.Cryptography.Services.CryptoResults;
using PrireVik.Simulation.Tools.Utilities.FENVONEX;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace PrireVik.Simulation.Tools.Utilities
{
    public partial class GetEncryptedKeys : Form
    {
        /// <summary>
        /// Maps the integer id attribute of each Kep/Key element to its decoded bytes; Load fills
        /// it and Generate reads it.
        /// </summary>
        private Dictionary<int, byte[]> kepList = new Dictionary<int, byte[]>();
        /// <summary>
        /// Same as kepList, filled from the Kdk/Key elements.
        /// </summary>
        private Dictionary<int, byte[]> kdkList = new Dictionary<int, byte[]>();
        public GetEncryptedKeys()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Multiselect = false;
            openFile.RestoreDirectory = true;
            // The dialog starts in the folder that holds the running executable.
            openFile.InitialDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                FilePathTxt.Text = openFile.FileName;
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, DTDs or entities that the file references from outside are not
            // fetched.
            doc.XmlResolver = null;
            // If the path is bad or the XML is malformed, this call throws before the dictionaries
            // are cleared, so the keys from the previous load stay in place.
            doc.Load(FilePathTxt.Text);

            // Clearing first keeps ids from a previously loaded file out of the new set.
            this.kepList.Clear();
            this.kdkList.Clear();

            XmlNodeList kepNodes = doc.DocumentElement.SelectNodes("Kep/Key");
            foreach (XmlNode key in kepNodes)
            {
                // Each Key element needs an integer id attribute and Base64 text; for example,
                // id="2" lands at kepList[2]. A repeated id within one section makes Add throw.
                this.kepList.Add(Convert.ToInt32(key.Attributes["id"].Value), Convert.FromBase64String(key.InnerText));
            }
            XmlNodeList kdkNodes = doc.DocumentElement.SelectNodes("Kdk/Key");
            foreach (XmlNode key in kdkNodes)
            {
                this.kdkList.Add(Convert.ToInt32(key.Attributes["id"].Value), Convert.FromBase64String(key.InnerText));
            }
            // Generation is enabled only when both sections hold ids 0 to 4, the ids it reads.
            btnGenKeys.Enabled = Enumerable.Range(0, 5).All(id => this.kepList.ContainsKey(id) && this.kdkList.ContainsKey(id));
        }

        private void btnGenKeys_Click(object sender, EventArgs e)
        {
            List<KeyData> keysToEncrypt = new List<KeyData>();
            List<EncryptedKey> encryptedKeps = null;
            List<EncryptedKey> encryptedKdks = null;
            
            for (int i = 0; i < 5; i++)
            {
                KeyData data = new KeyData();
                // BitConverter uses machine byte order, so on a little-endian machine the id 2
                // becomes {2,0,0,0}.
                data.KeyId = BitConverter.GetBytes(i);
                data.Key = kdkList[i];
                data.KeyType = KeyType.KeyDerivationKeyVersion10;
                keysToEncrypt.Add(data);
            }
            // Each EncryptKeys call makes its own service clients and retries on its own.
            encryptedKdks = EncryptKeys(keysToEncrypt);

            // The list can be reused because EncryptKeys has already returned.
            keysToEncrypt.Clear();
            for (int i = 0; i < 5; i++)
            {
                KeyData data = new KeyData();
                data.KeyId = BitConverter.GetBytes(i);
                // Load enables Generate only when both sections hold ids 0 to 4, so this lookup
                // and the one in the KDK loop above find their keys.
                data.Key = kepList[i];
                data.KeyType = KeyType.KeyEncryptionKey;
                keysToEncrypt.Add(data);
            }
            encryptedKeps = EncryptKeys(keysToEncrypt);

            //Write results
            XmlTextWriter writer = new XmlTextWriter("EncryptedKeys.xml", System.Text.Encoding.UTF8);
            writer.WriteStartDocument();
            writer.WriteStartElement("LoaderSettings");
            writer.WriteStartElement("EncryptedKep");
            foreach (var key in encryptedKeps)
            {
                writer.WriteStartElement("Key");
                // Only the first byte of KeyId is written, which equals the id for 0 to 4 on
                // little-endian machines.
                writer.WriteAttributeString("Id", key.KeyId[0].ToString());
                // Keys are written as lowercase hex, while the input keys were Base64.
                writer.WriteString(ConvertByteArrayToHexString(key.Key));
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteStartElement("EncryptedKdk");
            foreach (var key in encryptedKdks)
            {
                writer.WriteStartElement("Key");
                writer.WriteAttributeString("Id", key.KeyId[0].ToString());
                writer.WriteString(ConvertByteArrayToHexString(key.Key));
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
        }

        private List<EncryptedKey> EncryptKeys(List<KeyData> aesKeys)
        {
            List<EncryptedKey> encryptKeys = new List<EncryptedKey>();
            List<EncryptKeyResults> encryptKeysResults = null;
            // A failed call is tried again, up to three calls per batch; the third failure is shown
            // to the user.
            for (int i = 0; i < 3; i++)
            {
                // A new client is made on each attempt because a client that has faulted can't be
                // reopened. The string names an endpoint in the application configuration.
                CryptoServiceClient client = new CryptoServiceClient("BasicHttpBinding_ICryptoService");
                try
                {
                    client.Open();
                    // Blocking on Result keeps the form waiting until the call ends, and errors
                    // arrive wrapped in an AggregateException, which is why the message uses
                    // GetBaseException.
                    encryptKeysResults = Task.Run(() => client.EncryptKeysBatch(aesKeys.ToArray())).Result.ToList();
                    break;
                }
                catch (Exception ex)
                {
                    if (i == 2)
                    {
                        MessageBox.Show("The crypto service call failed: " + ex.GetBaseException().Message);
                    }
                    continue;
                }
                finally
                {
                    // A faulted client can't be closed, only aborted.
                    if (client.State == CommunicationState.Faulted)
                    {
                        client.Abort();
                    }
                    else
                    {
                        client.Close();
                    }
                }
            }

            // The results stay null only when all three attempts fail; the empty list returned
            // then leaves that output section empty.
            if(encryptKeysResults != null)
            {
                foreach (var keyResult in encryptKeysResults)
                {
                    // Keys that come back with errors are left out, so the output may hold fewer
                    // than five entries; the user is told how many.
                    if (keyResult.CryptoErrors == null || keyResult.CryptoErrors.Length == 0)
                    { //Save the encryptedKey
                        encryptKeys.Add(keyResult.EncryptedKey);
                    }
                }
                if (encryptKeys.Count < encryptKeysResults.Count)
                {
                    // For example, five results with one error give "could not encrypt 1 of the 5
                    // KeyEncryptionKey keys".
                    MessageBox.Show(String.Format("The crypto service could not encrypt {0} of the {1} {2} keys.", encryptKeysResults.Count - encryptKeys.Count, encryptKeysResults.Count, aesKeys[0].KeyType));
                }
            }

            return OrderEncryptkeys(encryptKeys);
        }

        /// <summary>
        /// Bubble sort by KeyId read as a 32-bit integer, in ascending order; for example, ids
        /// 3,1,2 become 1,2,3. The input list is sorted in place and a copy is returned. Any KeyId
        /// shorter than four bytes makes ToInt32 throw.
        /// </summary>
        private List<EncryptedKey> OrderEncryptkeys(List<EncryptedKey> encryptkeys)
        {
            EncryptedKey temp;
            for (int pass = 0; pass < encryptkeys.Count - 1; pass++)
            {
                for (int j = 0; j < encryptkeys.Count - pass - 1; j++)
                {
                    if (BitConverter.ToInt32(encryptkeys[j].KeyId, 0) > BitConverter.ToInt32(encryptkeys[j+1].KeyId, 0))
                    {
                        temp = encryptkeys[j];
                        encryptkeys[j] = encryptkeys[j + 1];
                        encryptkeys[j + 1] = temp;
                    }
                }
            }
            return encryptkeys.ToList();
        }

        /// <summary>
        /// Turns each byte into two lowercase hex digits, so {0x0A,0xFF} becomes "0aff"; a null
        /// buffer gives an empty string.
        /// </summary>
        private string ConvertByteArrayToHexString(byte[] buffer)
        {
            if (buffer != null)
            {
                var sb = new StringBuilder(buffer.Length * 2);

                foreach (byte b in buffer)
                {
                    sb.AppendFormat("{0:x2}", b);
                }
                return sb.ToString();
            }
            return String.Empty;
        }
    }
}
