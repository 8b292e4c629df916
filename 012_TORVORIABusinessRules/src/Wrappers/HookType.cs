namespace TORVORIA.BusinessRules.Wrappers {
    /// <summary>
    /// Specifies the type of hook procedure to be installed.
    /// </summary>
    internal enum HookType : int {
        
        /// <summary>
        /// Installs a hook procedure that monitors keystroke messages.
        /// </summary>
        WH_KEYBOARD = 2,
        
        /// <summary>
        /// Installs a hook procedure that monitors mouse messages.
        /// </summary>
        WH_MOUSE = 7,
        
        /// <summary>
        /// Installs a hook procedure that monitors low-level keyboard  input events.
        /// </summary>
        WH_KEYBOARD_LL = 13,
        
        /// <summary>
        /// Installs a hook procedure that monitors low-level mouse input events.
        /// </summary>
        WH_MOUSE_LL = 14,
    }
}
