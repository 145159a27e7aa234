using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Limits the properties of a performer that a lookup returns. Combine flags with |.
	/// </summary>
	[Flags]
	public enum PerformerMasks
	{
		/// <summary> No property. </summary>
		None = 0,
		/// <summary> The performer id. </summary>
		Id = 1 << 0,
		/// <summary> The Garnelia performer id. </summary>
		GarneliaPerformerID = 1 << 1,
		/// <summary> The name. </summary>
		Name = 1 << 2,
		/// <summary> The name yomi. </summary>
		NameYomi = 1 << 3,
		/// <summary> The key name. </summary>
		KeyName = 1 << 4,
		/// <summary> The albums. </summary>
		Albums = 1 << 5,
		/// <summary> The biography. </summary>
		Biography = 1 << 6,
		/// <summary> The birth date. </summary>
		BirthDate = 1 << 7,
		/// <summary> The birth place. </summary>
		BirthPlace = 1 << 8,
		/// <summary> The death date. </summary>
		DeathDate = 1 << 9,
		/// <summary> The death place. </summary>
		DeathPlace = 1 << 10,
		/// <summary> The followers. </summary>
		Followers = 1 << 11,
		/// <summary> The genre. </summary>
		Genre = 1 << 12,
		/// <summary> The image URI. </summary>
		ImageUri = 1 << 13,
		/// <summary> The influences. </summary>
		Influences = 1 << 14,
		/// <summary> The labels. </summary>
		Labels = 1 << 15,
		/// <summary> The members. </summary>
		Members = 1 << 16,
		/// <summary> The DVDs (movies). </summary>
		Dvds = 1 << 17,
		/// <summary> The similar performers. </summary>
		Similar = 1 << 18,
		/// <summary> The styles. </summary>
		Styles = 1 << 19,
		/// <summary> The tones. </summary>
		Tones = 1 << 20,
		/// <summary> The years active. </summary>
		YearsActive = 1 << 21,
		/// <summary> The Garnelia attributes. </summary>
		GarneliaAttributes = 1 << 22,
		/// <summary> Every property. </summary>
		All = Id | GarneliaPerformerID | Name | NameYomi | KeyName | Albums |
			Biography | BirthDate | BirthPlace | DeathDate | DeathPlace | Followers |
			Genre | ImageUri | Influences | Labels | Members | Dvds |
			Similar | Styles | Tones | YearsActive | GarneliaAttributes
	}
}
