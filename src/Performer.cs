using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a single performer: a music performer or a person of a creative team.
	/// </summary>
	public sealed class Performer
	{
		string id;
		string garneliaId;
		string name;
		string nameYomi;
		string keyName;
		string biography;
		string biographyLinked;
		string birthDate;
		string birthPlace;
		string deathDate;
		string deathPlace;
		string imageUri;
		bool isPerson;
		Genre genre;
		CultureInfo culture;
		List<Album> albums;
		List<Dvd> dvds;
		List<Performer> followers;
		List<Performer> influences;
		List<Performer> members;
		List<Performer> similarPerformers;
		List<string> labels;
		List<string> yearsActive;
		List<Style> styles;
		List<Tone> tones;
		List<Attribute> attributes;

		/// <summary>
		/// Initializes a new instance of the <see cref="Performer"/> class.
		/// </summary>
		public Performer()
		{
			this.id = null;
			this.garneliaId = null;
			this.name = null;
			this.nameYomi = null;
			this.keyName = null;
			this.biography = null;
			this.biographyLinked = null;
			this.birthDate = null;
			this.birthPlace = null;
			this.deathDate = null;
			this.deathPlace = null;
			this.imageUri = null;
			this.isPerson = false;
			this.genre = null;
			this.culture = null;
			this.albums = new List<Album>();
			this.dvds = new List<Dvd>();
			this.followers = new List<Performer>();
			this.influences = new List<Performer>();
			this.members = new List<Performer>();
			this.similarPerformers = new List<Performer>();
			this.labels = new List<string>();
			this.yearsActive = new List<string>();
			this.styles = new List<Style>();
			this.tones = new List<Tone>();
			this.attributes = new List<Attribute>();
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="Performer"/> class
		/// with the specified id and name.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="name">The name.</param>
		public Performer(string id, string name)
			: this()
		{
			this.id = id;
			this.name = name;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="Performer"/> class
		/// with the specified id, name, name yomi and key name.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="name">The name.</param>
		/// <param name="nameYomi">The name yomi (the reading of the name).</param>
		/// <param name="keyName">The key name.</param>
		public Performer(string id, string name, string nameYomi, string keyName)
			: this(id, name)
		{
			this.nameYomi = nameYomi;
			this.keyName = keyName;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="Performer"/> class
		/// with the specified id, name, name yomi, key name and Garnelia id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="name">The name.</param>
		/// <param name="nameYomi">The name yomi (the reading of the name).</param>
		/// <param name="keyName">The key name.</param>
		/// <param name="garneliaId">The Garnelia id.</param>
		public Performer(string id, string name, string nameYomi, string keyName, string garneliaId)
			: this(id, name, nameYomi, keyName)
		{
			this.garneliaId = garneliaId;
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
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		/// <summary>
		/// Gets or sets the name yomi (the reading of the name).
		/// </summary>
		/// <value>The name yomi.</value>
		public string NameYomi
		{
			get { return nameYomi; }
			set { nameYomi = value; }
		}
		/// <summary>
		/// Gets or sets the key name.
		/// </summary>
		/// <value>The key name.</value>
		public string KeyName
		{
			get { return keyName; }
			set { keyName = value; }
		}
		/// <summary>
		/// Gets the biography.
		/// </summary>
		/// <value>The biography.</value>
		public string Biography
		{
			get { return biography; }
			internal set { biography = value; }
		}
		/// <summary>
		/// Gets the biography linked.
		/// </summary>
		/// <value>The biography linked.</value>
		public string BiographyLinked
		{
			get { return biographyLinked; }
			internal set { biographyLinked = value; }
		}
		/// <summary>
		/// Gets the birth date, as received.
		/// </summary>
		/// <value>The birth date.</value>
		public string BirthDate
		{
			get { return birthDate; }
			internal set { birthDate = value; }
		}
		/// <summary>
		/// Gets the birth place.
		/// </summary>
		/// <value>The birth place.</value>
		public string BirthPlace
		{
			get { return birthPlace; }
			internal set { birthPlace = value; }
		}
		/// <summary>
		/// Gets the death date, as received.
		/// </summary>
		/// <value>The death date.</value>
		public string DeathDate
		{
			get { return deathDate; }
			internal set { deathDate = value; }
		}
		/// <summary>
		/// Gets the death place.
		/// </summary>
		/// <value>The death place.</value>
		public string DeathPlace
		{
			get { return deathPlace; }
			internal set { deathPlace = value; }
		}
		/// <summary>
		/// Gets the URI of the performer image.
		/// </summary>
		/// <value>The URI of the performer image.</value>
		public string ImageUri
		{
			get { return imageUri; }
			internal set { imageUri = value; }
		}
		/// <summary>
		/// Gets a value indicating whether the performer is an individual person.
		/// </summary>
		/// <value><c>true</c> if the performer is a person; otherwise, <c>false</c>.</value>
		public bool IsPerson
		{
			get { return isPerson; }
			internal set { isPerson = value; }
		}
		/// <summary>
		/// Gets the genre.
		/// </summary>
		/// <value>The genre.</value>
		public Genre Genre
		{
			get { return genre; }
			internal set { genre = value; }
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
		/// Gets the albums.
		/// </summary>
		/// <value>The albums.</value>
		public ReadOnlyCollection<Album> Albums
		{
			get { return albums.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the DVDs.
		/// </summary>
		/// <value>The DVDs.</value>
		public ReadOnlyCollection<Dvd> Dvds
		{
			get { return dvds.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the followers.
		/// </summary>
		/// <value>The followers.</value>
		public ReadOnlyCollection<Performer> Followers
		{
			get { return followers.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the influences.
		/// </summary>
		/// <value>The influences.</value>
		public ReadOnlyCollection<Performer> Influences
		{
			get { return influences.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the members.
		/// </summary>
		/// <value>The members.</value>
		public ReadOnlyCollection<Performer> Members
		{
			get { return members.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the similar performers.
		/// </summary>
		/// <value>The similar performers.</value>
		public ReadOnlyCollection<Performer> SimilarPerformers
		{
			get { return similarPerformers.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the labels.
		/// </summary>
		/// <value>The labels.</value>
		public ReadOnlyCollection<string> Labels
		{
			get { return labels.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the years active, as received.
		/// </summary>
		/// <value>The years active.</value>
		public ReadOnlyCollection<string> YearsActive
		{
			get { return yearsActive.AsReadOnly(); }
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

		internal void AddAlbum(Album album)
		{
			this.albums.Add(album);
		}
		internal void AddDvd(Dvd dvd)
		{
			this.dvds.Add(dvd);
		}
		internal void AddFollower(Performer follower)
		{
			this.followers.Add(follower);
		}
		internal void AddInfluence(Performer influence)
		{
			this.influences.Add(influence);
		}
		internal void AddMember(Performer member)
		{
			this.members.Add(member);
		}
		internal void AddSimilar(Performer similar)
		{
			this.similarPerformers.Add(similar);
		}
		internal void AddLabel(string label)
		{
			this.labels.Add(label);
		}
		internal void AddYearActive(string yearActive)
		{
			this.yearsActive.Add(yearActive);
		}
		internal void AddStyle(Style style)
		{
			this.styles.Add(style);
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
