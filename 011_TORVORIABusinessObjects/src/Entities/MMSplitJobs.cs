/*
 * Keeps an ordered list of split jobs for one dictation and round-trips it through a delimited
 * string: the dictation ID, then "|~|", then each job's ToString() joined by "|||". The string
 * constructor reverses this by building one SplitJob per segment. The AddSplit overloads replace
 * the job at an index or append it, and each job's HasChanges flag rolls up to the collection
 * until MarkSplitSaved clears it. Clone, ToString and equality all go through the serialized
 * string.
 */
using System;
using System.Collections;
using System.Text;

namespace TORVORIA.BusinessObjects.Entities
{
  public class MMSplitJobs
  {
    private ArrayList splitJobsList;
    private long dictationID;

    /// <summary>
    /// Set only by the string constructor, to the number of parsed jobs; AddSplit and RemoveSplit
    /// leave it unchanged.
    /// </summary>
    public int TabCount;

    private string[] sep = new string[] { "|~|" };
    private string[] subSep = new string[] { "|||" };

    public MMSplitJobs()
    {
      this.splitJobsList = new ArrayList();
    }

    public MMSplitJobs(string serialized)
    {
      // The input must contain "|~|", or srls[1] is out of range. An empty job part still splits
      // into one segment, so at least one SplitJob is built.
      string[] srls = serialized.Split(sep, StringSplitOptions.None);
      string[] splitSrls = srls[1].Split(subSep, StringSplitOptions.None);

      // Convert.ToInt64 throws FormatException if the part before "|~|" is not an integer.
      this.dictationID = Convert.ToInt64(srls[0]);
      this.splitJobsList = new ArrayList();
      for (int i = 0; i < splitSrls.Length; i++)
      {
        this.splitJobsList.Add(new TORVORIA.BusinessObjects.Entities.MM.SplitJob(splitSrls[i]));
      }

      this.TabCount = this.splitJobsList.Count;
    }

    [Obsolete]
    public void AddSplit(int splitIndex
      , int templateID, string mrn, long? visitID
      , DateTime? dov, string reportType, string clinicNote
      , string icd9
      , string custom_a, string custom_b, string custom_c
      , string custom_d, string custom_e, string custom_f, string custom_g)
    {
      TORVORIA.BusinessObjects.Entities.MM.SplitJob splitJob =
        new TORVORIA.BusinessObjects.Entities.MM.SplitJob(templateID, mrn, visitID, dov, reportType,
          clinicNote, icd9, custom_a, custom_b, custom_c, custom_d, custom_e, custom_f, custom_g);

      // Replace or append: an index past the end appends at the end, not at that index. For
      // example, with Count 2 and splitIndex 5, the job lands at index 2.
      if (this.splitJobsList.Count > splitIndex)
      {
        this.splitJobsList[splitIndex] = splitJob;
      }
      else
      {
        this.splitJobsList.Add(splitJob);
      }
    }

    [Obsolete]
    public void AddSplit(int splitIndex
      , int templateID, string mrn, long? visitID
      , DateTime? dov, string reportType, string clinicNote
      , string icd9
      , string custom_a, string custom_b, string custom_c
      , string custom_d, string custom_e, string custom_f, string custom_g
      , int? locationID, char? flag)
    {
      TORVORIA.BusinessObjects.Entities.MM.SplitJob splitJob =
        new TORVORIA.BusinessObjects.Entities.MM.SplitJob(templateID, mrn, visitID, dov, reportType,
          clinicNote, icd9, custom_a, custom_b, custom_c, custom_d, custom_e, custom_f, custom_g,
          locationID, flag);

      if (this.splitJobsList.Count > splitIndex)
      {
        this.splitJobsList[splitIndex] = splitJob;
      }
      else
      {
        this.splitJobsList.Add(splitJob);
      }
    }

    // obsolete version of AddSplit()
    // doesn't include attendingProvider because the NH version's is a true/false
    // rather than an int?
    [Obsolete]
    public void AddSplit(int splitIndex
      , int templateID, string mrn, long? visitID
      , DateTime? dov, string reportType, string clinicNote
      , string icd9
      , string custom_a, string custom_b, string custom_c
      , string custom_d, string custom_e, string custom_f, string custom_g
      , int? locationID, char? flag, int? attendingDoctor)
    {
      TORVORIA.BusinessObjects.Entities.MM.SplitJob splitJob =
        new TORVORIA.BusinessObjects.Entities.MM.SplitJob(templateID, mrn, visitID, dov, reportType,
          clinicNote, icd9, custom_a, custom_b, custom_c, custom_d, custom_e, custom_f, custom_g,
          locationID, flag, attendingDoctor);

      if (this.splitJobsList.Count > splitIndex)
      {
        this.splitJobsList[splitIndex] = splitJob;
      }
      else
      {
        this.splitJobsList.Add(splitJob);
      }
    }

