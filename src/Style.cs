using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a single style.
	/// </summary>
	public sealed class Style
	{
		string id;
		string name;

		/// <summary>
		/// Initializes a new instance of the <see cref="Style"/> class.
		/// </summary>
		internal Style() { this.id = null; this.name = null; }
		/// <summary>
		/// Initializes a new instance of the <see cref="Style"/> class
		/// with the specified id and name.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="name">The name.</param>
		internal Style(string id, string name) { this.id = id; this.name = name; }

		/// <summary>
		/// Gets the id of the style.
		/// </summary>
		/// <value>The id of the style.</value>
		public string Id
		{
			get { return this.id; }
			internal set { this.id = value; }
		}
		/// <summary>
		/// Gets the name of the style.
		/// </summary>
		/// <value>The name of the style.</value>
		public string Name
		{
			get { return this.name; }
			internal set { this.name = value; }
		}
	}
}
