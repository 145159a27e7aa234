/*
 * Wraps a native fingerprint record so that managed code can read and write its integer track
 * duration and its fp string through interop calls. Neither value is copied into a managed field.
 * The native pointer lives in swigCPtr. Dispose or the finalizer frees it only when swigCMemOwn
 * says this object owns it.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
internal class DMRFingerprintData : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees the native record; pass false for a pointer that is
  /// owned elsewhere.
  /// </summary>
  internal DMRFingerprintData(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DMRFingerprintData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRFingerprintData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRFingerprintData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public int nTrackDuration {
    set {
      LassoLowLevelHelpersPINVOKE.DMRFingerprintData_nTrackDuration_set(swigCPtr, value);
    } 
    get {
      int ret = LassoLowLevelHelpersPINVOKE.DMRFingerprintData_nTrackDuration_get(swigCPtr);
      return ret;
    } 
  }

  public string fp {
    set {
      LassoLowLevelHelpersPINVOKE.DMRFingerprintData_fp_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRFingerprintData_fp_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so Dispose deletes it.
  /// </summary>
  public DMRFingerprintData() : this(LassoLowLevelHelpersPINVOKE.new_DMRFingerprintData(), true) {
  }

}

}
