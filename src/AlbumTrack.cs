using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a track of an album-tracks lookup: the track found on the album and where it is.
	/// </summary>
	public sealed class AlbumTrack
	{
		string matchedTrackId;
		string garneliaTrackId;
		int discNumber;
		int trackNumber;
		Track track;

		/// <summary>
		/// Initializes a new instance of the <see cref="AlbumTrack"/> class.
		/// </summary>
		internal AlbumTrack()
		{
			this.matchedTrackId = null;
			this.garneliaTrackId = null;
			this.discNumber = 0;
			this.trackNumber = 0;
			this.track = null;
		}

		/// <summary>
		/// Gets the id of the requested track that was matched.
		/// </summary>
		/// <value>The id of the requested track that was matched.</value>
		public string MatchedTrackId
		{
			get { return matchedTrackId; }
			internal set { matchedTrackId = value; }
		}
		/// <summary>
		/// Gets the Garnelia id of the track.
		/// </summary>
		/// <value>The Garnelia id of the track.</value>
		public string GarneliaTrackID
		{
			get { return garneliaTrackId; }
			internal set { garneliaTrackId = value; }
		}
		/// <summary>
		/// Gets the number of the disc (1..) that holds the track.
		/// </summary>
		/// <value>The number of the disc that holds the track.</value>
		public int DiscNumber
		{
			get { return discNumber; }
			internal set { discNumber = value; }
		}
		/// <summary>
		/// Gets the number of the track (1..) on its disc.
		/// </summary>
		/// <value>The number of the track on its disc.</value>
		public int TrackNumber
		{
			get { return trackNumber; }
			internal set { trackNumber = value; }
		}
		/// <summary>
		/// Gets the track as it is on the album (its id and title).
		/// </summary>
		/// <value>The track as it is on the album.</value>
		public Track Track
		{
			get { return track; }
			internal set { track = value; }
		}
	}
}
