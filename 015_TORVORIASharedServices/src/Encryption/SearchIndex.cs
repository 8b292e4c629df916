using System;
using System.Collections;

namespace TORVORIA.SharedServices.Encryption
{
	/// <summary>
	/// Summary description for SearchIndex.
	///
	/// Calculates word tokens for the words in a text.
	///
	/// The primary method here is GetIndexString(string plainTextInput), which takes
	/// a text and returns an index string made of one character token per word,
	/// each token followed by a space.
	/// </summary>
	public class SearchIndex
	{

		private char[] DIGITS;
		private ArrayList digitsArray;
		private string plainText; 
		public SearchIndex()
		{
			DIGITS = new char[] {'0','1','2','3','4','5','6','7','8','9'};
			digitsArray = new ArrayList();
			digitsArray.Add('0');
			digitsArray.Add('1');
			digitsArray.Add('2');
			digitsArray.Add('3');
			digitsArray.Add('4');
			digitsArray.Add('5');
			digitsArray.Add('6');
			digitsArray.Add('7');
			digitsArray.Add('8');
			digitsArray.Add('9');
		}
		// Turns every word in the plainText into a word token.
		// String in plainTextInput -> String out token.

		/// <summary>
		/// Converts text to an index string.
		/// </summary>
		/// <param name="plainTextInput">Text string</param>
		/// <returns>Index String, a string of word tokens corresponding with uniquish numbers
		/// resulting from the tokenization of plainText</returns>
		public string GetIndexString( string plainTextInput )
		{
			plainText = plainTextInput.ToLower();
			PrepText();
			string instr = "";
			string[] words = plainText.Split(' ');
			foreach (string word in words)
			{
				if (word != null && word != "")
				{
					instr += ConvertWord(word);
				}
			}
			instr = instr.Replace('%', '!');
			instr = instr.Replace('\'', '"');
			return instr;
		}

		// Sometimes important words are not delimited by spaces.  This
		// producure puts spaces in to delimit numbers that are in words.
		// $par1 String in plainText -> String out

		private void PrepText()
		{
			int digitLoc = 0;
			int offset = 0;

			digitLoc = plainText.IndexOfAny(DIGITS, offset); //find a digit if it's in there...
			while (digitLoc >= 0) 
			{  // ...spin while there appear to be digits in the plainText...
				while((digitLoc < plainText.Length)&& digitsArray.Contains(plainText[digitLoc])) 
				{
					digitLoc++;
				}
				if((digitLoc != plainText.Length) && (plainText[digitLoc] != ' ')) 
				{
					plainText = plainText.Insert(digitLoc, " "); // insert a space
				}
				offset = digitLoc;
				digitLoc = plainText.IndexOfAny(DIGITS, offset);    // look for more digits
			}
		} //... end while digits in plainText
  
		// Turns a word into an index-friendly character token.
		// $word = String in word -> Char token out

		/// <summary>
		/// A deterministic method for making a character token from an ordinary word.
		/// </summary>
		/// <param name="word">A single word; only lower-case letters and digits are counted.</param>
		/// <returns>The character token of the word, followed by a space.</returns>
		private static string ConvertWord(string word)
		{
			uint idxSum = 0;  // needs to have plenty character depth

			// delimiters
			word = word.Trim();
			foreach (char c in word)
			{
				uint idxChar = ProcessChar( c );
				if (idxChar != 0)
				{
					idxSum = idxSum << 3;
					idxSum = idxSum ^ idxChar;
				}
			}

			idxSum %= (218*218*218);  // size of code pool

			string str = ToBase218( idxSum ) + " ";
			return str;
		}

		// Returns a character ID token for a number.
		// $m = uint in 	->  word token out

		private static string ToBase218( uint m )
		{
			string result = "";

			if (m < 218) // 0 to 217 are all reserved
			{
				return "" + MakeChar(m);
			}
			uint charPowToSub = m % 218;
			m = (m - charPowToSub) / 218;
			char c = MakeChar(charPowToSub);
			result = ToBase218(m) + c;
			return result;
		}

		// Converts an interger to a printable word.
		// $i = uint in  -> char out

		private static char MakeChar( uint i )
		{
			i = i + 35;		// throw off Legacy ASCII chars up to number ~140
			if( i > 126 ) { ++i; }
			if( i > 154 ) { ++i; }
			if( i > 255 ) { i = MakeChar( i % 256 ); }
			return (char)i;
		}

		// Maps lower-case letters and digits to small values used in converting
		// words to index values; all other characters give 0.
		// $c => uint in -> uint 0-36

		private static uint ProcessChar( char c )
		{
			uint num = (uint)c;
   
			if(num >= (uint)'0' && num <= (uint)'9') 
			{
				return (uint)(num - 21);     // move digits from 0-9 to 27-36 for index-generation
			}
			if (num < (uint)'a' || num > (uint)'z' ) {return 0;}
			return (uint)(num - 96);      // .. and make lower-case letters fall between 1 and 26
		}
	}
}
