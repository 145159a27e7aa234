using System;

namespace NORDEVEX.Lasso.LowLevel
{
  /// <summary>
  /// Thrown when the native fingerprint generator reports a failure. LowLevelEntityConverter
  /// turns its ResultCode into the exception a caller sees.
  /// </summary>
  internal class FingerprintGeneratorException : Exception
  {
    FingerprintGeneratorReturnCodes_e resultCode;

    public FingerprintGeneratorException( string message, FingerprintGeneratorReturnCodes_e resultCode )
        : base( message + " Result code: " + resultCode.ToString() )
    {
      this.resultCode = resultCode;
    }

    public FingerprintGeneratorReturnCodes_e ResultCode{
      get {
        return this.resultCode;
      }
    }
  }
}
