/*
 * Mirrors a native short DVD record with four text fields. Each field is converted through a
 * temporary DMRValueLength in both directions, the same way as in the short album wrapper.
 * Creation, borrowing, disposal and Cleanup follow the same rules too.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

internal class DMRShortDVD : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRShortDVD(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRShortDVD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRShortDVD() {
    Dispose();
  }

  /// <summary>
  /// Deletes only an owned record, and at most once: the flag is cleared before the delete, the
  /// handle is zeroed after it, and finalization is suppressed on every call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRShortDVD(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string pDVD_ID {
    set {
      // The temporary built from value is disposed right after the native setter returns,
      // including when the setter throws.
      using (DMRValueLength tmp_pDVD_ID = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortDVD_pDVD_ID_set(swigCPtr, DMRValueLength.getCPtr(tmp_pDVD_ID));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortDVD_pDVD_ID_get(swigCPtr);
      // A zero pointer gives a null temporary, which using skips. Any other pointer is wrapped
      // with false as the second argument, and only for the length of this one read.
      using (DMRValueLength tmp_pDVD_ID = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pDVD_ID);
      } 
    } 
  }

  public string pTitle {
    set {
      using (DMRValueLength tmp_pTitle = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortDVD_pTitle_set(swigCPtr, DMRValueLength.getCPtr(tmp_pTitle));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortDVD_pTitle_get(swigCPtr);
      using (DMRValueLength tmp_pTitle = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pTitle);
      } 
    } 
  }

  public string pKeyTitle {
    set {
      using (DMRValueLength tmp_pKeyTitle = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortDVD_pKeyTitle_set(swigCPtr, DMRValueLength.getCPtr(tmp_pKeyTitle));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortDVD_pKeyTitle_get(swigCPtr);
      using (DMRValueLength tmp_pKeyTitle = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pKeyTitle);
      } 
    } 
  }

  public string pDVDImage {
    set {
      using (DMRValueLength tmp_pDVDImage = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortDVD_pDVDImage_set(swigCPtr, DMRValueLength.getCPtr(tmp_pDVDImage));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortDVD_pDVDImage_get(swigCPtr);
      using (DMRValueLength tmp_pDVDImage = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pDVDImage);
      } 
    } 
  }

  /// <summary>
  /// Allocates the native record and passes true, so this wrapper owns it.
  /// </summary>
  public DMRShortDVD() : this(LassoLowLevelHelpersPINVOKE.new_DMRShortDVD(), true) {
  }

  /// <summary>
  /// Runs native cleanup on the current handle. swigCPtr and swigCMemOwn stay unchanged, so Dispose
  /// still decides whether the record is deleted.
  /// </summary>
  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRShortDVD_Cleanup(swigCPtr);
  }

}

}
