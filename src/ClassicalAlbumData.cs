using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Holds the classical data of an album.
	/// </summary>
	public sealed class ClassicalAlbumData
	{
		string catalogId;

		/// <summary>
		/// Initializes a new instance of the <see cref="ClassicalAlbumData"/> class.
		/// </summary>
		internal ClassicalAlbumData()
		{
			this.catalogId = null;
		}

		/// <summary>
		/// Gets the catalog id.
		/// </summary>
		/// <value>The catalog id.</value>
		public string CatalogId
		{
			get { return catalogId; }
			internal set { catalogId = value; }
		}
	}
}
