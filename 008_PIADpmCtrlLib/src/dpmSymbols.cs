/*
 * Four symbols numbered implicitly from zero in declaration order; reordering members changes
 * their values.
 */
namespace PIA.DpmCtrlLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("AE31EB06-8F1E-4848-90A8-2194C526520B")]
    public enum dpmSymbols
    {
        dpmTransfer,
        dpmSuccessful,
        dpmUnsuccessful,
        dpmConnected
    }
}
