using System;
using System.Collections.Generic;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Holds the classical data of a track.
	/// </summary>
	public sealed class ClassicalTrackData
	{
		string compositionDate;
		string performanceDate;
		string part;
		string work;
		NotifierList<Performer> conductors;

		/// <summary>
		/// Initializes a new instance of the <see cref="ClassicalTrackData"/> class.
		/// </summary>
		public ClassicalTrackData()
		{
			this.compositionDate = null;
			this.performanceDate = null;
			this.part = null;
			this.work = null;
			this.conductors = new NotifierList<Performer>();
		}

		/// <summary>
		/// Gets or sets the composition date.
		/// </summary>
		/// <value>The composition date.</value>
		public string CompositionDate
		{
			get { return compositionDate; }
			set { compositionDate = value; }
		}
		/// <summary>
		/// Gets or sets the performance date.
		/// </summary>
		/// <value>The performance date.</value>
		public string PerformanceDate
		{
			get { return performanceDate; }
			set { performanceDate = value; }
		}
		/// <summary>
		/// Gets or sets the part.
		/// </summary>
		/// <value>The part.</value>
		public string Part
		{
			get { return part; }
			set { part = value; }
		}
		/// <summary>
		/// Gets or sets the work.
		/// </summary>
		/// <value>The work.</value>
		public string Work
		{
			get { return work; }
			set { work = value; }
		}
		/// <summary>
		/// Gets the conductors.
		/// </summary>
		/// <value>The conductors.</value>
		public IList<Performer> Conductors
		{
			get { return conductors; }
		}
	}
}
