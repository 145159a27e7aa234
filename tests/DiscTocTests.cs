/*
 * Checks that CdToc, DvdToc and BlurayToc build tocs the same way whatever the source. A CD toc
 * made from a drive file, from track lengths or from a toc string must agree. Inputs that no disc
 * could hold are rejected. DVD and Blu-ray tocs must be stable for one disc and differ between
 * discs.
 */
using System;
using System.IO;
using NORDEVEX.Lasso;
using Xunit;

namespace NORDEVEX.Lasso.Tests
{
	/// <summary>
	/// xUnit runs the tests of one collection one at a time and hands them the same LassoFixture,
	/// whose temp folders they use.
	/// </summary>
	[Collection("Lasso")]
	public class DiscTocTests
	{
		readonly LassoFixture fixture;
		public DiscTocTests(LassoFixture fixture) { this.fixture = fixture; }

		[Fact]
		public void CdTocFromADriveFromLengthsAndFromAStringAgree()
		{
			string drive = Path.Combine(fixture.NewDir("cd"), "cdrom0");
			// The drive file holds the same numbers as the lengths call below, so all three tocs
			// must match.
			File.WriteAllText(drive, "150\n1000 2000\n");

			CdToc fromDrive = CdToc.Generate(drive);
			CdToc fromLengths = CdToc.Generate(new[] { 1000, 2000 }, 150);
			CdToc fromString = CdToc.FromString("00009600047E000C4E");

			Assert.Equal("00009600047E000C4E", fromLengths.Toc);
			Assert.Equal(fromLengths.Toc, fromDrive.ToString());
			Assert.Equal(fromLengths.Toc, fromString.Toc);
			Assert.Equal(150, fromString.DiscStart);
			Assert.Equal(3000, fromString.DiscLength);
			Assert.Equal(new[] { 1000, 2000 }, fromString.TrackLengths);
		}

		[Fact]
		public void CdTocFromADriveFailsWithoutADisc()
		{
			Assert.Throws<ArgumentNullException>(() => CdToc.Generate((string)null));
			Assert.Throws<ArgumentException>(() => CdToc.Generate(""));
			Assert.Throws<CdAccessException>(() => CdToc.Generate(Path.Combine(fixture.TempDir, "no-such-drive")));
		}

		/// <summary>
		/// Each case pairs a length list with an offset, and each must throw ArgumentException.
		/// </summary>
		[Theory]
		[InlineData(new int[0], 150)]
		[InlineData(new[] { 1000 }, -1)]
		[InlineData(new[] { -5 }, 150)]
		[InlineData(new[] { 0x1000000 }, 150)]
		[InlineData(new[] { 200000, 200000 }, 150)]
		public void CdTocFromLengthsRejectsWhatNoCdHolds(int[] lengths, int offset)
		{
			Assert.Throws<ArgumentException>(() => CdToc.Generate(lengths, offset));
		}

		[Fact]
		public void CdTocFromLengthsTakesAtMost99Tracks()
		{
			int[] lengths = new int[99];
			for (int i = 0; i < lengths.Length; i++) lengths[i] = 150;
			Assert.Equal(99, CdToc.Generate(lengths, 150).TrackLengths.Length);
			// The 100-track array is all zeros.
			Assert.Throws<ArgumentException>(() => CdToc.Generate(new int[100], 150));
		}

		/// <summary>
		/// The strings are cut short, hold a non-hex character or are reordered, and all must
		/// throw.
		/// </summary>
		[Theory]
		[InlineData("000096")]
		[InlineData("00009600047E000C4")]
		[InlineData("00009600047G")]
		[InlineData("00047E000096")]
		public void CdTocFromStringRejectsMalformedTocs(string toc)
		{
			Assert.Throws<ArgumentException>(() => CdToc.FromString(toc));
		}

		[Fact]
		public void DvdAndBlurayTocsComeFromTheDiscFiles()
		{
			string dvd = TestMedia.VideoTs(fixture.NewDir("dvd"), "feature");
			string bluray = TestMedia.Aacs(fixture.NewDir("aacs"), "feature");

			// Generating twice from one disc folder gives one toc, and a folder made with another
			// name gives a different toc.
			Assert.Equal(DvdToc.Generate(dvd).Toc, DvdToc.Generate(dvd).Toc);
			Assert.NotEqual(DvdToc.Generate(dvd).Toc, DvdToc.Generate(TestMedia.VideoTs(fixture.NewDir("dvd"), "another")).Toc);
			Assert.Equal(BlurayToc.Generate(bluray).Toc, BlurayToc.Generate(bluray).ToString());
			Assert.NotEqual(BlurayToc.Generate(bluray).Toc, BlurayToc.Generate(TestMedia.Aacs(fixture.NewDir("aacs"), "another")).Toc);

			Assert.Throws<DvdAccessException>(() => DvdToc.Generate(Path.Combine(fixture.TempDir, "no-disc")));
			Assert.Throws<BlurayAccessException>(() => BlurayToc.Generate(Path.Combine(fixture.TempDir, "no-disc")));
		}
	}
}
