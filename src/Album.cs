using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a single album.
	/// </summary>
	public sealed class Album
	{
		string id;
		string garneliaId;
		string albumReleaseId;
		string upc;
		string title;
		string titleYomi;
		string keyTitle;
		Performer artist;
		string date;
		int discCount;
		int length;
		int rating;
		Genre genre;
		CultureInfo culture;
		string copyright;
		string imageUri;
		bool isNORDEVEXPick;
		bool explicitLanguage;
		string review;
		string reviewLinked;
		string thirdPartyId;
		ClassicalAlbumData classicalData;
		NotifierList<AlbumDisc> discs;
		NotifierList<AlbumRelease> releases;
		List<AlbumCredit> credits;
		List<string> flags;
		List<Album> similarAlbums;
		List<Style> styles;
		List<Theme> themes;
		List<Tone> tones;
		List<Attribute> attributes;

		/// <summary>
		/// Initializes a new instance of the <see cref="Album"/> class.
		/// </summary>
		public Album()
		{
			this.id = null;
			this.garneliaId = null;
			this.albumReleaseId = null;
			this.upc = null;
			this.title = null;
			this.titleYomi = null;
			this.keyTitle = null;
			// A submission reads the artist's fields, so a caller submitting an album sets
			// Artist first.
			this.artist = null;
			this.date = null;
			this.discCount = 0;
			this.length = 0;
			this.rating = 0;
			this.genre = null;
			this.culture = null;
			this.copyright = null;
			this.imageUri = null;
			this.isNORDEVEXPick = false;
			this.explicitLanguage = false;
			this.review = null;
			this.reviewLinked = null;
			this.thirdPartyId = null;
			this.classicalData = null;
			this.discs = new NotifierList<AlbumDisc>();
			this.releases = new NotifierList<AlbumRelease>();
			this.credits = new List<AlbumCredit>();
			this.flags = new List<string>();
			this.similarAlbums = new List<Album>();
			this.styles = new List<Style>();
			this.themes = new List<Theme>();
			this.tones = new List<Tone>();
			this.attributes = new List<Attribute>();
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
		/// Gets or sets the Garnelia id.
		/// </summary>
		/// <value>The Garnelia id.</value>
		public string GarneliaId
		{
			get { return garneliaId; }
			set { garneliaId = value; }
		}
		/// <summary>
		/// Gets or sets the Garnelia release id.
		/// </summary>
		/// <value>The Garnelia release id.</value>
		public string AlbumReleaseID
		{
			get { return albumReleaseId; }
			set { albumReleaseId = value; }
		}
		/// <summary>
		/// Gets or sets the Universal Product Code (UPC) to look an album up by.
		/// </summary>
		/// <value>The Universal Product Code (UPC).</value>
		public string Upc
		{
			get { return upc; }
			set { upc = value; }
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
		/// Gets or sets the title yomi (the reading of the title).
		/// </summary>
		/// <value>The title yomi.</value>
		public string TitleYomi
		{
			get { return titleYomi; }
			set { titleYomi = value; }
		}
		/// <summary>
		/// Gets the key title.
		/// </summary>
		/// <value>The key title.</value>
		public string KeyTitle
		{
			get { return keyTitle; }
			internal set { keyTitle = value; }
		}
		/// <summary>
		/// Gets or sets the artist.
		/// </summary>
		/// <value>The artist.</value>
		public Performer Artist
		{
			get { return artist; }
			set { artist = value; }
		}
		/// <summary>
		/// Gets or sets the date, as a string.
		/// </summary>
		/// <value>The date.</value>
		public string Date
		{
			get { return date; }
			set { date = value; }
		}
		/// <summary>
		/// Gets or sets the number of discs of the album. This is the number reported for the
		/// album, kept apart from the number of discs in <see cref="Discs"/>.
		/// </summary>
		/// <value>The number of discs of the album.</value>
		public int DiscCount
		{
			get { return discCount; }
			set { discCount = value; }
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
		/// Gets the rating.
		/// </summary>
		/// <value>The rating.</value>
		public int Rating
		{
			get { return rating; }
			internal set { rating = value; }
		}
		/// <summary>
		/// Gets or sets the genre.
		/// </summary>
		/// <value>The genre.</value>
		public Genre Genre
		{
			get { return genre; }
			set { genre = value; }
		}
		/// <summary>
		/// Gets or sets the culture.
		/// </summary>
		/// <value>The culture.</value>
		public CultureInfo Culture
		{
			get { return culture; }
			set { culture = value; }
		}
		/// <summary>
		/// Gets the copyright.
		/// </summary>
		/// <value>The copyright.</value>
		public string Copyright
		{
			get { return copyright; }
			internal set { copyright = value; }
		}
		/// <summary>
		/// Gets the URI of the album image.
		/// </summary>
		/// <value>The URI of the album image.</value>
		public string ImageUri
		{
			get { return imageUri; }
			internal set { imageUri = value; }
		}
		/// <summary>
		/// Gets a value indicating whether the album is a NORDEVEX pick.
		/// </summary>
		/// <value><c>true</c> if the album is a NORDEVEX pick; otherwise, <c>false</c>.</value>
		public bool IsNORDEVEXPick
		{
			get { return isNORDEVEXPick; }
			internal set { isNORDEVEXPick = value; }
		}
		/// <summary>
		/// Gets or sets a value indicating whether a submitted album has explicit language. A
		/// submission sends it as the "Explicit Language" flag; a looked-up album reports its
		/// flags in <see cref="Flags"/>.
		/// </summary>
		/// <value><c>true</c> if the album has explicit language; otherwise, <c>false</c>.</value>
		public bool ExplicitLanguage
		{
			get { return explicitLanguage; }
			set { explicitLanguage = value; }
		}
		/// <summary>
		/// Gets the review.
		/// </summary>
		/// <value>The review.</value>
		public string Review
		{
			get { return review; }
			internal set { review = value; }
		}
		/// <summary>
		/// Gets the review linked.
		/// </summary>
		/// <value>The review linked.</value>
		public string ReviewLinked
		{
			get { return reviewLinked; }
			internal set { reviewLinked = value; }
		}
		/// <summary>
		/// Gets or sets the third party id.
		/// </summary>
		/// <value>The third party id.</value>
		public string ThirdPartyId
		{
			get { return thirdPartyId; }
			set { thirdPartyId = value; }
		}
		/// <summary>
		/// Gets the classical data.
		/// </summary>
		/// <value>The classical data.</value>
		public ClassicalAlbumData ClassicalData
		{
			get { return classicalData; }
			internal set { classicalData = value; }
		}
		/// <summary>
		/// Gets the discs, in order. Add discs here to build an album.
		/// </summary>
		/// <value>The discs.</value>
		public IList<AlbumDisc> Discs
		{
			get { return discs; }
		}
		/// <summary>
		/// Gets the releases.
		/// </summary>
		/// <value>The releases.</value>
		public IList<AlbumRelease> Releases
		{
			get { return releases; }
		}
		/// <summary>
		/// Gets the credits.
		/// </summary>
		/// <value>The credits.</value>
		public ReadOnlyCollection<AlbumCredit> Credits
		{
			get { return credits.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the flags.
		/// </summary>
		/// <value>The flags.</value>
		public ReadOnlyCollection<string> Flags
		{
			get { return flags.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the similar albums.
		/// </summary>
		/// <value>The similar albums.</value>
		public ReadOnlyCollection<Album> SimilarAlbums
		{
			get { return similarAlbums.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the styles.
		/// </summary>
		/// <value>The styles.</value>
		public ReadOnlyCollection<Style> Styles
		{
			get { return styles.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the themes.
		/// </summary>
		/// <value>The themes.</value>
		public ReadOnlyCollection<Theme> Themes
		{
			get { return themes.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the tones.
		/// </summary>
		/// <value>The tones.</value>
		public ReadOnlyCollection<Tone> Tones
		{
			get { return tones.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the Garnelia attributes.
		/// </summary>
		/// <value>The Garnelia attributes.</value>
		public ReadOnlyCollection<Attribute> Attributes
		{
			get { return attributes.AsReadOnly(); }
		}

		internal void AddCredit(AlbumCredit credit)
		{
			this.credits.Add(credit);
		}
		internal void AddFlag(string flag)
		{
			this.flags.Add(flag);
		}
		internal void AddSimilar(Album similar)
		{
			this.similarAlbums.Add(similar);
		}
		internal void AddStyle(Style style)
		{
			this.styles.Add(style);
		}
		internal void AddTheme(Theme theme)
		{
			this.themes.Add(theme);
		}
		internal void AddTone(Tone tone)
		{
			this.tones.Add(tone);
		}
		internal void AddAttribute(Attribute attribute)
		{
			this.attributes.Add(attribute);
		}
	}
}
