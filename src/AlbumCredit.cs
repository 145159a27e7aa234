using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a single album credit: a performer and the role credited.
	/// </summary>
	public sealed class AlbumCredit
	{
		string id;
		string garneliaId;
		Performer performer;
		string role;

		/// <summary>
		/// Initializes a new instance of the <see cref="AlbumCredit"/> class.
		/// </summary>
		internal AlbumCredit()
		{
			this.id = null;
			this.garneliaId = null;
			this.performer = null;
			this.role = null;
		}

		/// <summary>
		/// Gets the credit id.
		/// </summary>
		/// <value>The credit id.</value>
		public string Id
		{
			get { return id; }
			internal set { id = value; }
		}
		/// <summary>
		/// Gets the Garnelia id of the credit.
		/// </summary>
		/// <value>The Garnelia id of the credit.</value>
		public string GarneliaId
		{
			get { return garneliaId; }
			internal set { garneliaId = value; }
		}
		/// <summary>
		/// Gets the credited performer.
		/// </summary>
		/// <value>The credited performer.</value>
		public Performer Performer
		{
			get { return performer; }
			internal set { performer = value; }
		}
		/// <summary>
		/// Gets the role credited, for example "Producer".
		/// </summary>
		/// <value>The role credited.</value>
		public string Role
		{
			get { return role; }
			internal set { role = value; }
		}
	}
}
