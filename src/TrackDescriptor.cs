using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a single descriptor of a track.
	/// </summary>
	public sealed class TrackDescriptor
	{
		string id;
		string type;
		string description;
		int weight;

		/// <summary>
		/// Initializes a new instance of the <see cref="TrackDescriptor"/> class.
		/// </summary>
		internal TrackDescriptor()
		{
			this.id = null;
			this.type = null;
			this.description = null;
			this.weight = 0;
		}

		/// <summary>
		/// Gets the descriptor id.
		/// </summary>
		/// <value>The descriptor id.</value>
		public string Id
		{
			get { return id; }
			internal set { id = value; }
		}
		/// <summary>
		/// Gets the descriptor type.
		/// </summary>
		/// <value>The descriptor type.</value>
		public string Type
		{
			get { return type; }
			internal set { type = value; }
		}
		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		public string Description
		{
			get { return description; }
			internal set { description = value; }
		}
		/// <summary>
		/// Gets the weight of the descriptor, as received.
		/// </summary>
		/// <value>The weight of the descriptor.</value>
		public int Weight
		{
			get { return weight; }
			internal set { weight = value; }
		}
	}
}
