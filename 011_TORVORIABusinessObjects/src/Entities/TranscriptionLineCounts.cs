/*
 * Carries a transcription's page count and its bill and pay line, word and character counts.
 * XmlSerializer moves these public fields to and from XML files.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace TORVORIA.BusinessObjects.Entities
{
	[XmlRoot("TranscriptionLineCounts")]
	public struct TranscriptionLineCounts
	{
		public long		TranscriptionID;
		public int		PageCount;
		public decimal	BillLineCount;
		public decimal	BillWordCount;
		public decimal	BillCharCount;
		public decimal	PayLineCount;
		public decimal	PayWordCount;
		public decimal	PayCharCount;

		public void Serialize(string dir) 
		{
			XmlSerializer xser = new XmlSerializer(this.GetType());
			// The file name is dir, the ID, '-' and the current tick count joined with no
			// separator, so dir needs its own trailing separator. Saves for the same ID at
			// different ticks go to different files.
			Stream s = new FileStream(dir + TranscriptionID.ToString() + "-" + DateTime.Now.Ticks.ToString() + ".xml", FileMode.Create, FileAccess.Write, FileShare.None);
			xser.Serialize(s, this);
			s.Close();
		}

		/// <summary>
		/// Reads a file written by Serialize back into a new value.
		/// </summary>
		public static TranscriptionLineCounts Deserialize(string fileName)
		{
			TranscriptionLineCounts obj = new TranscriptionLineCounts();
			XmlSerializer xser = new XmlSerializer(obj.GetType());
			Stream s = new FileStream(fileName, FileMode.Open , FileAccess.Read);
			obj = (TranscriptionLineCounts)xser.Deserialize(s);
			s.Close();
			
			return obj;
		}
	}
}
