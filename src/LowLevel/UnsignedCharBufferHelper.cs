/*
 * Wraps a raw pointer as a non-owning unsigned char buffer handle.
 */
using System;

namespace NORDEVEX.Lasso.LowLevel {
class UnsignedCharBufferHelper {

  public static SWIGTYPE_p_unsigned_char CreateUnsignedBuffer(IntPtr cPtr) {
    return new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

}
}
