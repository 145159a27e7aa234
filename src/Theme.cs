using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a single theme.
	/// </summary>
	public sealed class Theme
	{
		string id;
		string name;

		/// <summary>
		/// Initializes a new instance of the <see cref="Theme"/> class.
		/// </summary>
		internal Theme() { this.id = null; this.name = null; }
		/// <summary>
		/// Initializes a new instance of the <see cref="Theme"/> class
		/// with the specified id and name.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="name">The name.</param>
		internal Theme(string id, string name) { this.id = id; this.name = name; }

		/// <summary>
		/// Gets the id of the theme.
		/// </summary>
		/// <value>The id of the theme.</value>
		public string Id
		{
			get { return this.id; }
			internal set { this.id = value; }
		}
		/// <summary>
		/// Gets the name of the theme.
		/// </summary>
		/// <value>The name of the theme.</value>
		public string Name
		{
			get { return this.name; }
			internal set { this.name = value; }
		}
	}
}
