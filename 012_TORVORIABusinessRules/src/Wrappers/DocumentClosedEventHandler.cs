namespace TORVORIA.BusinessRules.Wrappers
{
    
    
    /// <summary>
    /// A Document Closed Event Handler.
    /// </summary>
    /// <param name="sender">An Object representing the Sender</param>
    /// <param name="fileName">A String representing the File Name of the Closed Document.</param>
    public delegate void DocumentClosedEventHandler(object sender, string fileName);
}
