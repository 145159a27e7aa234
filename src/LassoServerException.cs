using System;
using System.Runtime.Serialization;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// The exception that is thrown when the Lasso server answers with an error (authentication failure, invalid data, too busy).
	/// </summary>
	[Serializable]
	public class LassoServerException : System.Exception
	{
		/// <summary>
		/// Initializes a new instance of the LassoServerException class.
		/// </summary>
		public LassoServerException() { }
		/// <summary>
		/// Initializes a new instance of the LassoServerException class
		/// with the specified message.
		/// </summary>
		/// <param name="message">A message that describes the error.</param>
		public LassoServerException(string message) : base(message) { }
		/// <summary>
		/// Initializes a new instance of the LassoServerException class
		/// with serialized data.
		/// </summary>
		/// <param name="info">The object containing the serialized data</param>
		/// <param name="context">The context of the streamed data</param>
		protected LassoServerException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Initializes a new instance of the LassoServerException class with
		/// the specified message and original exception.
		/// </summary>
		/// <param name="message">The message that describes this exception.</param>
		/// <param name="innerException">A reference to exception that caused this error</param>
		public LassoServerException(string message, Exception innerException) : base(message, innerException) { }
	}
}
