using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// The format of an audio file given to <see cref="Fingerprint.Generate"/>.
	/// </summary>
	public enum AudioFileFormat
	{
		/// <summary> MPEG-1 Audio Layer III. </summary>
		MP3,
		/// <summary> Windows Media Audio. </summary>
		WMA,
		/// <summary> Waveform audio (PCM). </summary>
		WAV,
		/// <summary> A CD audio track. </summary>
		CDA
	}
}
