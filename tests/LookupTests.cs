/*
 * Runs every kind of lookup, by album, album tracks, DVD, performer and track, against the
 * fixture's server and checks that each key a request can carry leads to the expected record. Also
 * covers raw XML answers, device ids, masks that limit the returned fields and the language sent
 * with a request. The last test swaps in a RawListener to send a fixed answer and inspect what the
 * engine wrote.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORDEVEX.Lasso;
using Xunit;

namespace NORDEVEX.Lasso.Tests
{
	[Collection("Lasso")]
	public class LookupTests
	{
		readonly LassoFixture fixture;
		public LookupTests(LassoFixture fixture) { this.fixture = fixture; }

		/// <summary>
		/// A TOC generated from these lengths with 150 as second argument matches AL001 exactly.
		/// </summary>
		static readonly int[] Al001Lengths = { 15750, 18000, 13500, 22500 };

		/// <summary>
		/// Lets a lambda set just the fields one case needs on a new Album.
		/// </summary>
		static Album AlbumWith(Action<Album> set) { Album album = new Album(); set(album); return album; }

		public static TheoryData<string> AlbumKeys = new TheoryData<string> { "toc", "id", "garnelia", "upc", "title", "artist" };

		[Theory, MemberData(nameof(AlbumKeys))]
		public void AlbumLookupFindsTheAlbumByEachKey(string key)
		{
			// The "toc" case uses a TOC alone; the others set one key on a new album, except
			// "artist", which sets a title and an artist name together.
			AlbumRequest request = key == "toc" ? new AlbumRequest(CdToc.Generate(Al001Lengths, 150)) : new AlbumRequest(AlbumWith(a =>
			{
				if (key == "id") a.Id = "AL001";
				if (key == "garnelia") a.GarneliaId = "GAL001";
				if (key == "upc") a.Upc = "012345678905";
				if (key == "title" || key == "artist") a.Title = "harbour lights";
				if (key == "artist") a.Artist = new Performer(null, "The Quayside Band");
			}));

			IList<AlbumResponse> responses = fixture.NewEngine().Lookup(request, 5);

			Album album = responses[0].Album;
			Assert.Equal("AL001", album.Id);
			// The title was asked for in lower case, so matching ignores case while the answer
			// keeps the stored casing.
			Assert.Equal("Harbour Lights", album.Title);
			Assert.Equal("The Quayside Band", album.Artist.Name);
			Assert.Equal(new[] { "Tide", "Lanterns", "Driftwood", "Harbour Lights" }, album.Discs[0].Tracks.Select(t => t.Title));
			Assert.Equal(4, album.Discs[0].Tracks[3].Number);
			// Every key here is an exact match, so confidence is 100.
			Assert.Equal(100, responses[0].Confidence);
		}

		[Fact]
		public void CdTocLookupScoresACloseMatchLowerAndKeepsToMaxResponses()
		{
			IList<AlbumResponse> responses = fixture.NewEngine().Lookup(new AlbumRequest(CdToc.Generate(Al001Lengths, 150)), 5);
			// The same TOC also brings AL003 as a near match, ranked second with a confidence
			// strictly between 0 and 100.
			Assert.Equal(new[] { "AL001", "AL003" }, responses.Select(r => r.Album.Id));
			Assert.InRange(responses[1].Confidence, 1, 99);

			// With a limit of one only the best match comes back.
			Assert.Single(fixture.NewEngine().Lookup(new AlbumRequest(CdToc.Generate(Al001Lengths, 150)), 1));
		}

		[Theory]
		[InlineData(false, new[] { "AL004", "AL001", "AL002" })]
		[InlineData(true, new[] { "AL004" })]
		public void AlbumTracksLookupFindsTheAlbumsHoldingTheTracks(bool fewestAlbums, string[] albums)
		{
			AlbumTracksRequest request = new AlbumTracksRequest();
			// TR002 is matched by Id and the second track by GarneliaId, so one request mixes both
			// kinds of track key.
			request.Tracks.Add(new Track("TR002", null));
			Track byGarneliaId = new Track();
			byGarneliaId.GarneliaId = "GTR012";
			request.Tracks.Add(byGarneliaId);
			request.FewestAlbumsMode = fewestAlbums;

			IList<AlbumTracksResponse> responses = fixture.NewEngine().Lookup(request, 5);

			// Without fewest-albums mode the answer lists AL004, AL001 and AL002 in that order;
			// with it only AL004 is left, and AL004 holds TR002 as Lanterns on disc 1.
			Assert.Equal(albums, responses.Select(r => r.AlbumTracks.Album.Id));
			AlbumTrack lanterns = responses[0].AlbumTracks.Tracks.Single(t => t.MatchedTrackId == "TR002");
			Assert.Equal("Lanterns", lanterns.Track.Title);
			Assert.Equal(1, lanterns.DiscNumber);
		}

		public static TheoryData<string> DvdKeys = new TheoryData<string> { "dvdtoc", "bluraytoc", "id", "upc", "title" };

		[Theory, MemberData(nameof(DvdKeys))]
		public void DvdLookupFindsTheDvdByEachKey(string key)
		{
			DvdRequest request;
			// Only the DVD TOC, built from a folder for Lighthouse Keeper, leads to DVD001; every
			// other key targets DVD002.
			string expected = key == "dvdtoc" ? "DVD001" : "DVD002";
			if (key == "dvdtoc") request = new DvdRequest(DvdToc.Generate(TestMedia.VideoTs(fixture.NewDir("dvd"), "Lighthouse Keeper")));
			else if (key == "bluraytoc") request = new DvdRequest(BlurayToc.Generate(TestMedia.Aacs(fixture.NewDir("aacs"), "Ocean Frontiers")));
			else
			{
				Dvd dvd = new Dvd();
				if (key == "id") dvd.Id = "DVD002";
				if (key == "title") dvd.Title = "ocean frontiers";
				// A UPC belongs to a disc, so the key goes on a new disc added to the DVD.
				if (key == "upc") { DvdDisc disc = new DvdDisc(); disc.Upc = "056789012347"; dvd.Discs.Add(disc); }
				request = new DvdRequest(dvd);
			}

			IList<DvdResponse> responses = fixture.NewEngine().Lookup(request, 5);

			Dvd found = responses[0].Dvd;
			Assert.Equal(expected, found.Id);
			// Each disc points back to the very DVD object that holds it.
			Assert.Same(found, found.Discs[0].Dvd);
			Assert.Equal(100, responses[0].Confidence);
		}

		/// <summary>
		/// The same name finds P002 as a music performer but P103 as a creative team member, and
		/// only creative team results are people.
		/// </summary>
		[Theory]
		[InlineData(PerformerType.MusicPerformer, "id", "P001", "P001")]
		[InlineData(PerformerType.MusicPerformer, "garnelia", "GP001", "P001")]
		[InlineData(PerformerType.MusicPerformer, "name", "mira holt", "P002")]
		[InlineData(PerformerType.CreativeTeam, "name", "Mira Holt", "P103")]
		[InlineData(PerformerType.CreativeTeam, "id", "P101", "P101")]
		public void PerformerLookupFindsMusicPerformersAndPeople(PerformerType type, string key, string value, string expected)
		{
			Performer performer = new Performer();
			if (key == "id") performer.Id = value;
			if (key == "garnelia") performer.GarneliaId = value;
			if (key == "name") performer.Name = value;

			IList<PerformerResponse> responses = fixture.NewEngine().Lookup(new PerformerRequest(type, performer), 5);

			Assert.Equal(expected, responses.Single().Performer.Id);
			Assert.Equal(type == PerformerType.CreativeTeam, responses[0].Performer.IsPerson);
		}

		public static TheoryData<string> TrackKeys = new TheoryData<string> { "fingerprint", "id", "garnelia", "title", "performer" };

		[Theory, MemberData(nameof(TrackKeys))]
		public void TrackLookupFindsTheTrackByEachKey(string key)
		{
			// Every case except the fingerprint sets one key on a new track, and "performer" adds
			// a performer name to the title.
			TrackRequest request;
			if (key == "fingerprint")
				request = new TrackRequest(Fingerprint.Generate(TestMedia.Wav(System.IO.Path.Combine(fixture.NewDir("wav"), "tide.wav"), TestMedia.Melody(8, 1, TestMedia.Tide), 1), AudioFileFormat.WAV));
			else
			{
				Track track = new Track();
				if (key == "id") track.Id = "TR001";
				if (key == "garnelia") track.GarneliaId = "GTR001";
				if (key == "title" || key == "performer") track.Title = "Tide";
				if (key == "performer") track.Performers.Add(new Performer(null, "The Quayside Band"));
				request = new TrackRequest(track);
			}

			IList<TrackResponse> responses = fixture.NewEngine().Lookup(request, 5);

			Assert.Equal("TR001", responses[0].Track.Id);
			Assert.Equal("Tide", responses[0].Track.Title);
			Assert.Equal("The Quayside Band", responses[0].Track.Performers[0].Name);
		}

		public static TheoryData<string> XmlKinds = new TheoryData<string> { "album", "albumtracks", "dvd", "performer", "track" };

		[Theory, MemberData(nameof(XmlKinds))]
		public void LookupXmlGivesTheServersXmlBody(string kind)
		{
			Engine engine = fixture.NewEngine();
			AlbumTracksRequest tracks = new AlbumTracksRequest();
			tracks.Tracks.Add(new Track("TR014", null));
			Dvd dvd = new Dvd();
			dvd.Id = "DVD001";
			Track track = new Track();
			track.Id = "TR004";

			// Each kind goes through its own LookupXml overload; the album tracks request asks for
			// TR014 and expects AL002 in the answer.
			XmlResponse response =
				kind == "album" ? engine.LookupXml(new AlbumRequest(AlbumWith(a => a.Id = "AL003")), 5) :
				kind == "albumtracks" ? engine.LookupXml(tracks, 5) :
				kind == "dvd" ? engine.LookupXml(new DvdRequest(dvd), 5) :
				kind == "performer" ? engine.LookupXml(new PerformerRequest(PerformerType.MusicPerformer, new Performer("P002", null)), 5) :
				engine.LookupXml(new TrackRequest(track), 5);

			// Parsing proves the body is well-formed XML with a responses root; the id is then
			// found by plain text search.
			System.Xml.Linq.XElement body = System.Xml.Linq.XElement.Parse(response.Xml);
			Assert.Equal("responses", body.Name.LocalName);
			string expected = kind == "album" ? "AL003" : kind == "albumtracks" ? "AL002" : kind == "dvd" ? "DVD001" : kind == "performer" ? "P002" : "TR004";
			Assert.Contains(expected, response.Xml);
		}

		[Fact]
		public void EachUniqueDeviceIdLookupGivesANewId()
		{
			Engine engine = fixture.NewEngine();
			// Unlike Lookup, this call works with no device id set, and each call yields a
			// different id.
			engine.DeviceId = null;
			string first = engine.LookupUniqueDeviceId();
			string second = engine.LookupUniqueDeviceId();
			Assert.False(string.IsNullOrEmpty(first));
			Assert.NotEqual(first, second);
		}

		[Fact]
		public void MasksLeaveOutWhatWasNotAskedFor()
		{
			Engine engine = fixture.NewEngine();
			AlbumRequest albumRequest = new AlbumRequest(AlbumWith(a => a.Id = "AL001"));
			albumRequest.Mask = AlbumMasks.Id | AlbumMasks.Title;
			Album album = engine.Lookup(albumRequest, 1)[0].Album;
			Assert.Equal("Harbour Lights", album.Title);
			// A field left out of the mask stays unset: the artist object is there but its name is
			// null, and the disc list is empty.
			Assert.Null(album.Artist.Name);
			Assert.Empty(album.Discs);

			TrackRequest trackRequest = new TrackRequest(new Track("TR001", null));
			trackRequest.Mask = TrackMasks.Id;
			Track track = engine.Lookup(trackRequest, 1)[0].Track;
			Assert.Equal("TR001", track.Id);
			Assert.Null(track.Title);

			PerformerRequest performerRequest = new PerformerRequest(PerformerType.MusicPerformer, new Performer("P001", null));
			performerRequest.Mask = PerformerMasks.Id | PerformerMasks.Name;
			Performer performer = engine.Lookup(performerRequest, 1)[0].Performer;
			Assert.Equal("The Quayside Band", performer.Name);
			Assert.Empty(performer.Members);

			Dvd dvd = new Dvd();
			dvd.Id = "DVD001";
			DvdRequest dvdRequest = new DvdRequest(dvd);
			// Asking for discs and their titles fills in the disc title but not the disc's UPC.
			dvdRequest.Mask = DvdMasks.Id | DvdMasks.Discs | DvdMasks.DiscTitle;
			Dvd found = engine.Lookup(dvdRequest, 1)[0].Dvd;
			Assert.Equal("Lighthouse Keeper", found.Discs[0].Title);
			Assert.Null(found.Discs[0].Upc);
		}

		[Fact]
		public void TheRequestCarriesTheLanguageAndTheAnswerItsCulture()
		{
			Engine engine = fixture.NewEngine();
			AlbumRequest request = new AlbumRequest(AlbumWith(a => a.Id = "AL002"));
			request.Language = new CultureInfo("fr-FR");
			// A French request for AL002 gets an album whose culture is fr-CA, so the answer's
			// culture need not equal the requested one.
			Assert.Equal("fr-CA", engine.Lookup(request, 1)[0].Album.Culture.Name);

			// The listener sends a fixed NOTFOUND answer and records what the engine sent; that
			// answer gives an empty list.
			using (RawListener listener = new RawListener("HTTP/1.1 200 OK\r\nConnection: close\r\n\r\n<responses><response type=\"NOTFOUND\"/></responses>"))
			{
				engine.ServerUri = listener.Uri;
				Assert.Empty(engine.Lookup(request, 1));
				// The language attribute packs the two letters into one integer: 'f' (102) times
				// 256 plus 'r' (114) is 26226.
				Assert.Contains("language=\"" + (('f' << 8) | 'r') + "\"", listener.Received);
			}
		}
	}
}
