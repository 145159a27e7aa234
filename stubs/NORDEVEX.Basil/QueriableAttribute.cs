// A stand-in for the maker's NORDEVEX.Basil library, which can't be had: it holds only what
// CdToc uses (QueriableAttribute, QueriableOperators, WildCardPosition).
using System;

namespace NORDEVEX.Basil
{
	/// <summary>
	/// The operators a queriable property can be searched with.
	/// </summary>
	public enum QueriableOperators
	{
		/// <summary> Equality and relational operators (=, &lt;, &gt;, ...). </summary>
		EqualityAndRelational
	}

	/// <summary>
	/// Where a wildcard may be placed in a search on a queriable property.
	/// </summary>
	public enum WildCardPosition
	{
		/// <summary> No wildcard. </summary>
		None
	}

	/// <summary>
	/// Marks a property that can be searched on.
	/// </summary>
	public sealed class QueriableAttribute : System.Attribute
	{
		QueriableOperators operators;
		WildCardPosition wildCard;
		bool allowNegatedSearch;

		/// <summary>
		/// Initializes a new instance of the <see cref="QueriableAttribute"/> class
		/// with the specified operators and wildcard position.
		/// </summary>
		/// <param name="operators">The operators the property can be searched with.</param>
		/// <param name="wildCard">Where a wildcard may be placed.</param>
		public QueriableAttribute(QueriableOperators operators, WildCardPosition wildCard)
		{
			this.operators = operators;
			this.wildCard = wildCard;
			this.allowNegatedSearch = false;
		}

		/// <summary>
		/// Gets the operators the property can be searched with.
		/// </summary>
		public QueriableOperators Operators
		{
			get { return operators; }
		}
		/// <summary>
		/// Gets where a wildcard may be placed.
		/// </summary>
		public WildCardPosition WildCard
		{
			get { return wildCard; }
		}
		/// <summary>
		/// Gets or sets a value indicating whether a negated search is allowed.
		/// </summary>
		public bool AllowNegatedSearch
		{
			get { return allowNegatedSearch; }
			set { allowNegatedSearch = value; }
		}
	}
}
