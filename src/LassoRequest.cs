using System;
using System.Globalization;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// The base of every lookup request.
	/// </summary>
	public abstract class LassoRequest
	{
		CultureInfo language;

		/// <summary>
		/// Initializes a new instance of the <see cref="LassoRequest"/> class.
		/// </summary>
		protected LassoRequest()
		{
			this.language = null;
		}

		/// <summary>
		/// Gets or sets the language the answer is asked in; null asks for none in particular.
		/// </summary>
		/// <value>The language the answer is asked in.</value>
		public CultureInfo Language
		{
			get { return language; }
			set { language = value; }
		}
	}
}
