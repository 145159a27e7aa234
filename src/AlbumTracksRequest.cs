using System;
using System.Collections.Generic;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Defines an album-tracks lookup: the albums that hold the given tracks.
	/// </summary>
	public sealed class AlbumTracksRequest : LassoRequest
	{
		NotifierList<Track> tracks;
		bool fewestAlbumsMode;
		AlbumMasks mask;

		/// <summary>
		/// Initializes a new instance of the <see cref="AlbumTracksRequest"/> class.
		/// </summary>
		public AlbumTracksRequest()
		{
			this.tracks = new NotifierList<Track>();
			this.fewestAlbumsMode = false;
			this.mask = AlbumMasks.All;
		}

		/// <summary>
		/// Gets the tracks to lookup. Each needs an Id or a GarneliaId.
		/// </summary>
		/// <value>The tracks to lookup.</value>
		public IList<Track> Tracks
		{
			get { return tracks; }
		}
		/// <summary>
		/// Gets or sets a value indicating whether the answer is the fewest albums that hold all
		/// the tracks.
		/// </summary>
		/// <value><c>true</c> to ask for the fewest albums; otherwise, <c>false</c>.</value>
		public bool FewestAlbumsMode
		{
			get { return fewestAlbumsMode; }
			set { fewestAlbumsMode = value; }
		}
		/// <summary>
		/// Gets or sets the mask that is used to limit the properties of the albums that will be looked up.
		/// </summary>
		/// <value>The mask that is used to limit the properties of the albums that will be looked up.</value>
		public AlbumMasks Mask
		{
			get { return mask; }
			set { mask = value; }
		}
	}
}
