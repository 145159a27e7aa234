/*
 * Wraps a native release record whose four text fields (media, label, date and UPC) are stored as
 * DMRValueLength values rather than plain strings. Each setter converts the string into a
 * temporary DMRValueLength, hands its pointer to native code and disposes the temporary when the
 * call returns. Each getter wraps the returned pointer without ownership, converts it back to a
 * string and disposes only the wrapper. Cleanup is a separate native call that leaves the managed
 * pointer and the ownership flag untouched.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
internal class DMRRelease : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRRelease(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DMRRelease obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRRelease() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRRelease(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public string pReleaseMedia {
    set {
      // The using block disposes the temporary right after the native set call, even if that call
      // throws.
      using (DMRValueLength tmp_DMRValueLength = StringConverter.ToDMRValueLength(value, false)) { LassoLowLevelHelpersPINVOKE.DMRRelease_pReleaseMedia_set(swigCPtr, DMRValueLength.getCPtr(tmp_DMRValueLength)); }
    } 
    get {
      // A zero pointer reaches FromDMRValueLength as null. A non-zero pointer is wrapped with
      // ownership false, so disposing retVal doesn't run the native delete on it.
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRRelease_pReleaseMedia_get(swigCPtr);
      using( DMRValueLength retVal = (cPtr == global::System.IntPtr.Zero) ? null : new DMRValueLength(cPtr, false) )
        return StringConverter.FromDMRValueLength(retVal);
    } 
  }

  public string pReleaseLabel {
    set {
      using (DMRValueLength tmp_DMRValueLength = StringConverter.ToDMRValueLength(value, false)) { LassoLowLevelHelpersPINVOKE.DMRRelease_pReleaseLabel_set(swigCPtr, DMRValueLength.getCPtr(tmp_DMRValueLength)); }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRRelease_pReleaseLabel_get(swigCPtr);
      using( DMRValueLength retVal = (cPtr == global::System.IntPtr.Zero) ? null : new DMRValueLength(cPtr, false) )
        return StringConverter.FromDMRValueLength(retVal);
    } 
  }

  public string pReleaseDate {
    set {
      using (DMRValueLength tmp_DMRValueLength = StringConverter.ToDMRValueLength(value, false)) { LassoLowLevelHelpersPINVOKE.DMRRelease_pReleaseDate_set(swigCPtr, DMRValueLength.getCPtr(tmp_DMRValueLength)); }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRRelease_pReleaseDate_get(swigCPtr);
      using( DMRValueLength retVal = (cPtr == global::System.IntPtr.Zero) ? null : new DMRValueLength(cPtr, false) )
        return StringConverter.FromDMRValueLength(retVal);
    } 
  }

  public string pUPC {
    set {
      using (DMRValueLength tmp_DMRValueLength = StringConverter.ToDMRValueLength(value, false)) { LassoLowLevelHelpersPINVOKE.DMRRelease_pUPC_set(swigCPtr, DMRValueLength.getCPtr(tmp_DMRValueLength)); }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRRelease_pUPC_get(swigCPtr);
      using( DMRValueLength retVal = (cPtr == global::System.IntPtr.Zero) ? null : new DMRValueLength(cPtr, false) )
        return StringConverter.FromDMRValueLength(retVal);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it.
  /// </summary>
  public DMRRelease() : this(LassoLowLevelHelpersPINVOKE.new_DMRRelease(), true) {
  }

  /// <summary>
  /// Changes neither swigCPtr nor swigCMemOwn, so a later Dispose still runs the native delete for
  /// an owned record.
  /// </summary>
  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRRelease_Cleanup(swigCPtr);
  }

}

}
