using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Encapsulates a performer response.
	/// </summary>
	public sealed class PerformerResponse : EntityResponse
	{
		/// <summary>
		/// Gets the performer.
		/// </summary>
		/// <value>The performer.</value>
		public Performer Performer
		{
			get { return (Performer)base.Entity; }
			internal set { base.Entity = value; }
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="PerformerResponse"/> class.
		/// </summary>
		internal PerformerResponse() : base() { }
		/// <summary>
		/// Initializes a new instance of the <see cref="PerformerResponse"/> class
		/// with the specified performer, request and confidence.
		/// </summary>
		internal PerformerResponse(Performer performer, LassoRequest request, int confidence) : base(performer, request, confidence) { }
	}
}
