/*
 * Wraps a native array of DMRNumValuePair records in a disposable managed object that frees the
 * native array only when it owns it. Both public constructors create owning wrappers, one empty
 * and one sized by a count. AllocateNumValuePairs, GetNumValuePairAt and the m_pContent and
 * m_nLength properties forward straight to native calls on the same pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

internal class DMRNumValuePairArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRNumValuePairArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }


  internal static HandleRef getCPtr(DMRNumValuePairArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRNumValuePairArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRNumValuePairArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public DMRNumValuePair m_pContent {
    set {
      LassoLowLevelHelpersPINVOKE.DMRNumValuePairArray_m_pContent_set(swigCPtr, DMRNumValuePair.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRNumValuePairArray_m_pContent_get(swigCPtr);
      // The element wrapper is created non-owning, so disposing it never deletes memory that
      // belongs to this array; a zero pointer comes back as null.
      DMRNumValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRNumValuePair(cPtr, false);
      return ret;
    } 
  }

  public int m_nLength {
    set {
      // The length is passed through as given, with no range check on the managed side.
      LassoLowLevelHelpersPINVOKE.DMRNumValuePairArray_m_nLength_set(swigCPtr, value);
    } 
    get {
      int ret = LassoLowLevelHelpersPINVOKE.DMRNumValuePairArray_m_nLength_get(swigCPtr);
      return ret;
    } 
  }

  public DMRNumValuePairArray() : this(LassoLowLevelHelpersPINVOKE.new_DMRNumValuePairArray__SWIG_0(), true) {
  }

  public void AllocateNumValuePairs(int count) {
    LassoLowLevelHelpersPINVOKE.DMRNumValuePairArray_AllocateNumValuePairs(swigCPtr, count);
  }

  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRNumValuePairArray_Cleanup(swigCPtr);
  }

  public DMRNumValuePairArray(int size) : this(LassoLowLevelHelpersPINVOKE.new_DMRNumValuePairArray__SWIG_1(size), true) {
  }

  public DMRNumValuePair GetNumValuePairAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRNumValuePairArray_GetNumValuePairAt(swigCPtr, index);
    // The index goes to native code unchecked; the result is wrapped non-owning, as in m_pContent,
    // and a zero native result yields null.
    DMRNumValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRNumValuePair(cPtr, false);
    return ret;
  }

}
}
