namespace TORVORIA.BusinessRules.Wrappers.Recorder
{
    using System;
    
    
    /// <summary>
    /// A RecorderEventHandler for a generic Recorder.
    /// </summary>
    /// <param name="sender">An Object representing the Sender.</param>
    /// <param name="e">The RecorderEventArgs of the event.</param>
    public delegate void RecorderEventHandler(object sender, RecorderEventArgs e);
}
