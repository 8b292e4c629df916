namespace TORVORIA.BusinessRules.Managers
{
    /// <summary>
    /// An internal structure used to track the data in a Document Properties Message Thread.
    /// </summary>
    internal struct DocumentPropertiesData
    {
        /// <summary>
        /// The current properties being applied by the message thread.
        /// </summary>
        internal TORVORIA.BusinessObjects.Structures.DictationProperties Properties;
        /// <summary>
        /// The prior properties kept alongside the current ones for comparison.
        /// </summary>
        internal TORVORIA.BusinessObjects.Structures.DictationProperties OldProperties;
        internal string ErrorText;
        /// <summary>
        /// Retry limit for the thread; CurrentTry counts attempts made so far.
        /// </summary>
        internal int MaxRetries;
        internal int CurrentTry;
    }
}
