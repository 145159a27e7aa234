/*
 * Holds an unmanaged pointer in a HandleRef so it can be passed to native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace NORDEVEX.Lasso.LowLevel {

class SWIGTYPE_p_utf8_char {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_utf8_char(IntPtr cPtr, bool futureUse) {
    // Pairing the pointer with this object keeps the wrapper reachable while a native call uses
    // the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_utf8_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_utf8_char obj) {
    // A null wrapper becomes a zero pointer rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
