/*
 * Reports an e-signature outcome. Success is 0, so a default ESignResult reads as Success.
 */
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public enum ESignResult
	{
		Success = 0,
		Error = 1,
		AlreadyESigned = 2
	}
}
