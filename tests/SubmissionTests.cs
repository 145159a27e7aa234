/*
 * Submits albums, DVDs and Blu-ray discs under generated TOCs, then looks each one up by the same
 * TOC to see the submitted data come back. Each test takes a fresh engine from the shared fixture.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORDEVEX.Lasso;
using Xunit;

namespace NORDEVEX.Lasso.Tests
{
	[Collection("Lasso")]
	public class SubmissionTests
	{
		readonly LassoFixture fixture;
		public SubmissionTests(LassoFixture fixture) { this.fixture = fixture; }

		/// <summary>
		/// Builds an album with a title, the artist "Submitters" and one disc numbered 1 whose
		/// tracks have titles but no ids.
		/// </summary>
		static Album NewAlbum(string title, params string[] trackTitles)
		{
			Album album = new Album();
			album.Title = title;
			album.Artist = new Performer(null, "Submitters");
			AlbumDisc disc = new AlbumDisc();
			disc.Number = 1;
			foreach (string trackTitle in trackTitles)
				disc.Tracks.Add(new Track(null, trackTitle));
			album.Discs.Add(disc);
			return album;
		}

		[Fact]
		public void ASubmittedAlbumIsFoundByItsToc()
		{
			Engine engine = fixture.NewEngine();
			CdToc plain = CdToc.Generate(new[] { 30001, 30002 }, 182);
			CdToc withConfidence = CdToc.Generate(new[] { 40001, 40002, 40003 }, 182);

			Album album = NewAlbum("First Light", "Dawn", "Noon");
			album.Culture = new CultureInfo("zh-Hans");
			engine.SubmitAlbum(plain, album);
			// The second album is submitted with a third argument of 80, and albums submitted
			// either way must be found afterwards.
			engine.SubmitAlbum(withConfidence, NewAlbum("Second Light", "Dusk", "Night", "Stars"), 80);

			Album first = engine.Lookup(new AlbumRequest(plain), 5).Single().Album;
			Assert.Equal("First Light", first.Title);
			Assert.Equal(new[] { "Dawn", "Noon" }, first.Discs[0].Tracks.Select(t => t.Title));
			// The culture set before submitting comes back on lookup.
			Assert.Equal("zh-Hans", first.Culture.Name);
			Assert.Equal("Second Light", engine.Lookup(new AlbumRequest(withConfidence), 5).Single().Album.Title);
		}

		[Fact]
		public void ASubmittedDvdOrBlurayIsFoundByItsToc()
		{
			Engine engine = fixture.NewEngine();
			DvdToc dvdToc = DvdToc.Generate(TestMedia.VideoTs(fixture.NewDir("dvd"), "submitted dvd"));
			BlurayToc blurayToc = BlurayToc.Generate(TestMedia.Aacs(fixture.NewDir("aacs"), "submitted bluray"));
			Dvd dvd = new Dvd();
			dvd.Title = "Submitted Feature";
			DvdDisc disc = new DvdDisc();
			disc.Upc = "099999999999";
			dvd.Discs.Add(disc);
			Dvd bluray = new Dvd();
			bluray.Title = "Submitted Bluray";
			// The Blu-ray disc carries no UPC, unlike the DVD's.
			bluray.Discs.Add(new DvdDisc());

			engine.SubmitDvd(dvdToc, dvd);
			engine.SubmitBluray(blurayToc, bluray);

			IList<DvdResponse> dvds = engine.Lookup(new DvdRequest(dvdToc), 5);
			Assert.Equal("Submitted Feature", dvds.Single().Dvd.Title);
			// FirstDiscUpc returns the UPC set on the only disc submitted.
			Assert.Equal("099999999999", dvds[0].Dvd.FirstDiscUpc);
			// A Blu-ray TOC goes through the same DvdRequest as a DVD TOC.
			Assert.Equal("Submitted Bluray", engine.Lookup(new DvdRequest(blurayToc), 5).Single().Dvd.Title);
		}
	}
}
