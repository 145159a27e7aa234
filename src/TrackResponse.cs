namespace NORDEVEX.Lasso
{
	/// <summary>
	/// A track response is returned by <see cref="Engine.Lookup(TrackRequest, int)"/>
	/// and can be used to retieve the track, and all the derivative objects by using it. Only the
	/// ID for the track that was returned will be available in the track.  Thus the track will not
	/// be useful for very much.
	/// </summary>
	public sealed class TrackResponse : EntityResponse
	{
		#region Properties
		/// <summary>
		/// This is the track returned by the query performed which can be used to retrieve
		/// the media object and the derivitive objects from it.
		/// </summary>
		public Track Track
		{
			// The cast fails if Entity holds a non-Track value. A null Entity comes back as null.
			get { return (Track)this.Entity; }
			// The setter is internal, so only the library fills an empty response made by the
			// parameterless constructor.
			internal set { this.Entity = value; }
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Constructs a Track Response bundled with a track.
		/// </summary>
		/// <param name="track"> </param>
		/// <param name="request"> </param>
		/// <param name="confidence"> </param>
		internal TrackResponse(Track track, LassoRequest request, int confidence)
			: base(track, request, confidence)
		{
		}

		/// <summary> For internal use.  Constructs an empty response. </summary>
		internal TrackResponse()
		{
		}

		#endregion

	}
}
