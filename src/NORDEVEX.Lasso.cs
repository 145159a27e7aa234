using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Globalization;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// The exception that is thrown when an error occurs with the Blu-ray used by Lasso.
	/// </summary>
	public class BlurayAccessException : System.IO.IOException
	{
		/// <summary>
		/// Initializes a new instance of the BlurayAccessException class.
		/// </summary>
		public BlurayAccessException() { }
		/// <summary>
		/// Initializes a new instance of the BlurayAccessException class
		/// with the specified message.
		/// </summary>
		/// <param name="message">A message that describes the error.</param>
		public BlurayAccessException(string message) : base(message) { }
		/// <summary>
		/// Initializes a new instance of the BlurayAccessException class
		/// with serialized data.
		/// </summary>
		/// <param name="info">The object containing the serialized data</param>
		/// <param name="context">The context of the streamed data</param>
		protected BlurayAccessException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Initializes a new instance of the BlurayAccessException class with
		/// the specified message and original exception.
		/// </summary>
		/// <param name="message">The message that describes this exception.</param>
		/// <param name="innerException">A reference to exception that caused this error</param>
		public BlurayAccessException(string message, System.Exception innerException) : base(message, innerException) { }
		/// <summary>
		/// Initializes a new instance of the BlurayAccessException class
		/// with a specified error message and the HRESULT of the error.
		/// </summary>
		/// <param name="message">A message that describes the error.</param>
		/// <param name="hresult">The value to which to set the HRESULT.</param>
		public BlurayAccessException(string message, int hresult) : base(message, hresult) { }
	}
	/// <summary>
	/// The exception that is thrown when an unexpected error occurs.
	/// </summary>
	public class UnexpectedErrorException : System.Exception
	{
		/// <summary>
		/// Initializes a new instance of the UnexpectedErrorException class.
		/// </summary>
		public UnexpectedErrorException() { }
		/// <summary>
		/// Initializes a new instance of the UnexpectedErrorException class
		/// with the specified message.
		/// </summary>
		/// <param name="message">A message that describes the error.</param>
		public UnexpectedErrorException(string message) : base(message) { }
		/// <summary>
		/// Initializes a new instance of the UnexpectedErrorException class
		/// with serialized data.
		/// </summary>
		/// <param name="info">The object containing the serialized data</param>
		/// <param name="context">The context of the streamed data</param>
		protected UnexpectedErrorException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Initializes a new instance of the UnexpectedErrorException class
		/// with the specified message and original exception.
		/// </summary>
		/// <param name="message">The message that describes this exception.</param>
		/// <param name="innerException">A reference to exception that caused this error</param>
		public UnexpectedErrorException(string message, System.Exception innerException) : base(message, innerException) { }
	}
	/// <summary>
	/// Represents a single DVD chapter.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("Number = {Number}, Title = {Title}")]
	public sealed class DvdChapter
	{
		int number;
		int titleNumber;
		string title;
		int length;

		/// <summary>
		/// Initializes a new instance of the <see cref="DvdChapter"/> class.
		/// </summary>
		public DvdChapter()
		{
			// A chapter starts as number 0, title number 0, no title and length 0. These stay in
			// place for any field the library never sets.
			this.number = 0;
			this.titleNumber = 0;
			this.title = null;
			this.length = 0;
		}

		/// <summary>
		/// Gets the chapter number.
		/// </summary>
		/// <value>The chapter number.</value>
		public int Number
		{
			get { return number; }
			internal set { number = value; }
		}
		/// <summary>
		/// Gets the title number.
		/// </summary>
		/// <value>The title number.</value>
		public int TitleNumber
		{
			get { return titleNumber; }
			internal set { titleNumber = value; }
		}
		/// <summary>
		/// Gets the chapter title.
		/// </summary>
		/// <value>The chapter title.</value>
		public string Title
		{
			get { return title; }
			internal set { title = value; }
		}
		/// <summary>
		/// Gets the length (in seconds) of the chapter.
		/// </summary>
		/// <value>The length (in seconds) of the chapter.</value>
		public int Length
		{
			// Length is in seconds. A chapter whose length was never set reports 0 rather than -1,
			// unlike the disc length.
			get { return length; }
			internal set { length = value; }
		}

		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="DvdChapter"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="DvdChapter"/>.</returns>
		public override string ToString()
		{
			// Title may be null, since the parameterless constructor leaves it unset;
			// string.Format renders a null argument as an empty string, so the result is then
			// "Chapter 0 - ." rather than an exception.
			return string.Format("Chapter {0} - {1}.", Number, Title);
		}
	}
	/// <summary>
	/// Defines a track lookup.
	/// </summary>
	public sealed class TrackRequest : LassoRequest
	{
		Track track;
		Fingerprint fingerprint;
		TrackMasks mask;

		/// <summary>
		/// Initializes a new instance of the <see cref="TrackRequest"/> class.
		/// </summary>
		public TrackRequest()
		{
			this.track = null;
			this.fingerprint = null;
			// Every constructor starts with TrackMasks.All, so a request asks for all track
			// properties unless the caller narrows Mask afterwards.
			this.mask = TrackMasks.All;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TrackRequest"/> class
		/// with the specified track.
		/// </summary>
		/// <param name="track">The track.</param>
		public TrackRequest(Track track)
		{
			// Only one source is set per constructor. A request built from a track has no
			// fingerprint, and a request built from a fingerprint has no track.
			this.track = track;
			this.fingerprint = null;
			this.mask = TrackMasks.All;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="TrackRequest"/> class
		/// with the specified fingerprint.
		/// </summary>
		/// <param name="fingerprint">The fingerprint.</param>
		public TrackRequest(Fingerprint fingerprint)
		{
			this.track = null;
			this.fingerprint = fingerprint;
			this.mask = TrackMasks.All;
		}

		/// <summary>
		/// Gets or set the track to lookup.
		/// </summary>
		/// <value>The track to lookup.</value>
		public Track Track
		{
			get { return track; }
			set { track = value; }
		}
		/// <summary>
		/// Gets the fingerprint to lookup.
		/// </summary>
		/// <value>The fingerprint to lookup.</value>
		public Fingerprint Fingerprint
		{
			// Fingerprint has no setter, so it can only be supplied through the constructor.
			// Track, by contrast, can be replaced later, which can leave a request holding both a
			// track and a fingerprint.
			get { return fingerprint; }
		}
		/// <summary>
		/// Gets or sets the mask that is used to limit the properties of the track that will be looked up.
		/// </summary>
		/// <value>The mask that is used to limit the properties of the track that will be looked up.</value>
		public TrackMasks Mask
		{
			get { return mask; }
			set { mask = value; }
		}
	}
	/// <summary>
	/// Represents a single tone.
	/// </summary>
	public sealed class Tone
	{
		string id;
		string name;

		/// <summary>
		/// Initializes a new instance of the <see cref="Tone"/> class.
		/// </summary>
		internal Tone() { this.id = null; this.name = null; }
		/// <summary>
		/// Initializes a new instance of the <see cref="Tone"/> class
		/// with the specified id and name.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="name">The name.</param>
		internal Tone(string id, string name) { this.id = id; this.name = name; }

		/// <summary>
		/// Gets the id of the tone.
		/// </summary>
		/// <value>The id of the tone.</value>
		public string Id
		{
			// The id and name are stored exactly as given and may be null, since the parameterless
			// constructor sets neither.
			get { return this.id; }
			internal set { this.id = value; }
		}
		/// <summary>
		/// Gets the name of the tone.
		/// </summary>
		/// <value>The name of the tone.</value>
		public string Name
		{
			get { return this.name; }
			internal set { this.name = value; }
		}
	}
	/// <summary>
	/// Encapsulates a Dvd response.
	/// </summary>
	public sealed class DvdResponse : EntityResponse
	{
		/// <summary>
		/// Gets the Dvd.
		/// </summary>
		/// <value>The Dvd.</value>
		public Dvd Dvd
		{
			// This is a cast of the base entity. If the base entity holds an object that is not a
			// Dvd, reading this property throws InvalidCastException. If the entity is null, it
			// returns null.
			get { return (Dvd)base.Entity; }
			internal set { base.Entity = value; }
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DvdResponse"/> class.
		/// </summary>
		internal DvdResponse() : base() { }
		/// <summary>
		/// Initializes a new instance of the <see cref="DvdResponse"/> class
		/// with the specified response.
		/// </summary>
		internal DvdResponse(Dvd dvd, LassoRequest request, int confidence) : base(dvd, request, confidence) { }
	}
	/// <summary>
	/// Represents a single DVD disc.
	/// </summary>
	public sealed class DvdDisc
	{
		string videoId;
		string title;
		string keyTitle;
		int number;
		List<string> genres;
		string studio;
		/// <summary>
		/// Year is a string rather than a number, so a missing year is null instead of a sentinel
		/// value.
		/// </summary>
		string year;
		string mpaa;
		List<Performer> directors;
		List<Performer> producers;
		List<DvdCastMember> cast;
		string synopsis;
		string synopsisLinked;
		string description;
		string descriptionLinked;
		string review;
		string reviewLinked;
		List<Theme> themes;
		List<Tone> tones;
		/// <summary>
		/// Language, format, region and date values are kept as single strings exactly as received.
		/// Nothing here splits them into lists or parses them into numbers or dates.
		/// </summary>
		string audioLanguages;
		string subtitleLanguages;
		string upc;
		int length;
		string screenFormats;
		string aspectRatios;
		string regionCodes;
		string releaseDate;
		string soundFormats;
		string features;
		List<String> flags;
		List<String> keywords;
		List<Dvd> similarDvds;
		List<DvdChapter> side1;
		List<DvdChapter> side2;
		int rating;
		/// <summary>
		/// Culture starts as null, and nothing in this class reads it or applies it to the other
		/// fields.
		/// </summary>
		CultureInfo culture;
		/// <summary>
		/// This Dvd reference is left null by the constructor and is set only through the internal
		/// setter, so it stays null until the library assigns it.
		/// </summary>
		Dvd dvd;

		/// <summary>
		/// Initializes a new instance of the <see cref="DvdDisc"/> class.
		/// </summary>
		public DvdDisc()
		{
			this.videoId = null;
			this.title = null;
			this.keyTitle = null;
			// Number, Length and Rating start at -1 rather than 0 so that callers can tell a value
			// that was never filled in from a real zero. Disc numbers count from 1, so -1 can
			// never collide with a real disc.
			this.number = -1;
			// Every collection is created here and never set back to null, so the read-only
			// properties always return a collection that may be empty but is never null.
			this.genres = new List<string>();
			this.studio = null;
			this.year = null;
			this.mpaa = null;
			this.directors = new List<Performer>();
			this.producers = new List<Performer>();
			this.cast = new List<DvdCastMember>();
			this.synopsis = null;
			this.description = null;
			this.review = null;
			this.synopsisLinked = null;
			this.descriptionLinked = null;
			this.reviewLinked = null;
			this.themes = new List<Theme>();
			this.tones = new List<Tone>();
			this.audioLanguages = null;
			this.subtitleLanguages = null;
			this.upc = null;
			// A length of -1 means the length is unknown. Code that sums or formats lengths must
			// check for it first, or a disc with no length would take one second off a total.
			this.length = -1;
			this.screenFormats = null;
			this.aspectRatios = null;
			this.regionCodes = null;
			this.releaseDate = null;
			this.soundFormats = null;
			this.features = null;
			this.flags = new List<String>();
			this.keywords = new List<string>();
			this.similarDvds = new List<Dvd>();
			this.side1 = new List<DvdChapter>();
			this.side2 = new List<DvdChapter>();
			// Rating runs from 0 to 100 when present, and -1 marks it as absent. A rating of 0 is
			// therefore a real score, not a missing one.
			this.rating = -1;
			this.culture = null;
		}

		/// <summary>
		/// Gets the Dvd.
		/// </summary>
		/// <value>The Dvd.</value>
		public Dvd Dvd
		{
			get { return dvd; }
			internal set { dvd = value; }
		}
		/// <summary>
		/// Gets the video id.
		/// </summary>
		/// <value>The video id.</value>
		public string VideoId
		{
			get { return videoId; }
			internal set { videoId = value; }
		}
		/// <summary>
		/// Gets the title.
		/// </summary>
		/// <value>The title.</value>
		public string Title
		{
			get { return title; }
			internal set { title = value; }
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
		/// Gets this disc's number (1..).
		/// </summary>
		/// <value>This disc's number (1..).</value>
		public int Number
		{
			get { return number; }
			internal set { number = value; }
		}
		/// <summary>
		/// Gets the genres.
		/// </summary>
		/// <value>The genres.</value>
		public ReadOnlyCollection<string> Genres
		{
			// AsReadOnly wraps the live list without copying it. A wrapper handed out earlier will
			// show items added afterwards through the internal Add methods, and callers cannot
			// change the list through it.
			get { return genres.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the studio.
		/// </summary>
		/// <value>The studio.</value>
		public string Studio
		{
			get { return studio; }
			internal set { studio = value; }
		}
		/// <summary>
		/// Gets the year.
		/// </summary>
		/// <value>The year.</value>
		public string Year
		{
			get { return year; }
			internal set { year = value; }
		}
		/// <summary>
		/// Gets the MPAA.
		/// </summary>
		/// <value>The MPAA.</value>
		public string Mpaa
		{
			get { return mpaa; }
			internal set { mpaa = value; }
		}
		/// <summary>
		/// Gets the directors.
		/// </summary>
		/// <value>The directors.</value>
		public ReadOnlyCollection<Performer> Directors
		{
			get { return directors.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the producers.
		/// </summary>
		/// <value>The producers.</value>
		public ReadOnlyCollection<Performer> Producers
		{
			get { return producers.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the cast.
		/// </summary>
		/// <value>The cast.</value>
		public ReadOnlyCollection<DvdCastMember> Cast
		{
			get { return cast.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the synopsis.
		/// </summary>
		/// <value>The synopsis.</value>
		public string Synopsis
		{
			get { return synopsis; }
			internal set { synopsis = value; }
		}
		/// <summary>
		/// Gets the synopsis linked.
		/// </summary>
		/// <value>The synopsis linked.</value>
		public string SynopsisLinked
		{
			get { return synopsisLinked; }
			internal set { synopsisLinked = value; }
		}
		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		public string Description
		{
			get { return description; }
			internal set { description = value; }
		}
		/// <summary>
		/// Gets the description linked.
		/// </summary>
		/// <value>The description linked.</value>
		public string DescriptionLinked
		{
			get { return descriptionLinked; }
			internal set { descriptionLinked = value; }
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
		/// Gets the audio langauges.
		/// </summary>
		/// <value>The audio langauges.</value>
		public string AudioLanguages
		{
			get { return audioLanguages; }
			internal set { audioLanguages = value; }
		}
		/// <summary>
		/// Gets the subtitle languages.
		/// </summary>
		/// <value>The subtitle languages.</value>
		public string SubtitleLanguages
		{
			get { return subtitleLanguages; }
			internal set { subtitleLanguages = value; }
		}
		/// <summary>
		/// Gets or sets the Universal Product Code (UPC).
		/// </summary>
		/// <value>The Universal Product Code (UPC).</value>
		public string Upc
		{
			get { return upc; }
			// Upc and Culture have public setters, unlike the other scalar properties, so callers
			// outside the assembly can change them after the disc has been built.
			set { upc = value; }
		}
		/// <summary>
		/// Gets the length in seconds.
		/// </summary>
		/// <value>The length in seconds.</value>
		public int Length
		{
			get { return length; }
			internal set { length = value; }
		}
		/// <summary>
		/// Gets the screen formats.
		/// </summary>
		/// <value>The screen formats.</value>
		public string ScreenFormats
		{
			get { return screenFormats; }
			internal set { screenFormats = value; }
		}
		/// <summary>
		/// Gets the aspect ratios.
		/// </summary>
		/// <value>The aspect ratios.</value>
		public string AspectRatios
		{
			get { return aspectRatios; }
			internal set { aspectRatios = value; }
		}
		/// <summary>
		/// Gets the region codes.
		/// </summary>
		/// <value>The region codes.</value>
		public string RegionCodes
		{
			get { return regionCodes; }
			internal set { regionCodes = value; }
		}
		/// <summary>
		/// Gets the release date.
		/// </summary>
		/// <value>The release date.</value>
		public string ReleaseDate
		{
			get { return releaseDate; }
			internal set { releaseDate = value; }
		}
		/// <summary>
		/// Gets the sound formats.
		/// </summary>
		/// <value>The sound formats.</value>
		public string SoundFormats
		{
			get { return soundFormats; }
			internal set { soundFormats = value; }
		}
		/// <summary>
		/// Gets the features.
		/// </summary>
		/// <value>The features.</value>
		public string Features
		{
			get { return features; }
			internal set { features = value; }
		}
		/// <summary>
		/// Gets the keywords.
		/// </summary>
		/// <value>The keywords.</value>
		public ReadOnlyCollection<string> Keywords
		{
			get { return keywords.AsReadOnly(); }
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
		/// Gets the similar dvds.
		/// </summary>
		/// <value>The similar dvds.</value>
		public ReadOnlyCollection<Dvd> SimilarDvds
		{
			get { return similarDvds.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the side1.
		/// </summary>
		/// <value>The side1.</value>
		public ReadOnlyCollection<DvdChapter> Side1
		{
			// Side1 and Side2 keep chapters in the order the Add methods received them. Nothing
			// here sorts them or checks them for duplicates.
			get { return side1.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the side2.
		/// </summary>
		/// <value>The side2.</value>
		public ReadOnlyCollection<DvdChapter> Side2
		{
			get { return side2.AsReadOnly(); }
		}
		/// <summary>
		/// Gets the rating. This is a number between 0-100 (or -1 if not available).
		/// </summary>
		/// <value>The rating.</value>
		public int Rating
		{
			get { return rating; }
			internal set { rating = value; }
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
		/// The internal Add methods append without checking. A null or duplicate item is stored as
		/// given and will appear in the matching read-only collection.
		/// </summary>
		internal void AddCastMember(DvdCastMember castMember)
		{
			this.cast.Add(castMember);
		}
		internal void AddDirector(Performer director)
		{
			this.directors.Add(director);
		}
		internal void AddGenre(string genre)
		{
			this.genres.Add(genre);
		}
		internal void AddKeyword(string keyword)
		{
			this.keywords.Add(keyword);
		}
		internal void AddFlag(string flag)
		{
			this.flags.Add(flag);
		}
		internal void AddProducer(Performer producer)
		{
			this.producers.Add(producer);
		}
		internal void AddSide1Chapter(DvdChapter dvdChapter)
		{
			this.side1.Add(dvdChapter);
		}
		internal void AddSide2Chapter(DvdChapter dvdChapter)
		{
			this.side2.Add(dvdChapter);
		}
		internal void AddSimilar(Dvd similar)
		{
			this.similarDvds.Add(similar);
		}
		internal void AddTheme(Theme theme)
		{
			this.themes.Add(theme);
		}
		internal void AddTone(Tone tone)
		{
			this.tones.Add(tone);
		}
	}
	/// <summary>
	/// Encapsulates an XML response.
	/// </summary>
	public sealed class XmlResponse : LassoResponse
	{
		/// <summary>
		/// The XML is kept as a raw string and is not parsed or validated here. It is null when the
		/// parameterless constructor is used.
		/// </summary>
		string xml;

		/// <summary>
		/// Gets the XML.
		/// </summary>
		/// <value>The XML.</value>
		public string Xml
		{
			get { return xml; }
			internal set { xml = value; }
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="XmlResponse"/> class
		/// with the specified response.
		/// </summary>
		internal XmlResponse(string xml, LassoRequest request) : base(request) { this.xml = xml; }
		/// <summary>
		/// Initializes a new instance of the <see cref="XmlResponse"/> class.
		/// </summary>
		internal XmlResponse() { }
	}
}
