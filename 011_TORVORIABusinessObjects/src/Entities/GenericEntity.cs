/*
 * Provides a file-backed key/value store whose entries are StorageItem wrappers carrying an expiry
 * time. Each GenericEntity maps to a file named GenStorage + type + .dat, either in the shared
 * data folder under Personal or in a given directory. Most operations reload the table from disk
 * before acting and save the whole table afterwards, so separate instances using the same file see
 * each other's writes. ContainsKey and Pop drop expired entries, and AddEntity stamps each entry
 * with now plus storageExpires seconds.
 */
using System;
using System.Collections;

namespace TORVORIA.BusinessObjects.Entities
{
	/// <summary>
	/// stored entities have a time component
  /// </summary>

  [Serializable]
  internal class StorageItem
  {
    internal Object StorageData;
    internal DateTime StorageExpires;

    internal StorageItem()
    {
      StorageData = null;
      // The default lifetime is 60 seconds from construction.
      StorageExpires = DateTime.Now.AddSeconds(60);
    }

    internal StorageItem(Object o, DateTime t)
    {
      StorageData = o;
      StorageExpires = t;
    }
    
    internal StorageItem(Object o, int duration)
    {
      StorageData = o;
      StorageExpires = DateTime.Now.AddSeconds(duration);
    }

    internal bool IsValid
    {
      get
      {
        // An item stays valid up to and including its expiry tick.
        if (StorageExpires.Ticks < DateTime.Now.Ticks)
          return false;

        return true;
      }
    }
  }

  public class GenericEntity : BaseEntity
  {
    const string FILE_NAME_PREFIX = "GenStorage";
    const string FILE_NAME_POSTFIX = ".dat";

    private Hashtable genericStorage;
    /// <summary>
    /// Lifetime in seconds for new entries; 99999999 seconds is about 1157 days.
    /// </summary>
    private int storageExpires = 99999999;

    public GenericEntity(string directory, string type)
    {
      // For storing stuff outside of the My Documents folder
      InitializePath(directory, (FILE_NAME_PREFIX+type+FILE_NAME_POSTFIX));
      InitFromDisk();
    }

    public GenericEntity(string type, int expires)
    {
      // for storing stuff in the My Documents folder
      Initialize(FILE_NAME_PREFIX+type+FILE_NAME_POSTFIX);
      InitFromDisk();

      // Zero or a negative value keeps the default lifetime.
      if (expires > 0)
        storageExpires = expires;
    }

    public GenericEntity(string username, string type, int expires)
    {
      // for storing stuff in the My Documents folder
      Initialize(FILE_NAME_PREFIX+type+FILE_NAME_POSTFIX);
      InitFromDisk();

      if (expires > 0)
        storageExpires = expires;
    }

    internal Hashtable Storage
    {
      get
      {
        return genericStorage;
      }
    }

    public void Clear()
    {
      genericStorage.Clear();
      this.SaveObject(genericStorage);
    }

    private void InitFromDisk()
    {
      // LoadObject returns null for a missing file, a read error or server mode, and each case
      // gives an empty table.
      Object o = (Object)this.LoadObject();
      if (o != null)
        genericStorage = (Hashtable)o;
      else
        genericStorage = new Hashtable();
    }

    public void AddEntity(Object key)
    {
      // The expiry is fixed here as now plus storageExpires seconds.
      StorageItem s = new StorageItem(null, storageExpires);
      InitFromDisk();

      if (! genericStorage.ContainsKey(key))
      {
        genericStorage.Add(key, s);
      }
      else
      {
        // The indexer replaces the existing item, which also resets its expiry.
        genericStorage[key] = s;
      }

      this.SaveObject(genericStorage);
    }

    public void AddEntity(Object key, Object val)
    {
      StorageItem s = new StorageItem(val, storageExpires);
      InitFromDisk();

      if (! genericStorage.ContainsKey(key))
      {
        genericStorage.Add(key, s);
      }
      else
      {
        genericStorage[key] = s;
      }

      this.SaveObject(genericStorage);
    }

    public Object RemoveEntity(Object key)
    {
      InitFromDisk();
      // The Hashtable indexer gives null for an absent key, so the final cast and StorageData
      // access then throw NullReferenceException.
      Object tmp = genericStorage[key];
      genericStorage.Remove(key);
      this.SaveObject(genericStorage);

      return ((StorageItem)tmp).StorageData;
    }

    public bool ContainsKey(Object key)
    {
      this.InitFromDisk();

      if (genericStorage.ContainsKey(key))
      {
        StorageItem s = (StorageItem)genericStorage[key];
        if (s.IsValid)
          return true;
        else
        {
          // An expired entry is deleted and the table saved before false is returned.
          genericStorage.Remove(key);
          this.SaveObject(genericStorage);
        }
      }

      return false; // not found or expired
    }

    public void Pop(out Object key, out Object val)
    {
      key = null;
      val = null;

      if (genericStorage.Count > 0)
      {
        Object dictKey = null;

        InitFromDisk();
        // Purging first ensures the entry picked below has not expired.
        PurgeExpiredItems(); // in order to pick a valid one

        // Hashtable key order is unspecified, so which entry counts as first is arbitrary.
        foreach(object o in genericStorage.Keys)
        {
          dictKey = o;
          break; // just need the first one
        }

        if (dictKey == null)
        {
          key = null;
          val = null;
        }
        else
        {
          StorageItem s = (StorageItem)genericStorage[dictKey];
          key = dictKey;
          val = s.StorageData;

          genericStorage.Remove(dictKey);
          this.SaveObject(genericStorage);
        }
      }
    }

    private void PurgeExpiredItems()
    {
      // Removes one expired key per pass and then starts over, because removing during a foreach
      // over Keys would invalidate the enumerator. The loop ends when a pass finds no expired key,
      // and the table is then saved.
      bool iterate = true;
      Object sacrificial;

      while (iterate)
      {
        sacrificial = null;
        foreach(Object o in genericStorage.Keys)
        {
          StorageItem s = (StorageItem)genericStorage[o];
          if (! s.IsValid)
          {
            sacrificial = o;
            break;
          }
        }

        if (sacrificial != null)
          genericStorage.Remove(sacrificial);
        else
          iterate = false;
      }

      this.SaveObject(genericStorage);
    }
  }
}
