namespace NORDEVEX.Lasso
{
	/// <summary>
	/// An album tracks response is returned by <see cref="Engine.Lookup(AlbumTracksRequest, int)"/>
	/// </summary>
	public sealed class AlbumTracksResponse : EntityResponse
	{
		#region Properties

		/// <summary>
		/// This is the album returned by the query performed which can be used to retrieve
		/// the derivitive objects from it.
		/// </summary>
		public AlbumTracks AlbumTracks
		{
			// The cast fails if Entity holds a non-AlbumTracks value; null comes back as null.
			get { return (AlbumTracks)this.Entity; }
			// The setter is internal so the library can fill a response made empty.
			internal set { this.Entity = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Internal use only, constructs an empty object.
		/// </summary>
		internal AlbumTracksResponse()
		{
		}

		/// <summary>
		/// Constructs an album response bundled with an album.
		/// </summary>
		/// <param name="albumTracks"> </param>
		/// <param name="request"> </param>
		/// <param name="confidence"> </param>
		internal AlbumTracksResponse(AlbumTracks albumTracks, LassoRequest request, int confidence)
			: base(albumTracks, request, confidence)
		{
		}

		#endregion
	}
}
