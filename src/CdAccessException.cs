using System;
using System.Runtime.Serialization;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// Exception generated when an error occurs trying to read the track info off of a cd
	/// </summary>
	[Serializable]
	public class CdAccessException : System.IO.IOException
	{
		public CdAccessException() { }
		/// <summary>
		/// CdToc.Generate(string) throws this for any failed read. It derives from IOException, so
		/// catching IOException also catches it.
		/// </summary>
		public CdAccessException(string message) : base(message) { }
		protected CdAccessException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		public CdAccessException(string message, Exception innerException) : base(message, innerException) { }
		/// <summary>
		/// The code is passed to IOException and shows up in HResult.
		/// </summary>
		public CdAccessException(string message, int hresult) : base(message, hresult) { }	
	}
}
