using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Configuration;
using System.Runtime.Serialization.Formatters.Binary;
using TORVORIA.BusinessObjects.Entities.Settings;
using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.BusinessObjects.BaseClasses
{
    /// <summary>
    /// This is a base class for the entity classes.
    /// </summary>
    public abstract class EntityBase : ServicesBase
        {
        protected const int START_ATTEMPT = 0;
        protected const int MAX_ATTEMPT = 5;
        protected const string delimiter = "|";

        protected ClientReadData dataReader;
        protected ClientWriteData dataWriter;
        protected DesktopClientAppSettings appSettings;

        protected string dataDirectory;
        protected string dataPath;
        protected string torvoriaDataFolder;//FOR LOCATING SERVER DATA FOLDER
        protected string torvoriaAudioFolder;//FOR LOCATING SERVER AUDIO FOLDER
        protected string torvoriaDocumentFolder;//FOR LOCATING SERVER DOCUMENT FOLDER
        protected string torvoriaTemplateFolder;//FOR LOCATING SERVER TEMPLATE FOLDER
        protected string torvoriaShadowCopyFolder;//FOR LOCATING SERVER SHADOWCOPY FOLDER
        protected string torvoriaDocumentPendingFolder;

        private bool serverMode;

        private Boolean writeActive = true;

        public EntityBase()
            {
            log4net.Config.XmlConfigurator.Configure();
            this.serverMode = false;
            if (ConfigurationManager.AppSettings["ServerMode"] != null && ConfigurationManager.AppSettings["ServerMode"].ToLower() == "true")
                {
                this.serverMode = true;
                }
            }//END OF CONSTRUCTOR


        //the following variables and methods are for creating the JSON string
        private StringBuilder jsonString;
        private Boolean jsonStarted;
        private Boolean jsonEnded;
        private Boolean isFirstColumn = true;


        /// <summary>
        /// Initializes the jsonify.
        /// </summary>
        protected void StartJSONify()
            {
            this.jsonString = new StringBuilder();
            this.jsonString.Append("{ ");
            this.jsonStarted = true;
            this.jsonEnded = false;
            this.isFirstColumn = true;
            }//END OF METHOD


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected void AddJSONColumn(String name, Int64 value)
            {
            this.AddJSONColumn(name, value.ToString());
            }//END OF AddJSONColumn


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected void AddJSONColumn(String name, UInt64 value)
            {
            this.AddJSONColumn(name, value.ToString());
            }//END OF AddJSONColumn


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected void AddJSONColumn(String name, Int64? value)
            {
            if (value.HasValue)
                {
                this.AddJSONColumn(name, value.Value.ToString());
                }
            else
                {
                this.AddJSONColumn(name, "");
                }
            }//END OF AddJSONColumn


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected void AddJSONColumn(String name, UInt64? value)
            {
            if (value.HasValue)
                {
                this.AddJSONColumn(name, value.Value.ToString());
                }
            else
                {
                this.AddJSONColumn(name, "");
                }
            }//END OF AddJSONColumn


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected void AddJSONColumn(String name, Char value)
            {
            this.AddJSONColumn(name, value.ToString());
            }//END OF AddJSONColumn


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected void AddJSONColumn(String name, Int32 value)
            {
            this.AddJSONColumn(name, value.ToString());
            }//END OF AddJSONColumn


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected void AddJSONColumn(String name, UInt32 value)
            {
            this.AddJSONColumn(name, value.ToString());
            }//END OF AddJSONColumn


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected void AddJSONColumn(String name, Int32? value)
            {
            if (value.HasValue)
                {
                this.AddJSONColumn(name, value.Value);
                }
            else
                {
                this.AddJSONColumn(name, "");
                }
            }//END OF AddJSONColumn


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected void AddJSONColumn(String name, UInt32? value)
            {
            if (value.HasValue)
                {
                this.AddJSONColumn(name, value.Value);
                }
            else
                {
                this.AddJSONColumn(name, "");
                }
            }//END OF AddJSONColumn


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected void AddJSONColumn(String name, Boolean value)
            {
            this.AddJSONColumn(name, (value == true) ? 1 : 0);
            }//END OF AddJSONColumn


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected void AddJSONColumn(String name, DateTime value)
            {
            this.AddJSONColumn(name, value.ToString("dd/MM/yyyy HH:mm:ss"));
            }//END OF AddJSONColumn


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected void AddJSONColumn(String name, DateTime? value)
            {
            if (value.HasValue)
                {
                this.AddJSONColumn(name, value.Value);
                }
            else
                {
                this.AddJSONColumn(name, "");
                }
            }//END OF AddJSONColumn


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        protected void AddJSONColumn(String name, String value)
            {
            this.AddJSONColumn(name, value, false);
            }//END OF AddJSONColumn


        /// <summary>
        /// Adds the name-value pair to the JSON string being constructed.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        /// <param name="isClass">if set to <c>true</c> [is class].</param>
        protected void AddJSONColumn(String name, String value, Boolean isClass)
            {
            // Sanity checks
            if (this.jsonStarted == false)
                {
                throw new Exception("StartJSONify has not been called!");
                }
            if (this.jsonEnded == true)
                {
                throw new Exception("EndJSONify has already been called!");
                }

            // Add JSON column delimiter if not first column
            if (this.isFirstColumn == false)
                {
                this.jsonString.Append(", ");
                }

            // Add JSON column
            this.jsonString.Append("\"").Append(name).Append("\": ");
            if (isClass == false)
            {
                this.jsonString.Append("\"").Append(value).Append("\"");
            }
            else
            {
                this.jsonString.Append(value);
            }

            // Clear 'is first column'
            this.isFirstColumn = false;
            }//END OF AddJSONColumn


        /// <summary>
        /// Ends the jsonify.
        /// </summary>
        protected void EndJSONify()
            {
            this.jsonString.Append(" }");
            this.jsonEnded = true;
            }//END OF METHOD


        /// <summary>
        /// Gets the JSON string.
        /// </summary>
        /// <value>
        /// The json string.
        /// </value>
        protected String JSONString
            {
            get
                {
                if (this.jsonEnded == false)
                    {
                    throw new Exception("JSON string has not been constructed!");
                    }

                return this.jsonString.ToString();
                }
            }//END OF PROPERTY



        // The following code is for each child class to instantiate the same as
        // calling a class constructor
        /// <summary>
        /// Initializes the specified username.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="filename">The filename.</param>
        /// <param name="useWebServices">The use web services.</param>
        /// <param name="pwdHash">The password hash.</param>
        protected void Initialize(String username, String filename, Boolean useWebServices, String pwdHash)
            {
            if (this.serverMode)
                {
                writeActive = false;
                return;
                }

            dataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\FenreRo\\Data\\" + username + "\\";
            dataPath = dataDirectory + filename;

            // Check if path exists
            if (!(Directory.Exists(dataDirectory)))
                {
                Directory.CreateDirectory(dataDirectory);
                }

            // Instantiate DataAccess Reader and Writer
            this.dataReader = new ClientReadData(useWebServices, username, pwdHash);
            this.dataWriter = new ClientWriteData(useWebServices, username, pwdHash);

            // Initialize any locally defined variables
            this.InitializeData(useWebServices, username, pwdHash);
            }//END OF METHOD


        /// <summary>
        /// Initializes the local server paths.  This is called by each entity class and allows access to the service apps paths.
        /// </summary>
        /// <param name="useWebServices">The use web services.</param>
        /// <param name="username">The username.</param>
        /// <param name="pwdHash">The password hash.</param>
        protected void Initialize(Boolean useWebServices, String username, String pwdHash)
            {
            // Instantiate DataAccess Reader and Writer
            this.dataReader = new ClientReadData(useWebServices, username, pwdHash);
            this.dataWriter = new ClientWriteData(useWebServices, username, pwdHash);

            this.InitializeData(useWebServices, username, pwdHash);

            this.appSettings = new DesktopClientAppSettings();
            String baseDirectory = this.appSettings.BaseDirectory;
            this.torvoriaDataFolder = baseDirectory + "Data\\" + username + "\\";
            this.torvoriaAudioFolder = baseDirectory + "Dictations\\" + username + "\\";
            this.torvoriaDocumentFolder = baseDirectory + "Documents\\" + username + "\\";
            this.torvoriaTemplateFolder = baseDirectory + "Templates\\" + username + "\\";
            this.torvoriaShadowCopyFolder = baseDirectory + "ShadowCopy\\" + username + "\\";

            torvoriaDocumentPendingFolder = torvoriaDocumentFolder + "Pending\\";

            }//END OF METHOD


        /// <summary>
        /// Initializes the specified filename.
        /// </summary>
        /// <param name="filename">The filename.</param>
        protected void Initialize(String filename)
            {
            if (this.serverMode)
                {
                this.writeActive = false;
                return;
                }

            dataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\FenreRo\\Data\\";
            dataPath = dataDirectory + filename;

            // Check if path exists
            if (!(Directory.Exists(dataDirectory)))
                {
                Directory.CreateDirectory(dataDirectory);
                }
            }//END OF METHOD



        /// <summary>
        /// Initializes the path.
        /// </summary>
        /// <param name="directory">The directory.</param>
        /// <param name="filename">The filename.</param>
        protected void InitializePath(String directory, String filename)
            {
            this.writeActive = true;
            dataDirectory = directory;
            dataPath = dataDirectory + filename;

            // Check if path exists
            if (!(Directory.Exists(dataDirectory)))
                {
                Directory.CreateDirectory(dataDirectory);
                }
            }//END OF METHOD


        /// <summary>
        /// Serializes the object data to disk.
        /// </summary>
        /// <param name="input">The input.</param>
        protected void SaveObject(Object input)
            {
            if (this.writeActive == false)
                {
                return;
                }

            // Serialize object 
            byte[] buffer = Serialize(input);

            // Open file and write buffer to disk
            FileStream fs = new FileStream(dataPath, FileMode.Create);
            fs.Write(buffer, 0, buffer.Length);
            fs.Close();
            }//END OF METHOD



        /// <summary>
        /// Loads the object data from disk.
        /// </summary>
        protected Object LoadObject()
            {
            if (this.writeActive == false)
                {
                return (null);
                }
            try
                {
                if (File.Exists(dataPath))
                    {
                    // Open the file and read it into a buffer
                    FileStream fs = File.OpenRead(dataPath);
                    byte[] buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, (Int32)fs.Length);
                    fs.Close();

                    // Deserialize buffer and return object
                    return (DeserializeObject(buffer));
                    }
                else
                    {
                    return (null);
                    }
                }
            catch (Exception ex)
                {
                log.Error("BaseEntity::LoadObject -> Exception", ex);
                return (null);
                }
            }//END OF METHOD


        /// <summary>
        /// Serializes the specified input table.
        /// </summary>
        /// <param name="inputTable">The input table.</param>
        protected byte[] Serialize(Object inputTable)
            {
            return (Utility.Serialize(inputTable));
            }//END OF METHOD

        /// <summary>
        /// Deserializes the specified buffer.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        protected Hashtable Deserialize(byte[] buffer)
            {
            BinaryFormatter bin = new BinaryFormatter();
            Stream stream = new MemoryStream();
            stream.Write(buffer, 0, buffer.Length);
            stream.Position = 0;
            Hashtable obj = (Hashtable)bin.Deserialize(stream);
            stream.Close();
            return (obj);
            }//END OF METHOD

        /// <summary>
        /// Deserializes the object.
        /// </summary>
        /// <param name="buffer">The buffer.</param>
        protected Object DeserializeObject(byte[] buffer)
            {
            BinaryFormatter bin = new BinaryFormatter();
            Stream stream = new MemoryStream();
            stream.Write(buffer, 0, buffer.Length);
            stream.Position = 0;
            Object obj = bin.Deserialize(stream);
            stream.Close();
            return (obj);
            }//END OF METHOD
        }
}
