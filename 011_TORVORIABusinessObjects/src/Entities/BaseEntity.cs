/*
 * Persists one serialized object per file, either under the user's Personal folder (a per-user or
 * shared FenreRo\Data folder) or under a directory the caller gives. Subclasses must call
 * Initialize or InitializePath before SaveObject or LoadObject, because those calls set dataPath.
 * When the ServerMode app setting is "true", Initialize clears writeActive, so saving does nothing
 * and loading returns null. InitializePath sets writeActive back to true. Objects are written
 * through Utility.Serialize and read back with BinaryFormatter.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;
using System.Configuration;

using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.BusinessObjects.Entities
{
  public abstract class BaseEntity
  {
    protected const string delimiter = "|";

    /// <summary>
    /// Read once in the constructor; only the exact string "true" for ServerMode turns it on.
    /// </summary>
    private bool serverMode = false;

    protected ReadData dataReader;
    protected WriteData dataWriter;

    protected string dataDirectory;
    protected string dataPath;

    public BaseEntity()
    {
      // Runs on every construction of any derived entity.
      log4net.Config.XmlConfigurator.Configure();
      serverMode = false;

      if (ConfigurationSettings.AppSettings["ServerMode"] != null && ConfigurationSettings.AppSettings["ServerMode"] == "true")
      {
        serverMode = true;
      }
    }

    /// <summary>
    /// Gates SaveObject and LoadObject; only Initialize in server mode sets it false.
    /// </summary>
    private bool writeActive = true;

    protected void Initialize(string username, string filename)
    {
      if (serverMode == true)
      {
        writeActive = false;
        return;
      }

      dataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FenreRo\Data" + @"\" + username + @"\";
      dataPath = dataDirectory + filename;

      if (!Directory.Exists(dataDirectory)) {Directory.CreateDirectory(dataDirectory);}
    }

    protected void Initialize(string filename) // for GenericEntity constructor
    {
      if (serverMode == true)
      {
        writeActive = false;
        return;
      }

      dataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FenreRo\Data" + @"\";
      dataPath = dataDirectory + filename;

      if (!Directory.Exists(dataDirectory)) {Directory.CreateDirectory(dataDirectory);}
    }

    // version of above for direct file access
    protected void InitializePath(string directory, string filename)
    {
      // Set true regardless of server mode, so storage at an explicit path still reads and writes
      // on a server.
      writeActive = true;
      
      dataDirectory = directory;
      // The directory must end with a separator because the filename is appended directly; "C:\d"
      // + "f.dat" gives "C:\df.dat".
      dataPath = dataDirectory + filename;

      if (!Directory.Exists(dataDirectory)) {Directory.CreateDirectory(dataDirectory);}
    }

    protected void SaveObject(object input)
    {
      if (!writeActive)
        return;

      byte[] buffer = Serialize(input);
      // FileMode.Create truncates an existing file, so each save replaces the whole stored object.
      FileStream aFile = new FileStream(this.dataPath, FileMode.Create);
      aFile.Write(buffer,0,buffer.Length);
      aFile.Close();
    }

    protected object LoadObject()
    {
      if (!writeActive)
        return null;

      try
      {
        // A missing file yields null, which callers treat as empty state.
        if (File.Exists(this.dataPath))
        {
          // Open the file
          FileStream aFile = File.OpenRead(this.dataPath);
          // Read the contents of the file
          byte[] buffer = new byte[aFile.Length];
          aFile.Read(buffer, 0, (int)aFile.Length);
          aFile.Close();	

          return DeserializeObject(buffer);
        }
        else
          return null;
      }
      catch(Exception e)
      {
        // Any read or deserialization error is logged and reported as null, the same result as a
        // missing file.
        log.Error("BaseEntity::LoadObject -> Exception",e);
        return null;
      }
    }

    protected static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(BaseEntity));

    protected byte[] Serialize(object inputTable)
    {
      return Utility.Serialize(inputTable);
    }

    protected Hashtable Deserialize(byte[] buffer)
    {
      IFormatter f = new BinaryFormatter();

      Stream stream = new MemoryStream();
      stream.Write(buffer, 0, buffer.Length);
      stream.Position = 0;

      // Throws InvalidCastException if the stored object is not a Hashtable.
      Hashtable results = (Hashtable)f.Deserialize(stream);
      stream.Close();

      return results;
    }

    protected object DeserializeObject(byte[] buffer)
    {
      log.Debug("name: " + Assembly.GetExecutingAssembly().FullName);
      log.Debug("version: " + Assembly.GetExecutingAssembly().GetName().Version.ToString());
      log.Debug("buffer: " + buffer.ToString());

      IFormatter f = new BinaryFormatter();
      
      Stream stream = new MemoryStream();
      stream.Write(buffer, 0, buffer.Length);
      stream.Position = 0;
      
      object results = f.Deserialize(stream);
      stream.Close();

      return results;
    }
  }
}
