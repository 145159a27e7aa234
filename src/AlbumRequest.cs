using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Defines an album lookup, either by CD TOC or by the identifying fields of an album.
	/// </summary>
	public sealed class AlbumRequest : LassoRequest
	{
		CdToc cdToc;
		Album album;
		AlbumMasks mask;

		/// <summary>
		/// Initializes a new instance of the <see cref="AlbumRequest"/> class.
		/// </summary>
		public AlbumRequest()
		{
			this.cdToc = null;
			this.album = null;
			this.mask = AlbumMasks.All;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="AlbumRequest"/> class
		/// with the specified CD TOC.
		/// </summary>
		/// <param name="cdToc">The CD TOC.</param>
		public AlbumRequest(CdToc cdToc)
		{
			this.cdToc = cdToc;
			this.album = null;
			this.mask = AlbumMasks.All;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="AlbumRequest"/> class
		/// with the specified album.
		/// </summary>
		/// <param name="album">The album: its Id, GarneliaId, Upc, or Title (with Artist.Name).</param>
		public AlbumRequest(Album album)
		{
			this.cdToc = null;
			this.album = album;
			this.mask = AlbumMasks.All;
		}

		/// <summary>
		/// Gets or sets the CD TOC to lookup.
		/// </summary>
		/// <value>The CD TOC to lookup.</value>
		public CdToc CdToc
		{
			get { return cdToc; }
			set { cdToc = value; }
		}
		/// <summary>
		/// Gets or sets the album to lookup.
		/// </summary>
		/// <value>The album to lookup.</value>
		public Album Album
		{
			get { return album; }
			set { album = value; }
		}
		/// <summary>
		/// Gets or sets the mask that is used to limit the properties of the album that will be looked up.
		/// </summary>
		/// <value>The mask that is used to limit the properties of the album that will be looked up.</value>
		public AlbumMasks Mask
		{
			get { return mask; }
			set { mask = value; }
		}
	}
}
