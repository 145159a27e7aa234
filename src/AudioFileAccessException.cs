using System;
using System.Runtime.Serialization;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// The exception that is thrown when an audio file can't be opened or read.
	/// </summary>
	[Serializable]
	public class AudioFileAccessException : System.IO.IOException
	{
		/// <summary>
		/// Initializes a new instance of the AudioFileAccessException class.
		/// </summary>
		public AudioFileAccessException() { }
		/// <summary>
		/// Initializes a new instance of the AudioFileAccessException class
		/// with the specified message.
		/// </summary>
		/// <param name="message">A message that describes the error.</param>
		public AudioFileAccessException(string message) : base(message) { }
		/// <summary>
		/// Initializes a new instance of the AudioFileAccessException class
		/// with serialized data.
		/// </summary>
		/// <param name="info">The object containing the serialized data</param>
		/// <param name="context">The context of the streamed data</param>
		protected AudioFileAccessException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Initializes a new instance of the AudioFileAccessException class with
		/// the specified message and original exception.
		/// </summary>
		/// <param name="message">The message that describes this exception.</param>
		/// <param name="innerException">A reference to exception that caused this error</param>
		public AudioFileAccessException(string message, Exception innerException) : base(message, innerException) { }
		/// <summary>
		/// Initializes a new instance of the AudioFileAccessException class
		/// with a specified error message and the HRESULT of the error.
		/// </summary>
		/// <param name="message">A message that describes the error.</param>
		/// <param name="hresult">The value to which to set the HRESULT.</param>
		public AudioFileAccessException(string message, int hresult) : base(message, hresult) { }
	}
}
