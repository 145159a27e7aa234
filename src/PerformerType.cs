using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// The kind of performer a <see cref="PerformerRequest"/> looks up.
	/// </summary>
	public enum PerformerType
	{
		/// <summary> A music performer (an artist or a band). </summary>
		MusicPerformer,
		/// <summary> A person of a film's creative team (cast, director, producer). </summary>
		CreativeTeam
	}
}
