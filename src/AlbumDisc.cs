using System;
using System.Collections.Generic;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a single disc of an album.
	/// </summary>
	public sealed class AlbumDisc
	{
		int number;
		int length;
		NotifierList<Track> tracks;

		/// <summary>
		/// Initializes a new instance of the <see cref="AlbumDisc"/> class.
		/// </summary>
		public AlbumDisc()
		{
			this.number = 0;
			this.length = 0;
			this.tracks = new NotifierList<Track>();
		}

		/// <summary>
		/// Gets or sets this disc's number (1..).
		/// </summary>
		/// <value>This disc's number (1..).</value>
		public int Number
		{
			get { return number; }
			set { number = value; }
		}
		/// <summary>
		/// Gets or sets the length in seconds.
		/// </summary>
		/// <value>The length in seconds.</value>
		public int Length
		{
			get { return length; }
			set { length = value; }
		}
		/// <summary>
		/// Gets the tracks of the disc, in order. Add tracks here to build a disc.
		/// </summary>
		/// <value>The tracks of the disc.</value>
		public IList<Track> Tracks
		{
			get { return tracks; }
		}
	}
}
