namespace NORDEVEX.Lasso
{
	using System;
	using System.Globalization;

	using NORDEVEX.Lasso.LowLevel;
	using log4net;

	/// <summary>
	/// An audio fingerprint: three maps of two halves, computed from PCM audio, with the audio's
	/// format and optional metadata that is sent along with a track lookup.
	/// </summary>
	/// <seealso cref="PendingFingerprint"/>
	public sealed class Fingerprint
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(Fingerprint));

		/// <summary>
		/// The number of maps; each map has two halves.
		/// </summary>
		private const int MapCount = 3;

		/// <summary>
		/// The parts, indexed [map, half], as read from the native handle once it was complete.
		/// </summary>
		private string[,] parts;
		private int duration, bytesPerSample, sampleRate, channelCount;

		private int albumDiscCount;
		private int albumDiscNumber;
		private int albumTrackCount;
		private int bitrate;
		private int trackNumber;
		private bool explicitContent;
		private CultureInfo culture;
		private string album;
		private string artist;
		private string comment;
		private string fileName;
		private string isrc;
		private string label;
		private string releaseDate;
		private string song;
		private string thirdPartyId;
		private string upc;

		/// <summary>
		/// Reads the six parts from a handle whose fingerprint is complete.
		/// </summary>
		/// <param name="dmrHandle">The handle holding the completed fingerprint.</param>
		/// <param name="duration">The duration (in seconds) of the audio.</param>
		/// <param name="bytesPerSample">The number of bytes-per-sample.</param>
		/// <param name="sampleRate">The sample rate of the audio.</param>
		/// <param name="channelCount">The number of channels of the audio.</param>
		internal Fingerprint(DMRHandle dmrHandle, int duration, int bytesPerSample, int sampleRate, int channelCount)
		{
			this.parts = new string[MapCount, 2];
			for (int map = 0; map < MapCount; map++)
			{
				this.parts[map, 0] = LassoLowLevelHelpers.DMRGetFingerprintPart(dmrHandle, map, 0);
				this.parts[map, 1] = LassoLowLevelHelpers.DMRGetFingerprintPart(dmrHandle, map, 1);
			}

			this.duration = duration;
			this.bytesPerSample = bytesPerSample;
			this.sampleRate = sampleRate;
			this.channelCount = channelCount;
		}

		#region Factory methods

		/// <summary>
		/// Starts a fingerprint that is fed PCM audio one block at a time through
		/// <see cref="PendingFingerprint.AddSamples"/>.
		/// </summary>
		/// <param name="duration">The duration (in seconds) of the audio.</param>
		/// <param name="bytesPerSample">The number of bytes-per-sample (only 2 is supported).</param>
		/// <param name="sampleRate">The sample rate of the audio.</param>
		/// <param name="channelCount">The number of channels of the audio (1 or 2).</param>
		/// <returns>The pending fingerprint; dispose it when done.</returns>
		/// <exception cref="ArgumentException"> </exception>
		public static PendingFingerprint CreatePendingFingerprint(int duration, int bytesPerSample, int sampleRate, int channelCount)
		{
			return new PendingFingerprint(duration, bytesPerSample, sampleRate, channelCount);
		}

		/// <summary>
		/// Generates a fingerprint from an audio file.
		/// </summary>
		/// <param name="filePath">The path of the audio file. It cannot be null or empty.</param>
		/// <param name="format">The format of the audio file.</param>
		/// <returns>The fingerprint.</returns>
		/// <exception cref="ArgumentNullException"> </exception>
		/// <exception cref="ArgumentException">When the file can't be decoded.</exception>
		/// <exception cref="AudioFileAccessException">When the file can't be opened or read.</exception>
		public static Fingerprint Generate(string filePath, AudioFileFormat format)
		{
			if (filePath == null) { throw new ArgumentNullException("filePath"); }
			if (filePath.Length == 0) { throw new ArgumentException("filePath cannot be empty."); }

			using (DMRHandle dmrHandle = new DMRHandle())
			{
				try
				{
					FingerprintGeneratorReturnCodes_e result = LassoLowLevelHelpers.DMRGenerateFingerprintFromFilePath(dmrHandle, filePath, LowLevelEntityConverter.Convert(format), null);
					if (FingerprintGeneratorReturnCodes_e.FINGERPRINT_GENERATOR_OK != result)
						throw new FingerprintGeneratorException("DMRGenerateFingerprintFromFilePath failed for " + filePath, result);
				}
				catch (FingerprintGeneratorException ex)
				{
					log.Error("Error generating fingerprint from file.", ex);
					throw LowLevelEntityConverter.ConvertErrorCode(ex);
				}

				// Audio files are decoded to 16-bit samples, so bytes-per-sample is always 2.
				return new Fingerprint(dmrHandle, LassoLowLevelHelpers.DMRGetAudioFileDuration(dmrHandle), 2,
					LassoLowLevelHelpers.DMRGetAudioFileFrequency(dmrHandle), LassoLowLevelHelpers.DMRGetAudioFileChannels(dmrHandle));
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets one part of the fingerprint.
		/// </summary>
		/// <param name="map">The map (0..2).</param>
		/// <param name="half">The half (0..1).</param>
		/// <returns>The part.</returns>
		public string GetPart(int map, int half)
		{
			return parts[map, half];
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the duration (in seconds) of the audio.
		/// </summary>
		public int Duration
		{
			get { return duration; }
		}
		/// <summary>
		/// Gets the number of bytes-per-sample of the audio.
		/// </summary>
		public int BytesPerSample
		{
			get { return bytesPerSample; }
		}
		/// <summary>
		/// Gets the sample rate of the audio.
		/// </summary>
		public int SampleRate
		{
			get { return sampleRate; }
		}
		/// <summary>
		/// Gets the number of channels of the audio.
		/// </summary>
		public int ChannelCount
		{
			get { return channelCount; }
		}
		/// <summary>
		/// Gets or sets the number of discs of the album the audio is from.
		/// </summary>
		public int AlbumDiscCount
		{
			get { return albumDiscCount; }
			set { albumDiscCount = value; }
		}
		/// <summary>
		/// Gets or sets the number of the disc the audio is from.
		/// </summary>
		public int AlbumDiscNumber
		{
			get { return albumDiscNumber; }
			set { albumDiscNumber = value; }
		}
		/// <summary>
		/// Gets or sets the number of tracks of the album the audio is from.
		/// </summary>
		public int AlbumTrackCount
		{
			get { return albumTrackCount; }
			set { albumTrackCount = value; }
		}
		/// <summary>
		/// Gets or sets the bitrate of the audio file.
		/// </summary>
		public int Bitrate
		{
			get { return bitrate; }
			set { bitrate = value; }
		}
		/// <summary>
		/// Gets or sets the track number of the audio.
		/// </summary>
		public int TrackNumber
		{
			get { return trackNumber; }
			set { trackNumber = value; }
		}
		/// <summary>
		/// Gets or sets a value indicating whether the audio has explicit content.
		/// </summary>
		public bool ExplicitContent
		{
			get { return explicitContent; }
			set { explicitContent = value; }
		}
		/// <summary>
		/// Gets or sets the culture of the audio.
		/// </summary>
		public CultureInfo Culture
		{
			get { return culture; }
			set { culture = value; }
		}
		/// <summary>
		/// Gets or sets the album name.
		/// </summary>
		public string Album
		{
			get { return album; }
			set { album = value; }
		}
		/// <summary>
		/// Gets or sets the artist name.
		/// </summary>
		public string Artist
		{
			get { return artist; }
			set { artist = value; }
		}
		/// <summary>
		/// Gets or sets a comment.
		/// </summary>
		public string Comment
		{
			get { return comment; }
			set { comment = value; }
		}
		/// <summary>
		/// Gets or sets the name of the audio file.
		/// </summary>
		public string FileName
		{
			get { return fileName; }
			set { fileName = value; }
		}
		/// <summary>
		/// Gets or sets the International Standard Recording Code (ISRC).
		/// </summary>
		public string Isrc
		{
			get { return isrc; }
			set { isrc = value; }
		}
		/// <summary>
		/// Gets or sets the label.
		/// </summary>
		public string Label
		{
			get { return label; }
			set { label = value; }
		}
		/// <summary>
		/// Gets or sets the release date.
		/// </summary>
		public string ReleaseDate
		{
			get { return releaseDate; }
			set { releaseDate = value; }
		}
		/// <summary>
		/// Gets or sets the song name.
		/// </summary>
		public string Song
		{
			get { return song; }
			set { song = value; }
		}
		/// <summary>
		/// Gets or sets the third party id.
		/// </summary>
		public string ThirdPartyId
		{
			get { return thirdPartyId; }
			set { thirdPartyId = value; }
		}
		/// <summary>
		/// Gets or sets the Universal Product Code (UPC).
		/// </summary>
		public string Upc
		{
			get { return upc; }
			set { upc = value; }
		}

		#endregion
	}
}
