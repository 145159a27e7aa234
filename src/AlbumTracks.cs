using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents the result of an album-tracks lookup: an album and the requested tracks it holds.
	/// </summary>
	public sealed class AlbumTracks
	{
		Album album;
		List<AlbumTrack> tracks;

		/// <summary>
		/// Initializes a new instance of the <see cref="AlbumTracks"/> class.
		/// </summary>
		internal AlbumTracks()
		{
			this.album = null;
			this.tracks = new List<AlbumTrack>();
		}

		/// <summary>
		/// Gets the album.
		/// </summary>
		/// <value>The album.</value>
		public Album Album
		{
			get { return album; }
			internal set { album = value; }
		}
		/// <summary>
		/// Gets the requested tracks found on the album.
		/// </summary>
		/// <value>The requested tracks found on the album.</value>
		public ReadOnlyCollection<AlbumTrack> Tracks
		{
			get { return tracks.AsReadOnly(); }
		}

		internal void AddTrack(AlbumTrack track)
		{
			this.tracks.Add(track);
		}
	}
}
