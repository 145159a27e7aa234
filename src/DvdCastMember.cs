using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a single DVD cast member: a performer and the character played.
	/// </summary>
	public sealed class DvdCastMember
	{
		string characterName;
		Performer performer;

		/// <summary>
		/// Initializes a new instance of the <see cref="DvdCastMember"/> class.
		/// </summary>
		internal DvdCastMember()
		{
			this.characterName = null;
			this.performer = null;
		}

		/// <summary>
		/// Gets the name of the character played.
		/// </summary>
		/// <value>The name of the character played.</value>
		public string CharacterName
		{
			get { return characterName; }
			internal set { characterName = value; }
		}
		/// <summary>
		/// Gets the performer.
		/// </summary>
		/// <value>The performer.</value>
		public Performer Performer
		{
			get { return performer; }
			internal set { performer = value; }
		}
	}
}
