/*
 * Wraps a native request record through the same owned-pointer pattern as the other wrappers: the
 * public constructor creates and owns the native object, and Dispose deletes it once. The data
 * string and its size are separate native fields.
 */
namespace NORDEVEX.Lasso.LowLevel {
using System;
using System.Runtime.InteropServices;

internal class DMRRequestData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRRequestData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRRequestData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRRequestData() {
    Dispose();
  }

  public virtual void Dispose() {  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // Runs only for owned objects; the flag is cleared first so a second Dispose skips it.
        LassoLowLevelHelpersPINVOKE.delete_DMRRequestData(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }}

  /// <summary>
  /// The setter leaves m_nDataSize unchanged, so callers set the size as a separate step.
  /// </summary>
  public string m_pData {
    set {
      LassoLowLevelHelpersPINVOKE.DMRRequestData_m_pData_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRRequestData_m_pData_get(swigCPtr);
      return ret;
    } 
  }

  public int m_nDataSize {
    set {
      LassoLowLevelHelpersPINVOKE.DMRRequestData_m_nDataSize_set(swigCPtr, value);
    } 
    get {
      int ret = LassoLowLevelHelpersPINVOKE.DMRRequestData_m_nDataSize_get(swigCPtr);
      return ret;
    } 
  }

  public DMRRequestData() : this(LassoLowLevelHelpersPINVOKE.new_DMRRequestData(), true) {
  }

}

}
