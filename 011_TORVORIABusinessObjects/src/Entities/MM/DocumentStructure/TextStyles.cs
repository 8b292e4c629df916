/*
 * Combines bold, italic and underline as bit flags, so Bold | Italic is 0x03 and None means no
 * style.
 */
using System;

namespace TORVORIA.BusinessObjects.Entities.MM.DocumentStructure
{
	[ Flags ]
	public enum TextStyles
	{
		None = 0x00,
		Bold = 0x01,
		Italic = 0x02,
		Underline = 0x04
	}
}
