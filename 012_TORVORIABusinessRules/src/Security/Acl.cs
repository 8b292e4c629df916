/*
 * Wraps an integer permission code and exposes each permission as a boolean property tied to one
 * bit of it. Each getter tests its bit with a mask. Each setter turns only that bit on or off and
 * leaves the other bits unchanged, so properties can be set in any order. PermissionCode reads or
 * replaces the whole value at once. Because Acl is a struct, changes made to a copy do not reach
 * the variable it was copied from.
 */
namespace TORVORIA.BusinessRules.Security {
	/// <summary>
	/// Holds a permission code and reads or sets its single permission bits.
	/// </summary>
	public struct Acl
	{
		/// <summary>
		/// The bit set behind every property. new Acl() or default(Acl) starts it at 0, with every
		/// permission false.
		/// </summary>
		private int permissionCode;

		/// <summary>
		/// Takes an existing code as it is; no bits are checked or added.
		/// </summary>
		public Acl(int acl) {
			permissionCode = acl;
		}

		public int PermissionCode {
			get { return permissionCode; }
			set { permissionCode = value; }
		}

		public bool IsPractitioner {
			get {
				// Any nonzero masked value counts as true. Every mask in this struct is below 2 to
				// the 31st, so the masked value is never negative.
				if ((permissionCode & 1) <= 0)
					return false;
				return true;
			}
			// Example: with a code of 6, setting this to true gives 7, and setting it to false
			// gives 6 again.
			set {
				if (value)
					permissionCode |= 1;
				else
					permissionCode &= ~1;
			}
		}
		public bool IsOfficeManager {
			get {
				if ((permissionCode & 2) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 2;
				else
					permissionCode &= ~2;
			}
		}
		/// <summary>
		/// Uses bit 8, while IsTranscriber below uses bit 4, so the masks do not follow the order
		/// of the properties.
		/// </summary>
		public bool IsOfficeStaff {
			get {
				if ((permissionCode & 8) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 8;
				else
					permissionCode &= ~8;
			}
		}
		public bool IsTranscriber {
			get {
				if ((permissionCode & 4) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 4;
				else
					permissionCode &= ~4;
			}
		}
		/// <summary>
		/// Tests only bit 128. Holding both the transcriber bit and the office manager bit does not
		/// make this true here.
		/// </summary>
		public bool IsTranscriptionManager {
			get {
				if ((permissionCode & 128) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 128;
				else
					permissionCode &= ~128;
			}
		}
		public bool InCareProviderOffice {
			get {
				if ((permissionCode & 8388608) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 8388608;
				else
					permissionCode &= ~8388608;
			}
		}
		public bool IsAdministrator {
			get {
				if ((permissionCode & 256) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 256;
				else
					permissionCode &= ~256;
			}
		}
		/// <summary>
		/// Read-only here: bit 524288 can only be changed by assigning PermissionCode as a whole.
		/// </summary>
		public bool IsTORVORIASystemsAdministrator {
			get {
				if ((permissionCode & 524288) <= 0)
					return false;
				return true;
			}
		}
		/// <summary>
		/// CanApprove and CanReject are separate bits, 16 and 32. Starting from 0, setting
		/// CanApprove and then CanReject gives 48, and clearing CanApprove afterwards leaves 32.
		/// </summary>
		public bool CanApprove {
			get {
				if ((permissionCode & 16) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 16;
				else
					permissionCode &= ~16;
			}
		}
		public bool CanReject {
			get {
				if ((permissionCode & 32) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 32;
				else
					permissionCode &= ~32;
			}
		}
		public bool CanRoute {
			get {
				if ((permissionCode & 65536) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 65536;
				else
					permissionCode &= ~65536;
			}
		}
		public bool CanUploadAudio {
			get {
				if ((permissionCode & 512) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 512;
				else
					permissionCode &= ~512;
			}
		}
		public bool CanUploadDocument {
			get {
				if ((permissionCode & 1024) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 1024;
				else
					permissionCode &= ~1024;
			}
		}
		public bool CanOpen {
			get {
				if ((permissionCode & 2048) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 2048;
				else
					permissionCode &= ~2048;
			}
		}
		public bool CanPrint {
			get {
				if ((permissionCode & 4096) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 4096;
				else
					permissionCode &= ~4096;
			}
		}
		public bool CanEdit {
			get {
				if ((permissionCode & 8192) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 8192;
				else
					permissionCode &= ~8192;
			}
		}
		public bool CanDelete {
			get {
				if ((permissionCode & 16384) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 16384;
				else
					permissionCode &= ~16384;
			}
		}
		public bool CanPlayAudio {
			get {
				if ((permissionCode & 32768) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 32768;
				else
					permissionCode &= ~32768;
			}
		}
		public bool CanSubmit {
			get {
				if ((permissionCode & 131072) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 131072;
				else
					permissionCode &= ~131072;
			}
		}
		public bool CanChangeLineCount {
			get {
				if ((permissionCode & 262144) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 262144;
				else
					permissionCode &= ~262144;
			}
		}
		public bool CanFax {
			get {
				if ((permissionCode & 1048576) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 1048576;
				else
					permissionCode &= ~1048576;
			}
		}
		/// <summary>
		/// AutoFax (33554432) is independent of CanFax (1048576); either may be set without the
		/// other.
		/// </summary>
		public bool AutoFax {
			get {
				if ((permissionCode & 33554432) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 33554432;
				else
					permissionCode &= ~33554432;
			}
		}
		public bool CanQATranscription {
			get {
				if ((permissionCode & 2097152) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 2097152;
				else
					permissionCode &= ~2097152;
			}
		}
		public bool CanAccessClientFolders {
			get {
				if ((permissionCode & 4194304) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 4194304;
				else
					permissionCode &= ~4194304;
			}
		}
		public bool TraceEnabled {
			get {
				if ((permissionCode & 16777216) <= 0)
					return false;
				return true;
			}
			set {
				if (value)
					permissionCode |= 16777216;
				else
					permissionCode &= ~16777216;
			}
		}
	}
}
