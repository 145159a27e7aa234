/*
 * Defines an exception that carries a native result code; the message-taking constructors append
 * it to the text, so "Open failed." with code 5 reads "Open failed. Result code: 5".
 */
using System;
using System.Runtime.Serialization;
namespace NORDEVEX.Lasso.LowLevel
{
  internal class DMRException : Exception
  {
    /// <summary>
    /// Stays DMR_FAIL when the parameterless or serialization constructor builds the exception,
    /// since neither sets it.
    /// </summary>
    int resultCode = LassoLowLevelHelpers.DMR_FAIL;

    public DMRException()
    {
    }

    public DMRException( string message, int resultCode )
        : base( message + " Result code: " + resultCode.ToString() )
    {
      this.resultCode = resultCode;
    }

    protected DMRException( SerializationInfo info, StreamingContext context )
        : base( info, context )
    {

    }

    public DMRException( string message, int resultCode, Exception innerException )
        : base( message + " Result code: " + resultCode.ToString(), innerException )
    {
      this.resultCode = resultCode;
    }

    public int ResultCode{
      get {
        return this.resultCode;
      }
    }
  }
}
