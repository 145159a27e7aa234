using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a single genre.
	/// </summary>
	public sealed class Genre
	{
		string code;
		string description;

		/// <summary>
		/// Initializes a new instance of the <see cref="Genre"/> class
		/// with the specified code and description.
		/// </summary>
		/// <param name="code">The genre code.</param>
		/// <param name="description">The genre description.</param>
		public Genre(string code, string description)
		{
			this.code = code;
			this.description = description;
		}

		/// <summary>
		/// Gets the genre code.
		/// </summary>
		/// <value>The genre code.</value>
		public string Code
		{
			get { return code; }
			internal set { code = value; }
		}
		/// <summary>
		/// Gets the genre description.
		/// </summary>
		/// <value>The genre description.</value>
		public string Description
		{
			get { return description; }
			internal set { description = value; }
		}
	}
}
