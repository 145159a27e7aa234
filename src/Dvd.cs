using System;
using System.Collections.Generic;
using System.Globalization;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a single DVD (or Blu-ray) and its discs.
	/// </summary>
	public sealed class Dvd
	{
		string id;
		string title;
		string keyTitle;
		string imageUri;
		int discCount;
		/// <summary>
		/// The culture of a looked-up DVD is the culture of its first disc.
		/// </summary>
		CultureInfo culture;
		NotifierList<DvdDisc> discs;

		/// <summary>
		/// Initializes a new instance of the <see cref="Dvd"/> class.
		/// </summary>
		public Dvd()
		{
			this.id = null;
			this.title = null;
			this.keyTitle = null;
			this.imageUri = null;
			this.discCount = 0;
			this.culture = null;
			// Adding a disc makes this DVD its Dvd; removing it clears that again.
			this.discs = new NotifierList<DvdDisc>(this.OnDiscAdded, this.OnDiscRemoved);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="Dvd"/> class
		/// with the specified id, title, culture and key title.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="title">The title.</param>
		/// <param name="culture">The culture (may be null).</param>
		/// <param name="keyTitle">The key title.</param>
		internal Dvd(string id, string title, CultureInfo culture, string keyTitle)
			: this()
		{
			this.id = id;
			this.title = title;
			this.culture = culture;
			this.keyTitle = keyTitle;
		}

		/// <summary>
		/// Gets or sets the id.
		/// </summary>
		/// <value>The id.</value>
		public string Id
		{
			get { return id; }
			set { id = value; }
		}
		/// <summary>
		/// Gets or sets the title.
		/// </summary>
		/// <value>The title.</value>
		public string Title
		{
			get { return title; }
			set { title = value; }
		}
		/// <summary>
		/// Gets or sets the key title.
		/// </summary>
		/// <value>The key title.</value>
		public string KeyTitle
		{
			get { return keyTitle; }
			set { keyTitle = value; }
		}
		/// <summary>
		/// Gets or sets the URI of the DVD image.
		/// </summary>
		/// <value>The URI of the DVD image.</value>
		public string ImageUri
		{
			get { return imageUri; }
			set { imageUri = value; }
		}
		/// <summary>
		/// Gets or sets the number of discs of the DVD. This is the number reported for the DVD,
		/// kept apart from the number of discs in <see cref="Discs"/>.
		/// </summary>
		/// <value>The number of discs of the DVD.</value>
		public int DiscCount
		{
			get { return discCount; }
			set { discCount = value; }
		}
		/// <summary>
		/// Gets the culture.
		/// </summary>
		/// <value>The culture.</value>
		public CultureInfo Culture
		{
			get { return culture; }
			internal set { culture = value; }
		}
		/// <summary>
		/// Gets the discs, in order. Add discs here to build a DVD; an added disc's
		/// <see cref="DvdDisc.Dvd"/> becomes this DVD.
		/// </summary>
		/// <value>The discs.</value>
		public IList<DvdDisc> Discs
		{
			get { return discs; }
		}
		/// <summary>
		/// Gets the Universal Product Code (UPC) of the first disc, or null when there is no first
		/// disc. A lookup by UPC uses it.
		/// </summary>
		/// <value>The Universal Product Code (UPC) of the first disc.</value>
		public string FirstDiscUpc
		{
			get
			{
				if (discs.Count == 0 || discs[0] == null)
					return null;
				return discs[0].Upc;
			}
		}

		/// <summary>
		/// A failed conversion adds a null disc, which is skipped.
		/// </summary>
		private void OnDiscAdded(DvdDisc disc)
		{
			if (disc != null)
				disc.Dvd = this;
		}
		private void OnDiscRemoved(DvdDisc disc)
		{
			// Only a disc that still belongs to this DVD is released.
			if (disc != null && disc.Dvd == this)
				disc.Dvd = null;
		}
	}
}
