using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Limits the properties of a track that a lookup returns. Combine flags with |.
	/// </summary>
	[Flags]
	public enum TrackMasks
	{
		/// <summary> No property. </summary>
		None = 0,
		/// <summary> The track id. </summary>
		Id = 1 << 0,
		/// <summary> The Garnelia track id. </summary>
		GarneliaTrackID = 1 << 1,
		/// <summary> The title. </summary>
		Title = 1 << 2,
		/// <summary> The title yomi. </summary>
		TitleYomi = 1 << 3,
		/// <summary> The key title. </summary>
		KeyTitle = 1 << 4,
		/// <summary> The audio sample URI. </summary>
		AudioSampleUri = 1 << 5,
		/// <summary> The classical data. </summary>
		ClassicalData = 1 << 6,
		/// <summary> The composers. </summary>
		Composers = 1 << 7,
		/// <summary> The copyright. </summary>
		Copyright = 1 << 8,
		/// <summary> The descriptors. </summary>
		Descriptors = 1 << 9,
		/// <summary> The genre. </summary>
		Genre = 1 << 10,
		/// <summary> The ISRC. </summary>
		Isrc = 1 << 11,
		/// <summary> The performers. </summary>
		Performers = 1 << 12,
		/// <summary> Whether the track is a NORDEVEX pick. </summary>
		IsNORDEVEXPick = 1 << 13,
		/// <summary> The third party id. </summary>
		ThirdPartyId = 1 << 14,
		/// <summary> The length. </summary>
		Length = 1 << 15,
		/// <summary> The flags. </summary>
		Flags = 1 << 16,
		/// <summary> The year. </summary>
		Year = 1 << 17,
		/// <summary> Every property. </summary>
		All = Id | GarneliaTrackID | Title | TitleYomi | KeyTitle | AudioSampleUri |
			ClassicalData | Composers | Copyright | Descriptors | Genre | Isrc |
			Performers | IsNORDEVEXPick | ThirdPartyId | Length | Flags | Year
	}
}
