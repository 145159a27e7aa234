namespace NORDEVEX.Lasso
{
	using System;

	using NORDEVEX.Lasso.LowLevel;
	using log4net;

	/// <summary>
	/// The table of contents of a DVD, computed from the VIDEO_TS folder of the disc.
	/// </summary>
	public sealed class DvdToc : DiscToc
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(DvdToc));

		/// <summary> Reads the disc's VIDEO_TS folder and generates its TOC. </summary>
		/// <param name="videoTsPath"> The path of the disc's VIDEO_TS folder. It cannot be null or empty. </param>
		/// <returns>The DvdToc.</returns>
		/// <exception cref="ArgumentNullException"> </exception>
		/// <exception cref="ArgumentException"> </exception>
		/// <exception cref="DvdAccessException"> </exception>
		public static DvdToc Generate(string videoTsPath)
		{
			if (videoTsPath == null) { throw new ArgumentNullException("videoTsPath"); }
			if (videoTsPath.Length == 0) { throw new ArgumentException("videoTsPath cannot be empty."); }

			string toc = null;
			try
			{
				// The native reader returns null when the folder can't be read.
				toc = LassoLowLevelHelpers.CreateDVDTOCFromPath(videoTsPath);
				if (toc == null)
					throw new DvdAccessException("Could not read DVD TOC from " + videoTsPath);
			}
			catch (DvdAccessException ex)
			{
				log.Error("Failed to read DVD TOC.", ex);
				throw;
			}
			catch (Exception ex)
			{
				log.Error("Failed to read DVD TOC.", ex);
				throw new DvdAccessException("Could not read DVD TOC from " + videoTsPath, ex);
			}

			return new DvdToc(toc);
		}

		/// <summary>
		/// Only Generate calls this, with the string the native reader made.
		/// </summary>
		private DvdToc(string toc)
			: base(toc)
		{
		}
	}
}
