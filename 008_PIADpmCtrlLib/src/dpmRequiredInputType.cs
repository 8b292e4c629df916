/*
 * Lists, with explicit values zero to three, what kind of input is required, if any.
 */
using System;
using System.Runtime.InteropServices;

namespace PIA.DpmCtrlLib
{
    [Guid("8F577962-D4A4-4568-B890-C4F6DC84ED86")]
    public enum dpmRequiredInputType
    {
        dpmRequiredInputNone = 0,
        dpmRequiredInputKeywords = 1,
        dpmRequiredInputInstruction = 2,
        dpmRequiredInputUserStrings = 3
    }
}
