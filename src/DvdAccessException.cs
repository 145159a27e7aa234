using System;
using System.Runtime.Serialization;

namespace NORDEVEX.Lasso
{
    /// <summary>
    /// Exception generated when an access error occurs when trying to read the TOC
    /// from a DVD
    /// </summary>
	[Serializable]
	public class DvdAccessException : System.IO.IOException
	{
		public DvdAccessException() { }
		public DvdAccessException(string message) : base(message) { }
		/// <summary>
		/// This constructor is needed so the [Serializable] exception can be rebuilt from
		/// serialized data.
		/// </summary>
		protected DvdAccessException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		public DvdAccessException(string message, Exception innerException) : base(message, innerException) { }
		/// <summary>
		/// The code is passed to IOException and shows up in HResult.
		/// </summary>
		public DvdAccessException(string message, int hresult) : base(message, hresult) { }	
	}
}
