using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// The base of the disc tables of contents (<see cref="CdToc"/>, <see cref="DvdToc"/>,
	/// <see cref="BlurayToc"/>): each is kept as the string that is sent to the server.
	/// </summary>
	public abstract class DiscToc
	{
		string toc;

		/// <summary>
		/// Initializes a new instance of the <see cref="DiscToc"/> class
		/// with the specified TOC string.
		/// </summary>
		/// <param name="toc">The TOC string.</param>
		protected DiscToc(string toc)
		{
			this.toc = toc;
		}

		/// <summary>
		/// Gets the TOC string.
		/// </summary>
		/// <value>The TOC string.</value>
		public string Toc
		{
			get { return toc; }
		}

		/// <summary>
		/// Returns the TOC string.
		/// </summary>
		/// <returns>The TOC string.</returns>
		public override string ToString()
		{
			return toc;
		}
	}
}
