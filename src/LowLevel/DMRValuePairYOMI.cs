/*
 * Wraps a native record holding five text values: an ID, a value, its YOMI form, a key value and a
 * second ID. All five use the DMRValueLength bridge. Setters build a temporary from the string and
 * release it once the native set returns. Getters read through a non-owning DMRValueLength that is
 * disposed after conversion to a string. The record's own lifetime follows swigCMemOwn, and
 * Cleanup is a native call separate from Dispose.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
internal class DMRValuePairYOMI : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, Dispose only forgets the pointer and never deletes the record.
  /// </summary>
  internal DMRValuePairYOMI(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DMRValuePairYOMI obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRValuePairYOMI() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete. Even if Dispose runs again, for example from
  /// the finalizer after an explicit call, the record is deleted at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRValuePairYOMI(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public string pID {
    set {
      // The second ToDMRValueLength argument is false for every field of this class, unlike the
      // true passed for the ID arguments in DMRHandle. The temporary is disposed as soon as the
      // set call returns or throws.
      using (DMRValueLength tmp_DMRValueLength = StringConverter.ToDMRValueLength(value, false)) { LassoLowLevelHelpersPINVOKE.DMRValuePairYOMI_pID_set(swigCPtr, DMRValueLength.getCPtr(tmp_DMRValueLength)); }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRValuePairYOMI_pID_get(swigCPtr);
      // Each read makes a new non-owning wrapper. The string returned is a managed value and stays
      // usable after retVal is disposed.
      using( DMRValueLength retVal = (cPtr == global::System.IntPtr.Zero) ? null : new DMRValueLength(cPtr, false) )
        return StringConverter.FromDMRValueLength(retVal);
    } 
  }

  public string pValue {
    set {
      using (DMRValueLength tmp_DMRValueLength = StringConverter.ToDMRValueLength(value, false)) { LassoLowLevelHelpersPINVOKE.DMRValuePairYOMI_pValue_set(swigCPtr, DMRValueLength.getCPtr(tmp_DMRValueLength)); }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRValuePairYOMI_pValue_get(swigCPtr);
      using( DMRValueLength retVal = (cPtr == global::System.IntPtr.Zero) ? null : new DMRValueLength(cPtr, false) )
        return StringConverter.FromDMRValueLength(retVal);
    } 
  }

  public string pValueYOMI {
    set {
      using (DMRValueLength tmp_DMRValueLength = StringConverter.ToDMRValueLength(value, false)) { LassoLowLevelHelpersPINVOKE.DMRValuePairYOMI_pValueYOMI_set(swigCPtr, DMRValueLength.getCPtr(tmp_DMRValueLength)); }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRValuePairYOMI_pValueYOMI_get(swigCPtr);
      using( DMRValueLength retVal = (cPtr == global::System.IntPtr.Zero) ? null : new DMRValueLength(cPtr, false) )
        return StringConverter.FromDMRValueLength(retVal);
    } 
  }

  public string pKeyValue {
    set {
      using (DMRValueLength tmp_DMRValueLength = StringConverter.ToDMRValueLength(value, false)) { LassoLowLevelHelpersPINVOKE.DMRValuePairYOMI_pKeyValue_set(swigCPtr, DMRValueLength.getCPtr(tmp_DMRValueLength)); }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRValuePairYOMI_pKeyValue_get(swigCPtr);
      using( DMRValueLength retVal = (cPtr == global::System.IntPtr.Zero) ? null : new DMRValueLength(cPtr, false) )
        return StringConverter.FromDMRValueLength(retVal);
    } 
  }

  public string pGarneliaID {
    set {
      using (DMRValueLength tmp_DMRValueLength = StringConverter.ToDMRValueLength(value, false)) { LassoLowLevelHelpersPINVOKE.DMRValuePairYOMI_pGarneliaID_set(swigCPtr, DMRValueLength.getCPtr(tmp_DMRValueLength)); }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRValuePairYOMI_pGarneliaID_get(swigCPtr);
      using( DMRValueLength retVal = (cPtr == global::System.IntPtr.Zero) ? null : new DMRValueLength(cPtr, false) )
        return StringConverter.FromDMRValueLength(retVal);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it.
  /// </summary>
  public DMRValuePairYOMI() : this(LassoLowLevelHelpersPINVOKE.new_DMRValuePairYOMI(), true) {
  }

  /// <summary>
  /// Leaves swigCPtr and swigCMemOwn as they are, so a later Dispose still deletes an owned record.
  /// </summary>
  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRValuePairYOMI_Cleanup(swigCPtr);
  }

}

}
