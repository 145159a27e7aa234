using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// The base of every lookup response.
	/// </summary>
	public abstract class LassoResponse
	{
		LassoRequest request;

		/// <summary>
		/// Initializes a new instance of the <see cref="LassoResponse"/> class.
		/// </summary>
		internal LassoResponse()
		{
			this.request = null;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="LassoResponse"/> class
		/// with the request it answers.
		/// </summary>
		/// <param name="request">The request.</param>
		internal LassoResponse(LassoRequest request)
		{
			this.request = request;
		}

		/// <summary>
		/// Gets the request this response answers.
		/// </summary>
		/// <value>The request this response answers.</value>
		public LassoRequest Request
		{
			get { return request; }
			internal set { request = value; }
		}
	}
}
