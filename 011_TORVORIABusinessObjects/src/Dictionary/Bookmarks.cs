/*
 * Event argument types for application events: a general holder with string, object and integer
 * slots, a set of seven bookmark strings, and two notifications about saved document properties,
 * one carrying a template-changed flag and one an optional visit id.
 */
using System;

namespace TORVORIA.BusinessObjects.Dictionary
{
  public class TORVORIAEventArgs : System.EventArgs
  {
    public String StringData = null;
    public Object ObjectData = null;
    public Int64 Int64Data = 0;
    public int IntData = 0;

    public TORVORIAEventArgs()
    {
      this.StringData = null;
      this.ObjectData = null;
    }

  }

  public class BookmarkEventArgs : System.EventArgs
  {
    public string BookmarkA;
    public string BookmarkB;
    public string BookmarkC;
    public string BookmarkD;
    public string BookmarkE;
    public string BookmarkF;
    public string BookmarkG;

    /// <summary>
    /// Every bookmark starts as an empty string here, while the seven-argument constructor stores
    /// its values as given, nulls included.
    /// </summary>
    public BookmarkEventArgs()
    {
      this.BookmarkA = "";
      this.BookmarkB = "";
      this.BookmarkC = "";
      this.BookmarkD = "";
      this.BookmarkE = "";
      this.BookmarkF = "";
      this.BookmarkG = "";
    }

    public BookmarkEventArgs(string a, string b, string c, string d, string e, string f, string g)
    {
      this.BookmarkA = a;
      this.BookmarkB = b;
      this.BookmarkC = c;
      this.BookmarkD = d;
      this.BookmarkE = e;
      this.BookmarkF = f;
      this.BookmarkG = g;
    }
  }

  public class DocumentPropertiesSavedEventArgs : System.EventArgs
  {
    /// <summary>
    /// The public field and the TemplateChanged property expose the same flag.
    /// </summary>
    public bool templateChanged;
    public DocumentPropertiesSavedEventArgs()
    {
      this.templateChanged = false;
    }
    public DocumentPropertiesSavedEventArgs(bool templateChanged)
    {
      this.templateChanged = templateChanged;
    }

    public bool TemplateChanged
    {
      get {return this.templateChanged;}
      set {this.templateChanged = value;}
    }
  }

  public class DocumentPropertiesDataSavedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Stays null when the parameterless constructor is used; there is no setter.
    /// </summary>
    private long? visitID;
    public DocumentPropertiesDataSavedEventArgs()
    {
    }
    public DocumentPropertiesDataSavedEventArgs(long? visitID)
    {
      this.visitID = visitID;
    }

    public long? VisitID
    {
      get { return this.visitID; }
    }
  }

}