    /// <summary>
    /// The overload in current use; it follows the same replace-or-append rule as the obsolete
    /// ones.
    /// </summary>
    public void AddSplit(int splitIndex
      , int templateID, string mrn, long? visitID
      , DateTime? dov, string reportType, string clinicNote
      , string icd9
      , string custom_a, string custom_b, string custom_c
      , string custom_d, string custom_e, string custom_f, string custom_g
      , int? locationID, char? flag
      , int? attendingProvider, int? coSigner)
    {
      TORVORIA.BusinessObjects.Entities.MM.SplitJob splitJob =
        new TORVORIA.BusinessObjects.Entities.MM.SplitJob(templateID, mrn, visitID, dov, reportType,
          clinicNote, icd9, custom_a, custom_b, custom_c, custom_d, custom_e, custom_f, custom_g,
          locationID, flag, attendingProvider, coSigner);

      if (this.splitJobsList.Count > splitIndex)
      {
        this.splitJobsList[splitIndex] = splitJob;
      }
      else
      {
        this.splitJobsList.Add(splitJob);
      }
    }

    public void RemoveSplit(int splitIndex)
    {
      // An index at or past Count is ignored. A negative index passes this check, and RemoveAt
      // then throws.
      if (splitIndex < this.splitJobsList.Count)
      {
        this.splitJobsList.RemoveAt(splitIndex);
      }
    }

    /// <summary>
    /// There is no bounds check, so an index outside the list throws ArgumentOutOfRangeException.
    /// The cast requires every element to be a SplitJob.
    /// </summary>
    public void MarkSplitSaved(int splitIndex)
    {
      ((TORVORIA.BusinessObjects.Entities.MM.SplitJob)this.splitJobsList[splitIndex]).HasChanges = false;
    }

    //------ properties ------
    public long DictationID
    {
      get { return this.dictationID; }
      set { this.dictationID = value; }
    }

    public TORVORIA.BusinessObjects.Entities.MM.SplitJob[] SplitJobs
    {
      get
      {
        // ToArray(Type) builds a new typed array, so reordering it does not change the list, but
        // its elements are the same SplitJob objects.
        return (TORVORIA.BusinessObjects.Entities.MM.SplitJob[])this.splitJobsList.ToArray(
        typeof(TORVORIA.BusinessObjects.Entities.MM.SplitJob));
      }
      set
      {
        // Overwrites positions 0 to value.Length-1 and appends the rest. Existing entries past
        // value.Length stay, so setting a 3-job list from a 2-job array keeps the third job.
        for (int i = 0; i < value.Length; i++)
        {
          if (this.splitJobsList.Count > i)
          {
            this.splitJobsList[i] = value[i];
          }
          else
          {
            this.splitJobsList.Add(value[i]);
          }
        }
      }
    }

    public bool HasChanges
    {
      get
      {
        // Returns true at the first changed job. An empty list returns false.
        for (int i = 0; i < this.splitJobsList.Count; i++)
        {
          if (((TORVORIA.BusinessObjects.Entities.MM.SplitJob)this.splitJobsList[i]).HasChanges)
          {
            return true;
          }
        }
        return false;
      }
    }

    public string Serialized
    {
      get
      {
        StringBuilder sb = new StringBuilder();

        // For example, ID 42 with jobs A and B gives "42|~|A|||B". The last job is appended after
        // the loop so no trailing "|||" appears. An empty list makes the index Count-1 equal -1,
        // which throws.
        sb.Append(this.dictationID).Append(this.sep[0]);
        for (int i = 0; i < this.splitJobsList.Count - 1; i++)
        {
          sb.Append(this.splitJobsList[i].ToString()).Append(this.subSep[0]);
        }
        sb.Append(this.splitJobsList[this.splitJobsList.Count - 1].ToString());

        return sb.ToString();
      }
    }

    public MMSplitJobs Clone()
    {
      // Copies by serializing and reparsing, so the copy depends on SplitJob's ToString and string
      // constructor reading each other's format.
      return new MMSplitJobs(this.Serialized);
    }

    public override string ToString()
    {
      return this.Serialized;
    }

    public static bool operator ==(MMSplitJobs x, MMSplitJobs y)
    {
      // Casting to object makes these null tests compare references instead of calling this
      // operator again.
      if (x as object == null)
      {
        if (y as object == null)
        {
          return true;
        }
        return false;
      }
      return x.Equals(y);
    }

    public static bool operator !=(MMSplitJobs x, MMSplitJobs y)
    {
      if (x as object == null)
      {
        if (y as object == null)
        {
          return false;
        }
        return true;
      }
      return !x.Equals(y);
    }

    public override bool Equals(object obj)
    {
      if (obj != null)
      {
        // Requires the exact type, so an instance of a derived class never compares equal. Two
        // lists match only if their ID, their rolled-up change flag and their serialized text all
        // match.
        if (obj.GetType() == typeof(MMSplitJobs))
        {
          MMSplitJobs me = (MMSplitJobs)obj;
          if (me.DictationID == this.DictationID
            && me.HasChanges == this.HasChanges
            && me.Serialized == this.Serialized)
          {
            return true;
          }
        }
      }
      return false;
    }
  }
}
