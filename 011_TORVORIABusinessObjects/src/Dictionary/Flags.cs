/*
 * Gives each flag colour a one-letter char code, with None stored as 'N' rather than a default
 * char.
 */
using System;
using System.Collections.Generic;

namespace TORVORIA.BusinessObjects.Dictionary
{
	public struct Flags
	{
		public const char None = 'N';
		public const char Red = 'R';
		public const char Green = 'G';
		public const char Blue = 'B';
		public const char Yellow = 'Y';
	}
}
