/*
 * Keeps a per-user map from practitioner ID to a tag string, stored as DemographicTags.dat in that
 * user's data folder. The constructor loads the map, or starts an empty one when the file is
 * missing. Every UpdateTag rewrites the whole file, and GetTag returns an empty string for unknown
 * IDs.
 */
using System.Collections;
using System.IO;

namespace TORVORIA.BusinessObjects.Entities
{
  public class DemographicTags : BaseEntity
  {
    Hashtable tags;

    public DemographicTags(string username)
    {
      Initialize(username, "DemographicTags.dat");

      LoadVariables();
    }

    public void UpdateTag(int practitionerID, string tagData)
    {
      // Remove then Add acts as an overwrite; Hashtable.Add on an existing key would throw.
      if (tags.ContainsKey(practitionerID))
      {
        tags.Remove(practitionerID);
        tags.Add(practitionerID,tagData);
      }
      else
      {
        tags.Add(practitionerID,tagData);
      }

      SaveVariables();
    }

    public string GetTag(int practitionerID)
    {
      if (tags.ContainsKey(practitionerID))
      {
        return (string)tags[practitionerID];
      }

      return "";
    }


    private void SaveVariables()
    {
      byte[] buffer = Serialize(tags);
      FileStream aFile = new FileStream(dataPath, FileMode.Create);
      aFile.Write(buffer,0,buffer.Length);
      aFile.Close();
    }

    private void LoadVariables()
    {
      if (File.Exists(this.dataPath))
      {
        // Open the file
        FileStream aFile = File.OpenRead(this.dataPath);
        // Read the contents of the file
        byte[] buffer = new byte[aFile.Length];
        aFile.Read(buffer, 0, (int)aFile.Length);
        aFile.Close();	

        tags = (Hashtable)DeserializeObject(buffer);
      }
      else
      {
        tags = new Hashtable();
      }
    }
  }
}
