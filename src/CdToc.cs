namespace NORDEVEX.Lasso
{
	using System;

	using NORDEVEX.Basil;
	using NORDEVEX.Lasso.LowLevel;
	using log4net;

	/// <summary>
	///  This class is used to generate a CD TOC, contains a factory method to create a toc and methods to extract track lengths
	///  a toc span.
	/// </summary>
	public sealed class CdToc : DiscToc
	{
		// Fields

		private static readonly ILog log = LogManager.GetLogger(typeof(PendingFingerprint));

		/// <summary> This is the number of frames per second. </summary>
		public const int FRAMES_PER_SECOND = 75;

		/// <summary> This is the maximum seconds allowed on a compact disc. </summary>
		public const int MAX_SECONDS_PER_CD = 4800;

		
		// Public static methods

		/// <summary> Reads the track time from a CD Audio disc and generates a Toc. </summary>
		/// <param name="deviceId"> Identifies the device. (On Windows platforms it is typically, 'd' or 'D'.)
		/// The device cannot be null. </param>
		/// <exception cref="ArgumentNullException"> </exception>
		/// <exception cref="ArgumentException"> </exception>
		/// <exception cref="CdAccessException"> </exception>
		public static CdToc Generate(string deviceId)
		{
			if (deviceId == null) { throw new ArgumentNullException("deviceId"); }
			if (deviceId.Length == 0) { throw new ArgumentException("deviceId cannot be empty."); }

			// The using block releases the native array on every path, including when the read
			// throws, so the values are copied out before it closes.
			using (DMRIntArray trackLengths = new DMRIntArray())
			{

				int[] lengths = null;
				int firstTrackOffset = 0;

				try
				{
					// The return value is the first track's offset. A negative offset or an empty
					// length list counts as a failed read and becomes a CdAccessException.
					firstTrackOffset = LassoLowLevelHelpers.ReadTrackTimesFromCd(deviceId, trackLengths);
					if (firstTrackOffset >= 0 && trackLengths.m_nLength > 0)
					{
						lengths = new int[trackLengths.m_nLength];
						for (int i = 0; i < trackLengths.m_nLength; i++)
						{
							// The values are copied into a managed array because trackLengths is
							// disposed once the using block exits.
							lengths[i] = trackLengths.GetIntAt(i);
						}
					}
					else
						throw new CdAccessException("Could not read CD TOC from " + deviceId);
				}
				catch (CdAccessException ex)
				{
					log.Error("Failed to read track times from CD.", ex);
					// A CdAccessException is rethrown unchanged, with its stack kept. Any other
					// exception is wrapped below with the original as the inner exception.
					throw;
				}
				catch (Exception ex)
				{
					log.Error("Failed to read track times from CD.", ex);
					throw new CdAccessException("Could not read CD TOC from " + deviceId, ex);
				}


				// Generate the CD TOC.
				return Generate(lengths, firstTrackOffset);
			}

		}

		/// <summary> Generate a DiscTOC. </summary>
		/// <param name="trackLengths"> Set the trackLengths for your CD, must hold between 1 and 99 entries </param>
		/// <param name="firstTrackOffset"> Set the firstTrackOffset the length of blank space on the CD we are fingerprinting</param>
		/// <returns>CdToc</returns>
		/// <exception cref="ArgumentNullException"/>
		/// <exception cref="ArgumentException"/>
		public static CdToc Generate(int[] trackLengths, int firstTrackOffset)
		{
			if (trackLengths == null) { throw new ArgumentNullException("tracLengths"); }
			if (trackLengths.Length == 0) { throw new ArgumentException("trackLengths cannot be empty."); }
			if (trackLengths.Length > 99) { throw new ArgumentException("trackLengths must be < 99."); }
			if (firstTrackOffset < 0) { throw new ArgumentException("firstTrackOffset must be positive."); }


			// Now lets add in a spacing factor that takes into account the
			// normal 2 second gap between audio CD tracks.

			int Offset = 0;			// Offset used to compute spacing.
			// The TOC is the start offset followed by the running end position of each track. Each
			// entry is six uppercase hex digits, e.g. offset 150 with lengths 1000 and 2000 gives
			// "000096" "00047E" "000C4E".
			int pos = firstTrackOffset;	// Running position on the cd used in the TOC

			System.Text.StringBuilder cdToc = new System.Text.StringBuilder(pos.ToString("X06"));

			foreach(int length in trackLengths)
			{
				if (length < 0) { throw new ArgumentException("Track lengths must be positive."); }
				if (length > 0xffffff) { throw new ArgumentException("Track lengths must be <= 0xffffff."); }
				// Each track adds a gap allowance of 150 frames (2 s at 75 fps) or 4% of its
				// length, whichever is larger, e.g. 10000 frames gives 400 and 3000 gives 150. The
				// final position, including firstTrackOffset, may not exceed 360000 frames plus
				// the summed allowances.
				Offset += Math.Max(150, length * 4 / 100);

				pos += length;
				cdToc.Append(pos.ToString("X06"));
			}

			// We add a some to account for some disc that have large
			// times between audio tracks
			if (pos > ((CdToc.MAX_SECONDS_PER_CD * CdToc.FRAMES_PER_SECOND) + Offset))
				throw new ArgumentException("Track lengths add up to more than a CD can hold (" + ((CdToc.MAX_SECONDS_PER_CD * CdToc.FRAMES_PER_SECOND) + Offset) + " frames).");

			return new CdToc(cdToc.ToString());
		}

		/// <summary>
		/// Creates a <see cref="CdToc"/> from an encoded string.
		/// </summary>
		/// <param name="cdTocString">
		/// The encoded string.
		/// </param>
		/// <returns>
		/// The <see cref="CdToc"/>.
		/// </returns>
		/// <exception cref="ArgumentNullException">
		/// When <paramref name="cdTocString"/> is null.
		/// </exception>
		/// <exception cref="ArgumentException">
		/// When <paramref name="cdTocString"/> is invalid.
		/// </exception>
		public static CdToc FromString(string cdTocString)
		{
			if (cdTocString == null) { throw new ArgumentNullException("cdTocString"); }
			// The string must hold at least two entries (start and one track end) and only whole
			// six-character entries.
			if (cdTocString.Length < 12 || (cdTocString.Length % 6 != 0)) { throw new ArgumentException("Invalid cdTocString."); }

			// The first entry is the start offset, so it is not counted as a track.
			int trackCount = (cdTocString.Length / 6) - 1;
			if (trackCount > 99) { throw new ArgumentException("The TOC string can contain 99 tracks at the most."); }

			int previousVal = 0;
			if (!int.TryParse(cdTocString.Substring(0, 6), System.Globalization.NumberStyles.AllowHexSpecifier, null, out previousVal)) { throw new ArgumentException("Invalid cdTocString."); }

			for (int i = 1; i <= trackCount; i++)
			{
				int nextVal;
				// Each entry must parse as hex and be strictly larger than the previous one, so
				// every length derived from it is positive.
				if (!int.TryParse(cdTocString.Substring(i * 6, 6), System.Globalization.NumberStyles.AllowHexSpecifier, null, out nextVal) || nextVal <= previousVal) { throw new ArgumentException("Invalid cdTocString."); }
				previousVal = nextVal;
			}

			return new CdToc(cdTocString);
		}

		/// <summary>
		/// Only Generate and FromString call this, and both check the format that DiscStart,
		/// DiscLength and TrackLengths parse without further checks.
		/// </summary>
		private CdToc(string cdTocString)
			: base(cdTocString)
		{
		}

		/// <summary> The CD TOC Disc Start, relative to all other CD TOCs </summary>
		[Queriable(
			QueriableOperators.EqualityAndRelational,
			WildCardPosition.None,
			AllowNegatedSearch = false)]
		public int DiscStart
		{
			get { return Int32.Parse(Toc.Substring(0, 6), System.Globalization.NumberStyles.AllowHexSpecifier); }
		}

		/// <summary> The CD TOC Disc Length </summary>
		public int DiscLength
		{
			get
			{
				// The last entry minus the first equals the sum of the track lengths, e.g. 3150 -
				// 150 = 3000.
				int discend = Int32.Parse(Toc.Substring(Toc.Length - 6, 6), System.Globalization.NumberStyles.AllowHexSpecifier);
				return discend - DiscStart;
			}
		}

		/// <summary> This returns an array of ints of track lengths that we calculated the toc from. </summary>
		public int[] TrackLengths
		{
			get
			{
				int trackcnt = this.Toc.Length / 6 - 1;
				int[] trackLengths = new int[trackcnt];

				int prev = Int32.Parse(Toc.Substring(0, 6), System.Globalization.NumberStyles.AllowHexSpecifier);
				for (int i = 1; i <= trackcnt; i++)
				{
					int next = Int32.Parse(Toc.Substring(i * 6, 6), System.Globalization.NumberStyles.AllowHexSpecifier);
					// This reverses the running sum from Generate. The example entries give back
					// 1000 and 2000.
					trackLengths[i - 1] = next - prev;
					prev = next;
				}

				return trackLengths;
			}
		}
	}
}
