/*
 * Wraps a native holder whose single m_pContent field points to a DMRDVD, using the same
 * owned-or-borrowed handle scheme and Dispose logic as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace NORDEVEX.Lasso.LowLevel {

internal class DMRDVDHolder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRDVDHolder(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRDVDHolder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRDVDHolder() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRDVDHolder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DMRDVD m_pContent {
    // Stores only the native pointer of value; a null value stores a null pointer through
    // DMRDVD.getCPtr. The getter returns a new non-owning DMRDVD on each call, or null when the
    // field is null.
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDHolder_m_pContent_set(swigCPtr, DMRDVD.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDHolder_m_pContent_get(swigCPtr);
      DMRDVD ret = (cPtr == IntPtr.Zero) ? null : new DMRDVD(cPtr, false);
      return ret;
    } 
  }

  public DMRDVDHolder() : this(LassoLowLevelHelpersPINVOKE.new_DMRDVDHolder(), true) {
  }

}

}
