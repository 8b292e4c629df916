/*
 * Lists the audio file formats, numbered from WAV = 0 in order.
 */
namespace TORVORIA.BusinessObjects.Entities
{
	public enum FileFormat
	{
		WAV = 0, WAV_ADPCM, DSS, VOX_ADPCM
	}
}
