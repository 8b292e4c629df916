/*
 * Chooses whether a total time counts remaining (0) or recorded (1) time.
 */
namespace PIA.DpmCtrlLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("4B535E47-0F39-40FB-9B63-023D60802C58")]
    public enum dpmTotalTimeType
    {
        dpmTotalTimeRemaining,
        dpmTotalTimeRecorded
    }
}
