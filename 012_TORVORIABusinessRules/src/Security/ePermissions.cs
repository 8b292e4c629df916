/*
 * Defines three separate bit-mask enums: roles and rights, portal views, and desktop client
 * options. Each non-zero member is a single power of two, so masks are combined with | and tested
 * with &. For example, OFFICE_MANAGER | CAN_APPROVE is 0x12, and 0x12 & CAN_APPROVE is non-zero.
 */
namespace TORVORIA.BusinessRules.Security
{
    /// <summary>
    /// The 29 members use bits 0 through 28, which leaves bits 29 and 30 free below the sign bit of
    /// the int underlying type.
    /// </summary>
    public enum ePermissions {
        PRACTITIONER             = 0x01,
        OFFICE_MANAGER           = 0x02,
        TRANSCRIBER              = 0x04,
        OFFICE_STAFF             = 0x08,
        CAN_APPROVE              = 0x10,
        CAN_REJECT               = 0x20,
        HOME_OFFICE              = 0x40,
        MT_VENDOR                = 0x80,
        ADMINISTRATOR            = 0x100,
        CAN_UPLOAD_AUDIO         = 0x200,
        CAN_UPLOAD_DOCUMENT      = 0x400,
        CAN_OPEN                 = 0x800,
        CAN_PRINT                = 0x1000,
        CAN_EDIT                 = 0x2000,
        CAN_DELETE               = 0x4000,
        CAN_PLAY_AUDIO           = 0x8000,
        CAN_ROUTE                = 0x10000,
        CAN_SUBMIT               = 0x20000,
        CAN_CHANGE_LC            = 0x40000,
        TORVORIA_SYSTEM_ADMIN        = 0x80000,
        CAN_FAX                  = 0x100000,
        CAN_QA_TRANSCRIPTION     = 0x200000,
        ACCESS_CLIENT_FOLDERS    = 0x400000,
        SYS_CP_OFFICE_STAFF      = 0x800000,
        SYS_TRACE_ENABLE         = 0x1000000,
        AUTO_FAX                 = 0x2000000,
        SYS_POOL_USER            = 0x4000000,
        CAN_EDIT_ADDRESSBOOK     = 0x8000000,
        MINI_TRANSCRIBER         = 0x10000000
    }

    /// <summary>
    /// These values reuse bits from the other two enums (0x01 here is SHOW_PORTAL_PENDING), so each
    /// mask must be tested only against its own enum.
    /// </summary>
    public enum ePermissionsEx1 {
        SHOW_PORTAL_PENDING   = 0x01,
        SHOW_PORTAL_INBOX     = 0x02,
        SHOW_PORTAL_REJECTED  = 0x04,
        SHOW_PORTAL_FINAL     = 0x08,
        SHOW_ALL_QA           = 0x10
    }

    public enum ePermissionsEx2
    {
        /// <summary>
        /// NONE is zero, so ANDing with it always yields zero. To mean that no options are set,
        /// compare the whole value to NONE.
        /// </summary>
        NONE = 0x0,
        // the desktop client's options
        ENABLE_SHADOW_COPY                  = 0x01,
        ENABLE_GRAMMAR_CHECK                = 0x02,
        SHOW_POOL_INFO_IN_BALLOON_TIP       = 0x04,
        ENABLE_DOV_WHEN_ENCOUNTER_SELECTED  = 0x08,
        SHOW_ATTENDING_DROPDOWN             = 0x10,
        SHOW_COSIGNER_DROPDOWN              = 0x20
    }
}
