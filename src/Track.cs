using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a single track.
	/// </summary>
	public sealed class Track
	{
		string id;
		string garneliaId;
		string title;
		string titleYomi;
		string keyTitle;
		int number;
		int length;
		int recordingId;
		string isrc;
		string copyright;
		string thirdPartyId;
		string audioSampleUri;
		bool isNORDEVEXPick;
		Genre genre;
		CultureInfo culture;
		ClassicalTrackData classicalData;
		NotifierList<Performer> performers;
		NotifierList<Performer> composers;
		List<TrackDescriptor> descriptors;

		/// <summary>
		/// Initializes a new instance of the <see cref="Track"/> class.
		/// </summary>
		public Track()
		{
			this.id = null;
			this.garneliaId = null;
			this.title = null;
			this.titleYomi = null;
			this.keyTitle = null;
			this.number = 0;
			this.length = 0;
			this.recordingId = 0;
			this.isrc = null;
			this.copyright = null;
			this.thirdPartyId = null;
			this.audioSampleUri = null;
			this.isNORDEVEXPick = false;
			this.genre = null;
			this.culture = null;
			this.classicalData = null;
			this.performers = new NotifierList<Performer>();
			this.composers = new NotifierList<Performer>();
			this.descriptors = new List<TrackDescriptor>();
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="Track"/> class
		/// with the specified id and title.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="title">The title.</param>
		public Track(string id, string title)
			: this()
		{
			this.id = id;
			this.title = title;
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
		/// Gets this track's number (1..) on its disc.
		/// </summary>
		/// <value>This track's number (1..) on its disc.</value>
		public int Number
		{
			get { return number; }
			internal set { number = value; }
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
		/// Gets or sets the recording id.
		/// </summary>
		/// <value>The recording id.</value>
		public int RecordingId
		{
			get { return recordingId; }
			set { recordingId = value; }
		}
		/// <summary>
		/// Gets or sets the International Standard Recording Code (ISRC).
		/// </summary>
		/// <value>The International Standard Recording Code (ISRC).</value>
		public string Isrc
		{
			get { return isrc; }
			set { isrc = value; }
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
		/// Gets or sets the third party id.
		/// </summary>
		/// <value>The third party id.</value>
		public string ThirdPartyId
		{
			get { return thirdPartyId; }
			set { thirdPartyId = value; }
		}
		/// <summary>
		/// Gets the URI of an audio sample.
		/// </summary>
		/// <value>The URI of an audio sample.</value>
		public string AudioSampleUri
		{
			get { return audioSampleUri; }
			internal set { audioSampleUri = value; }
		}
		/// <summary>
		/// Gets a value indicating whether the track is a NORDEVEX pick.
		/// </summary>
		/// <value><c>true</c> if the track is a NORDEVEX pick; otherwise, <c>false</c>.</value>
		public bool IsNORDEVEXPick
		{
			get { return isNORDEVEXPick; }
			internal set { isNORDEVEXPick = value; }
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
		/// Gets or sets the classical data.
		/// </summary>
		/// <value>The classical data.</value>
		public ClassicalTrackData ClassicalData
		{
			get { return classicalData; }
			set { classicalData = value; }
		}
		/// <summary>
		/// Gets the performers. A title lookup uses the first one's name.
		/// </summary>
		/// <value>The performers.</value>
		public IList<Performer> Performers
		{
			get { return performers; }
		}
		/// <summary>
		/// Gets the composers.
		/// </summary>
		/// <value>The composers.</value>
		public IList<Performer> Composers
		{
			get { return composers; }
		}
		/// <summary>
		/// Gets the descriptors.
		/// </summary>
		/// <value>The descriptors.</value>
		public ReadOnlyCollection<TrackDescriptor> Descriptors
		{
			get { return descriptors.AsReadOnly(); }
		}

		internal void AddDescriptor(TrackDescriptor descriptor)
		{
			this.descriptors.Add(descriptor);
		}
	}
}
