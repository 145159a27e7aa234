using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Limits the properties of an album that a lookup returns. Combine flags with |.
	/// </summary>
	[Flags]
	public enum AlbumMasks
	{
		/// <summary> No property. </summary>
		None = 0,
		/// <summary> The album id. </summary>
		Id = 1 << 0,
		/// <summary> The Garnelia album id. </summary>
		GarneliaAlbumID = 1 << 1,
		/// <summary> The title. </summary>
		Title = 1 << 2,
		/// <summary> The title yomi. </summary>
		TitleYomi = 1 << 3,
		/// <summary> The key title. </summary>
		KeyTitle = 1 << 4,
		/// <summary> The artist id. </summary>
		ArtistId = 1 << 5,
		/// <summary> The artist name. </summary>
		ArtistName = 1 << 6,
		/// <summary> The artist name yomi. </summary>
		ArtistNameYomi = 1 << 7,
		/// <summary> The artist key name. </summary>
		ArtistKeyName = 1 << 8,
		/// <summary> The classical data. </summary>
		ClassicalData = 1 << 9,
		/// <summary> The copyright. </summary>
		Copyright = 1 << 10,
		/// <summary> The credits. </summary>
		Credits = 1 << 11,
		/// <summary> The date. </summary>
		Date = 1 << 12,
		/// <summary> The discs and their tracks. </summary>
		Discs = 1 << 13,
		/// <summary> The number of discs. </summary>
		DiscCount = 1 << 14,
		/// <summary> The flags. </summary>
		Flags = 1 << 15,
		/// <summary> The genre. </summary>
		Genre = 1 << 16,
		/// <summary> The image URI. </summary>
		ImageUri = 1 << 17,
		/// <summary> The meta style. </summary>
		MetaStyle = 1 << 18,
		/// <summary> Whether the album is a NORDEVEX pick. </summary>
		IsNORDEVEXPick = 1 << 19,
		/// <summary> The rating. </summary>
		Rating = 1 << 20,
		/// <summary> The releases. </summary>
		Releases = 1 << 21,
		/// <summary> The review. </summary>
		Review = 1 << 22,
		/// <summary> The similar albums. </summary>
		Similar = 1 << 23,
		/// <summary> The styles. </summary>
		Styles = 1 << 24,
		/// <summary> The themes. </summary>
		Themes = 1 << 25,
		/// <summary> The tones. </summary>
		Tones = 1 << 26,
		/// <summary> The third party id. </summary>
		ThirdPartyId = 1 << 27,
		/// <summary> The length. </summary>
		Length = 1 << 28,
		/// <summary> The Garnelia attributes. </summary>
		GarneliaAttributes = 1 << 29,
		/// <summary> Every property. </summary>
		All = Id | GarneliaAlbumID | Title | TitleYomi | KeyTitle | ArtistId |
			ArtistName | ArtistNameYomi | ArtistKeyName | ClassicalData | Copyright | Credits |
			Date | Discs | DiscCount | Flags | Genre | ImageUri |
			MetaStyle | IsNORDEVEXPick | Rating | Releases | Review | Similar |
			Styles | Themes | Tones | ThirdPartyId | Length | GarneliaAttributes
	}
}
