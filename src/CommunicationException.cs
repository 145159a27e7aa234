using System;
using System.Runtime.Serialization;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// The exception that is thrown when the Lasso server can't be reached or the connection is lost.
	/// </summary>
	[Serializable]
	public class CommunicationException : System.Exception
	{
		/// <summary>
		/// Initializes a new instance of the CommunicationException class.
		/// </summary>
		public CommunicationException() { }
		/// <summary>
		/// Initializes a new instance of the CommunicationException class
		/// with the specified message.
		/// </summary>
		/// <param name="message">A message that describes the error.</param>
		public CommunicationException(string message) : base(message) { }
		/// <summary>
		/// Initializes a new instance of the CommunicationException class
		/// with serialized data.
		/// </summary>
		/// <param name="info">The object containing the serialized data</param>
		/// <param name="context">The context of the streamed data</param>
		protected CommunicationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Initializes a new instance of the CommunicationException class with
		/// the specified message and original exception.
		/// </summary>
		/// <param name="message">The message that describes this exception.</param>
		/// <param name="innerException">A reference to exception that caused this error</param>
		public CommunicationException(string message, Exception innerException) : base(message, innerException) { }
	}
}
