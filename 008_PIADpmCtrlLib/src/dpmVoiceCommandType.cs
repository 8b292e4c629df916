/*
 * Voice command types: alphanumeric is 0 and word is 1, by declaration order.
 */
namespace PIA.DpmCtrlLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("AE31EB06-B41B-4EBD-A96C-4011CD5819C3")]
    public enum dpmVoiceCommandType
    {
        dpmTypeAlphanumeric,
        dpmTypeWord
    }
}
