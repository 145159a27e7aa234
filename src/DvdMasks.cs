using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Limits the properties of a DVD that a lookup returns. Combine flags with |.
	/// </summary>
	[Flags]
	public enum DvdMasks : long
	{
		/// <summary> No property. </summary>
		None = 0,
		/// <summary> The DVD id. </summary>
		Id = 1L << 0,
		/// <summary> The DVD title. </summary>
		DvdTitle = 1L << 1,
		/// <summary> The DVD key title. </summary>
		DvdKeyTitle = 1L << 2,
		/// <summary> The image URI. </summary>
		ImageUri = 1L << 3,
		/// <summary> The number of discs. </summary>
		DiscCount = 1L << 4,
		/// <summary> The discs. </summary>
		Discs = 1L << 5,
		/// <summary> The disc number. </summary>
		DiscNumber = 1L << 6,
		/// <summary> The disc title. </summary>
		DiscTitle = 1L << 7,
		/// <summary> The disc key title. </summary>
		DvdDiscKeyTitle = 1L << 8,
		/// <summary> The video id. </summary>
		VideoId = 1L << 9,
		/// <summary> The aspect ratios. </summary>
		AspectRatios = 1L << 10,
		/// <summary> The cast. </summary>
		Cast = 1L << 11,
		/// <summary> The directors. </summary>
		Director = 1L << 12,
		/// <summary> The producers. </summary>
		Producer = 1L << 13,
		/// <summary> The description. </summary>
		Description = 1L << 14,
		/// <summary> The release date. </summary>
		ReleaseDate = 1L << 15,
		/// <summary> The features. </summary>
		Features = 1L << 16,
		/// <summary> The flags. </summary>
		Flags = 1L << 17,
		/// <summary> The genres. </summary>
		Genre = 1L << 18,
		/// <summary> The keywords. </summary>
		Keywords = 1L << 19,
		/// <summary> The MPAA rating. </summary>
		Mpaa = 1L << 20,
		/// <summary> The region codes. </summary>
		RegionCodes = 1L << 21,
		/// <summary> The review. </summary>
		Review = 1L << 22,
		/// <summary> The length. </summary>
		Length = 1L << 23,
		/// <summary> The screen formats. </summary>
		ScreenFormats = 1L << 24,
		/// <summary> The side one chapters. </summary>
		SideOne = 1L << 25,
		/// <summary> The side two chapters. </summary>
		SideTwo = 1L << 26,
		/// <summary> The similar DVDs. </summary>
		Similar = 1L << 27,
		/// <summary> The sound formats. </summary>
		SoundFormats = 1L << 28,
		/// <summary> The studio. </summary>
		Studio = 1L << 29,
		/// <summary> The subtitle languages. </summary>
		SubtitleLanguages = 1L << 30,
		/// <summary> The synopsis. </summary>
		Synopsis = 1L << 31,
		/// <summary> The themes. </summary>
		Themes = 1L << 32,
		/// <summary> The tones. </summary>
		Tones = 1L << 33,
		/// <summary> The UPC. </summary>
		Upc = 1L << 34,
		/// <summary> The year. </summary>
		Year = 1L << 35,
		/// <summary> The rating. </summary>
		Rating = 1L << 36,
		/// <summary> Every property. </summary>
		All = Id | DvdTitle | DvdKeyTitle | ImageUri | DiscCount | Discs |
			DiscNumber | DiscTitle | DvdDiscKeyTitle | VideoId | AspectRatios | Cast |
			Director | Producer | Description | ReleaseDate | Features | Flags |
			Genre | Keywords | Mpaa | RegionCodes | Review | Length |
			ScreenFormats | SideOne | SideTwo | Similar | SoundFormats | Studio |
			SubtitleLanguages | Synopsis | Themes | Tones | Upc | Year |
			Rating
	}
}
