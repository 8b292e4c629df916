namespace TORVORIA.BusinessObjects {
    /// <summary>
    /// The order of members fixes their numeric values. Inserting one shifts every later value.
    /// </summary>
    public enum eFolderType {
        TranscriberInbox, TranscriberRejected, TranscriberQA,
        PractitionerPending, PractitionerInbox, PractitionerRejected, PractitionerFinal,
        // the folders as the portal's Folders and ResourcePane name them
        Inbox, QASubmit, QARework, Rejected, Pending, QA, None
    }
}
