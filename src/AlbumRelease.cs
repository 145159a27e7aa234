using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a single release of an album.
	/// </summary>
	public sealed class AlbumRelease
	{
		string date;
		string label;
		string media;
		string upc;

		/// <summary>
		/// Initializes a new instance of the <see cref="AlbumRelease"/> class.
		/// </summary>
		internal AlbumRelease()
		{
			this.date = null;
			this.label = null;
			this.media = null;
			this.upc = null;
		}

		/// <summary>
		/// Gets the release date, as received.
		/// </summary>
		/// <value>The release date.</value>
		public string Date
		{
			get { return date; }
			internal set { date = value; }
		}
		/// <summary>
		/// Gets the release label.
		/// </summary>
		/// <value>The release label.</value>
		public string Label
		{
			get { return label; }
			internal set { label = value; }
		}
		/// <summary>
		/// Gets the release media.
		/// </summary>
		/// <value>The release media.</value>
		public string Media
		{
			get { return media; }
			internal set { media = value; }
		}
		/// <summary>
		/// Gets the Universal Product Code (UPC) of the release.
		/// </summary>
		/// <value>The Universal Product Code (UPC) of the release.</value>
		public string Upc
		{
			get { return upc; }
			internal set { upc = value; }
		}
	}
}
