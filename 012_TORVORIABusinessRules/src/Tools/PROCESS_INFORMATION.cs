using System;
namespace TORVORIA.BusinessRules.Tools {
    /// <summary>
    /// The PROCESS_INFORMATION structure contains information about a newly created process and its primary
    /// thread. It is used with the CreateProcess, CreateProcessAsUser, CreateProcessWithLogonW, or
    /// CreateProcessWithTokenW function.
    /// </summary>
    internal struct PROCESS_INFORMATION {
        
        /// <summary>
        /// A handle to the newly created process. The handle is used to specify the process in all functions that
        /// perform operations on the process object.
        /// </summary>
        public System.IntPtr hProcess;
        
        /// <summary>
        /// A handle to the primary thread of the newly created process. The handle is used to specify the thread
        /// in all functions that perform operations on the thread object.
        /// </summary>
        public System.IntPtr hThread;
        
        /// <summary>
        /// A value that can be used to identify a process. The value is valid from the time the process
        /// is created until all handles to the process are closed and the process object is freed;
        /// at this point, the identifier may be reused.
        /// </summary>
        public uint dwProcessId;
        
        /// <summary>
        /// A value that can be used to identify a thread. The value is valid from the time the thread is
        /// created until all handles to the thread are closed and the thread object is freed;
        /// at this point, the identifier may be reused.
        /// </summary>
        public uint dwThreadId;
    }
}
