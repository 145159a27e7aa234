/*
 * Wraps a native int array held through a HandleRef, forwarding every property and method to a
 * P/Invoke call on that pointer. The public constructors create the native object and own it,
 * while the internal constructor can wrap a pointer it does not own. Dispose, or the finalizer,
 * deletes the native object only when owned, then zeroes the handle.
 */
namespace NORDEVEX.Lasso.LowLevel {
using System;
using System.Runtime.InteropServices;

internal class DMRIntArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the delete call, so a repeated Dispose never deletes the same native object
  /// twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal DMRIntArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Pairing the pointer with this wrapper keeps the wrapper alive for the length of each native
    // call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRIntArray obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRIntArray() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls; the handle is zeroed even when not owned, so the
  /// wrapper stops pointing at memory it never freed.
  /// </summary>
  public virtual void Dispose() {  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        LassoLowLevelHelpersPINVOKE.delete_DMRIntArray(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }}

  public SWIGTYPE_p_int m_pContent {
    set {
      LassoLowLevelHelpersPINVOKE.DMRIntArray_m_pContent_set(swigCPtr, SWIGTYPE_p_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRIntArray_m_pContent_get(swigCPtr);
      // A zero native pointer maps to null rather than to an empty wrapper.
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    } 
  }

  public int m_nLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRIntArray_m_nLength_set(swigCPtr, value);
    } 
    get {
      int ret = LassoLowLevelHelpersPINVOKE.DMRIntArray_m_nLength_get(swigCPtr);
      return ret;
    } 
  }

  public DMRIntArray() : this(LassoLowLevelHelpersPINVOKE.new_DMRIntArray__SWIG_0(), true) {
  }

  public void AllocateInts(int count) {
    LassoLowLevelHelpersPINVOKE.DMRIntArray_AllocateInts(swigCPtr, count);
  }

  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRIntArray_Cleanup(swigCPtr);
  }

  public DMRIntArray(int size) : this(LassoLowLevelHelpersPINVOKE.new_DMRIntArray__SWIG_1(size), true) {
  }

  public int GetIntAt(int index) {
    int ret = LassoLowLevelHelpersPINVOKE.DMRIntArray_GetIntAt(swigCPtr, index);
    return ret;
  }

  public void SetIntAt(int index, int value) {
    LassoLowLevelHelpersPINVOKE.DMRIntArray_SetIntAt(swigCPtr, index, value);
  }
}
}
