/*
 * Continues the column bits after DictationPropertiesColumns, starting again at bit 0 for the
 * co-signer and phone fields.
 */
using System;

namespace TORVORIA.BusinessObjects.Structures
{
    [Flags]
	public enum DictationPropertiesColumnsEx: ulong
	{
		None				= 0x0,
		CoSigner		    = 0x0000_0000_0000_0001,
		CoSignerList		= 0x0000_0000_0000_0002,
		JobIDPhone		    = 0x0000_0000_0000_0004,

		All					= 0xFFFF_FFFF_FFFF_FFFFu
	}
}
