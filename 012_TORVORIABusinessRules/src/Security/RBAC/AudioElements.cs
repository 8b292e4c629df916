using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.BusinessRules.Security.RBAC
{
    using RBAC = TORVORIA.BusinessObjects.XSD.RBAC;
    using ElementCodes = TORVORIA.BusinessObjects.RBAC.ElementCodes;

    /// <summary>
    /// This class manages access to Audio elements
    /// </summary>
    public class AudioElements : RBACBase
    {

        /// <summary>
        /// Constructor, assigns the rbacData dataset
        /// </summary>
        public AudioElements(RBAC rbacData)
        {
            // Later lookups go through this dataset, so it should hold this user's permissions
            // before any property below is read.
            this.rbacData = rbacData;

        }

        /// <summary>
        /// Gets if user can open audio
        /// </summary>
        /// <value>True if user is authorized to open audio</value>
        public bool CanOpenAudio
        {
            get
            {
                // Each read asks GetElementAccess again and nothing is cached here, so a change to
                // rbacData shows up on the next read.
                return this.GetElementAccess(ElementCodes.Audio.Open);
            }
        }

        /// <summary>
        /// Gets if user can delete audio
        /// </summary>
        /// <value>True if user is authorized to delete audio</value>
        public bool CanDeleteAudio
        {
            get
            {
                // Deleting is a separate element from opening, so a user may be able to delete
                // audio without being able to open it, and the reverse.
                return this.GetElementAccess(ElementCodes.Audio.Delete);
            }
        }
    }
}
