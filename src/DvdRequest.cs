using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Defines a DVD lookup, by DVD TOC, by Blu-ray TOC or by the identifying fields of a DVD.
	/// </summary>
	public sealed class DvdRequest : LassoRequest
	{
		DvdToc dvdToc;
		BlurayToc blurayToc;
		Dvd dvd;
		DvdMasks mask;

		/// <summary>
		/// Initializes a new instance of the <see cref="DvdRequest"/> class.
		/// </summary>
		public DvdRequest()
		{
			this.dvdToc = null;
			this.blurayToc = null;
			this.dvd = null;
			this.mask = DvdMasks.All;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DvdRequest"/> class
		/// with the specified DVD TOC.
		/// </summary>
		/// <param name="dvdToc">The DVD TOC.</param>
		public DvdRequest(DvdToc dvdToc)
			: this()
		{
			this.dvdToc = dvdToc;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DvdRequest"/> class
		/// with the specified Blu-ray TOC.
		/// </summary>
		/// <param name="blurayToc">The Blu-ray TOC.</param>
		public DvdRequest(BlurayToc blurayToc)
			: this()
		{
			this.blurayToc = blurayToc;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DvdRequest"/> class
		/// with the specified DVD.
		/// </summary>
		/// <param name="dvd">The DVD: its Id, first disc's Upc, or Title.</param>
		public DvdRequest(Dvd dvd)
			: this()
		{
			this.dvd = dvd;
		}

		/// <summary>
		/// Gets or sets the DVD TOC to lookup.
		/// </summary>
		/// <value>The DVD TOC to lookup.</value>
		public DvdToc DvdToc
		{
			get { return dvdToc; }
			set { dvdToc = value; }
		}
		/// <summary>
		/// Gets or sets the Blu-ray TOC to lookup.
		/// </summary>
		/// <value>The Blu-ray TOC to lookup.</value>
		public BlurayToc BlurayToc
		{
			get { return blurayToc; }
			set { blurayToc = value; }
		}
		/// <summary>
		/// Gets or sets the DVD to lookup.
		/// </summary>
		/// <value>The DVD to lookup.</value>
		public Dvd Dvd
		{
			get { return dvd; }
			set { dvd = value; }
		}
		/// <summary>
		/// Gets or sets the mask that is used to limit the properties of the DVD that will be looked up.
		/// </summary>
		/// <value>The mask that is used to limit the properties of the DVD that will be looked up.</value>
		public DvdMasks Mask
		{
			get { return mask; }
			set { mask = value; }
		}
	}
}
