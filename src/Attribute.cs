using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Represents a single Garnelia attribute: a property and its value, each with an id.
	/// </summary>
	public sealed class Attribute
	{
		string propertyId;
		string property;
		string valueId;
		string value;

		/// <summary>
		/// Initializes a new instance of the <see cref="Attribute"/> class
		/// with the specified property and value.
		/// </summary>
		/// <param name="propertyId">The property id.</param>
		/// <param name="property">The property.</param>
		/// <param name="valueId">The value id.</param>
		/// <param name="value">The value.</param>
		internal Attribute(string propertyId, string property, string valueId, string value)
		{
			this.propertyId = propertyId;
			this.property = property;
			this.valueId = valueId;
			this.value = value;
		}

		/// <summary>
		/// Gets the property id.
		/// </summary>
		/// <value>The property id.</value>
		public string PropertyId
		{
			get { return propertyId; }
			internal set { propertyId = value; }
		}
		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <value>The property.</value>
		public string Property
		{
			get { return property; }
			internal set { property = value; }
		}
		/// <summary>
		/// Gets the value id.
		/// </summary>
		/// <value>The value id.</value>
		public string ValueId
		{
			get { return valueId; }
			internal set { valueId = value; }
		}
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public string Value
		{
			get { return this.value; }
			internal set { this.value = value; }
		}
	}
}
