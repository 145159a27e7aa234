using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Encapsulates an album response.
	/// </summary>
	public sealed class AlbumResponse : EntityResponse
	{
		/// <summary>
		/// Gets the album.
		/// </summary>
		/// <value>The album.</value>
		public Album Album
		{
			get { return (Album)base.Entity; }
			internal set { base.Entity = value; }
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="AlbumResponse"/> class.
		/// </summary>
		internal AlbumResponse() : base() { }
		/// <summary>
		/// Initializes a new instance of the <see cref="AlbumResponse"/> class
		/// with the specified album, request and confidence.
		/// </summary>
		internal AlbumResponse(Album album, LassoRequest request, int confidence) : base(album, request, confidence) { }
	}
}
