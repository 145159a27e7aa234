namespace NORDEVEX.Lasso
{
	using System;

	using NORDEVEX.Lasso.LowLevel;
	using log4net;

	/// <summary>
	/// The table of contents of a Blu-ray, computed from the AACS folder of the disc.
	/// </summary>
	public sealed class BlurayToc : DiscToc
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(BlurayToc));

		/// <summary> Reads the disc's AACS folder and generates its TOC. </summary>
		/// <param name="aacsPath"> The path of the disc's AACS folder. It cannot be null or empty. </param>
		/// <returns>The BlurayToc.</returns>
		/// <exception cref="ArgumentNullException"> </exception>
		/// <exception cref="ArgumentException"> </exception>
		/// <exception cref="BlurayAccessException"> </exception>
		public static BlurayToc Generate(string aacsPath)
		{
			if (aacsPath == null) { throw new ArgumentNullException("aacsPath"); }
			if (aacsPath.Length == 0) { throw new ArgumentException("aacsPath cannot be empty."); }

			string toc = null;
			try
			{
				// The native reader returns null when the folder can't be read.
				toc = LassoLowLevelHelpers.CreateBlurayTOCFromPath(aacsPath);
				if (toc == null)
					throw new BlurayAccessException("Could not read Blu-ray TOC from " + aacsPath);
			}
			catch (BlurayAccessException ex)
			{
				log.Error("Failed to read Blu-ray TOC.", ex);
				throw;
			}
			catch (Exception ex)
			{
				log.Error("Failed to read Blu-ray TOC.", ex);
				throw new BlurayAccessException("Could not read Blu-ray TOC from " + aacsPath, ex);
			}

			return new BlurayToc(toc);
		}

		/// <summary>
		/// Only Generate calls this, with the string the native reader made.
		/// </summary>
		private BlurayToc(string toc)
			: base(toc)
		{
		}
	}
}
