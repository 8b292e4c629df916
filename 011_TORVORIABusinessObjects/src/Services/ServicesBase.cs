using System;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using TORVORIA.BusinessObjects.TORVORIAServices;
using TORVORIA.BusinessObjects.UI;
using TORVORIA.SharedServices.Exceptions;
using TORVORIA.DataAccess;
using log4net;

namespace TORVORIA.BusinessObjects.Services
{
	/// Base class for the data services.
    public abstract class ServicesBase
    {
        protected static readonly ILog log = LogManager.GetLogger(typeof(ReadData));
        protected bool useWebServices;
        protected TORVORIAServices.TORVORIAServices webServices;
        protected string username;
        protected string passwordHash;

        public ServicesBase()
        {
            username = "Unknown";
        }

        protected void InitializeData(bool useWebServicesForDBAccess, string userName, string pwdHash)
        {
            log4net.Config.XmlConfigurator.Configure();
            username = userName;
            passwordHash = pwdHash;
            useWebServices = useWebServicesForDBAccess;
            // As in BaseClasses.ServicesBase, the client is made only in web service mode: under
            // Mono a SOAP client switches the configuration system, and a host whose settings do
            // not come from its own exe's .config then loses its connection strings.
            if (useWebServicesForDBAccess)
            {
                webServices = new TORVORIAServices.TORVORIAServices();
                Utility.SetWebserviceUrl(ref webServices);
            }

        }

        /// <summary>
        /// Encrypts some data using AES-256 with the 32-byte key, as Utility.DecryptData reads it back.
        /// </summary>
        /// <param name="tData"></param>
        /// <returns></returns>
        protected byte[] EncryptData(byte[] tData)
        {
            byte[] key = new byte[32];
            byte[] initVector = new byte[16];

            TORVORIA.SharedServices.Encryption.Encryptor enc = new TORVORIA.SharedServices.Encryption.Encryptor(TORVORIA.SharedServices.Encryption.EncryptionAlgorithm.AES256);

            // Set the secret key for the algorithm.
            for (int x = 0; x < 32; x++)
            {
                key[x] = Convert.ToByte(Utility.encKey[x]);
            }

            // Set the initialization vector for the algorithm.
            for (int x = 0; x < 16; x++)
            {
                initVector[x] = Convert.ToByte(Utility.encIV[x]);
            }

            enc.IV = initVector;
            byte[] encBuffer = enc.Encrypt(tData, key);
            return encBuffer;
        }

        protected void WriteToDisk(DataSet ds, string fileName)
        {
            string myDocs = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\FenreRo\\Data\\" + username + "\\";

            if (!Directory.Exists(myDocs))
            {
                Directory.CreateDirectory(myDocs);
            }
            try
            {
                FileInfo file = new FileInfo(myDocs + fileName);
                if (file.Exists)
                {
                    file.Delete();
                }
                ds.WriteXml(myDocs + fileName);
            }
            catch (Exception ex)
            {
                log.Warn("ServicesBase::WriteToDisk -> Error", ex);
            }
        }

        protected void ReadFromDisk(DataSet ds, string fileName)
        {
            string myDocs = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\FenreRo\\Data\\" + username + "\\";
            ds.Clear();

            if (!Directory.Exists(myDocs))
            {
                return;
            }

            ds.ReadXml(myDocs + fileName);
            ds.AcceptChanges();
        }

        protected void WriteObjectToDisk(object ds, string fileName)
        {
            string myDocs = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\FenreRo\\Data\\" + username + "\\";

            if (!Directory.Exists(myDocs))
            {
                Directory.CreateDirectory(myDocs);
            }
            byte[] buffer = Serialize(ds);

            FileStream fs = new FileStream(myDocs + fileName, FileMode.Create);
            fs.Write(buffer, 0, buffer.Length);
            fs.Close();
        }

        protected void ReadObjectFromDisk(out object ds, string fileName)
        {
            string myDocs = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\FenreRo\\Data\\" + username + "\\";
            ds = null;

            if (!Directory.Exists(myDocs))
            {
                return;
            }

            if (File.Exists(myDocs + fileName))
            {
                FileStream fs = File.OpenRead(myDocs + fileName);
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, (int)fs.Length);
                fs.Close();

                ds = DeserializeObject(buffer);
            }
        }

        /// <summary>
        /// This code will seralize our object in memory into a byte arry, it returns an array of type byte.
        /// </summary>
        /// <param name="inputTable"></param>
        /// <returns></returns>
        protected byte[] Serialize(object inputTable)
        {
            // Create a new binary formatter
            IFormatter formatter = new BinaryFormatter();

            // Create an in-memory stream
            System.IO.MemoryStream ms = new System.IO.MemoryStream();

            // Serialize the object
            formatter.Serialize(ms, inputTable);

            // Get the buffer from the stream
            byte[] buffer = ms.GetBuffer();

            return buffer;
        }

        /// <summary>
        /// This code takes a byte in and then puts it into an object where we will convert it to the appropriate type.
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        protected object DeserializeObject(byte[] buffer)
        {
            // create a new formatter
            IFormatter formatter = new BinaryFormatter();

            // create a memory stream
            System.IO.Stream stream = new System.IO.MemoryStream();

            // write our buffer to the memory stream
            stream.Write(buffer, 0, buffer.Length);
            // reset the position
            stream.Position = 0;

            // read the object back
            object ds = formatter.Deserialize(stream);

            stream.Close();
            return ds;
        }
    }
}
