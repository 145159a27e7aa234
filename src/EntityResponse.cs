using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// The base of the lookup responses that carry an entity (an album, a track, a DVD, ...).
	/// </summary>
	public abstract class EntityResponse : LassoResponse
	{
		object entity;
		int confidence;

		/// <summary>
		/// Initializes a new instance of the <see cref="EntityResponse"/> class.
		/// </summary>
		internal EntityResponse()
		{
			this.entity = null;
			this.confidence = 0;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="EntityResponse"/> class
		/// with the specified entity, request and confidence.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <param name="request">The request.</param>
		/// <param name="confidence">The confidence.</param>
		internal EntityResponse(object entity, LassoRequest request, int confidence)
			: base(request)
		{
			this.entity = entity;
			this.confidence = confidence;
		}

		/// <summary>
		/// Gets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public object Entity
		{
			get { return entity; }
			internal set { entity = value; }
		}
		/// <summary>
		/// Gets the confidence the server gave the match.
		/// </summary>
		/// <value>The confidence.</value>
		public int Confidence
		{
			get { return confidence; }
			internal set { confidence = value; }
		}
	}
}
