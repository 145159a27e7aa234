/*
 * Wraps a native track-information record in a managed object, and each property forwards to a
 * P/Invoke getter or setter keyed by the stored native pointer. String fields pass through a
 * temporary DMRValueLength built by StringConverter and disposed after the call, while short
 * fields cross directly. Objects built with the public constructor own the native record and
 * delete it during Dispose or finalization, while objects wrapping an existing pointer with
 * cMemoryOwn false only borrow it.
 */
using System;
using System.Runtime.InteropServices;
using NORDEVEX.Lasso.LowLevel;

namespace NORDEVEX.Lasso.LowLevel {
    
internal class DMRTrackInfo : IDisposable {
  /// <summary>
  /// After Dispose this becomes a zero handle, and later property calls pass that zero pointer to
  /// native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so a second Dispose call, including one from the finalizer,
  /// never deletes the record again.
  /// </summary>
  protected bool swigCMemOwn;

  internal DMRTrackInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass a missing record to native code
  /// without checking first.
  /// </summary>
  internal static HandleRef getCPtr(DMRTrackInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~DMRTrackInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps a user Dispose call and the finalizer from both passing the
    // ownership check at once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRTrackInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string pTrackID { 
    set {
      // The converted value exists only for the length of the native setter call.
      using (DMRValueLength tmp_pTrackID = StringConverter.ToDMRValueLength(value, false))
        LassoLowLevelHelpersPINVOKE.DMRTrackInfo_pTrackID_set(swigCPtr, DMRValueLength.getCPtr(tmp_pTrackID));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrackInfo_pTrackID_get(swigCPtr);
      // A zero native pointer becomes a null wrapper that is still handed to FromDMRValueLength,
      // and a non-zero pointer is wrapped with false for memory ownership.
      using (DMRValueLength tmp_pTrackID = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false))
        return StringConverter.FromDMRValueLength(tmp_pTrackID);
    } 
  }

  public string pNewTrackID { 
    set {
      using (DMRValueLength tmp_pNewTrackID = StringConverter.ToDMRValueLength(value, false))
        LassoLowLevelHelpersPINVOKE.DMRTrackInfo_pNewTrackID_set(swigCPtr, DMRValueLength.getCPtr(tmp_pNewTrackID));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrackInfo_pNewTrackID_get(swigCPtr);
      using (DMRValueLength tmp_pNewTrackID = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false))
        return StringConverter.FromDMRValueLength(tmp_pNewTrackID);
    } 
  }

  public string pTrackTitle { 
    set {
      using (DMRValueLength tmp_pTrackTitle = StringConverter.ToDMRValueLength(value, false))
        LassoLowLevelHelpersPINVOKE.DMRTrackInfo_pTrackTitle_set(swigCPtr, DMRValueLength.getCPtr(tmp_pTrackTitle));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrackInfo_pTrackTitle_get(swigCPtr);
      using (DMRValueLength tmp_pTrackTitle = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false))
        return StringConverter.FromDMRValueLength(tmp_pTrackTitle);
    } 
  }

  public string pGenre { 
    set {
      using (DMRValueLength tmp_pGenre = StringConverter.ToDMRValueLength(value, false))
        LassoLowLevelHelpersPINVOKE.DMRTrackInfo_pGenre_set(swigCPtr, DMRValueLength.getCPtr(tmp_pGenre));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrackInfo_pGenre_get(swigCPtr);
      using (DMRValueLength tmp_pGenre = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false))
        return StringConverter.FromDMRValueLength(tmp_pGenre);
    } 
  }

  public short nTrackNum { 
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackInfo_nTrackNum_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrackInfo_nTrackNum_get(swigCPtr);
      return ret;
    } 
  }

  public short nMediaNum { 
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackInfo_nMediaNum_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrackInfo_nMediaNum_get(swigCPtr);
      return ret;
    } 
  }

  public DMRValuePairYOMI pPerformers { 
    set {
      // getCPtr turns a null value into a zero pointer, so assigning null passes zero to the
      // native setter.
      LassoLowLevelHelpersPINVOKE.DMRTrackInfo_pPerformers_set(swigCPtr, DMRValuePairYOMI.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrackInfo_pPerformers_get(swigCPtr);
      // The returned wrapper is created with false for memory ownership of the pointer.
      DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Stored independently of pPerformers, and nothing in this class keeps the two consistent.
  /// </summary>
  public short nPerformersLength { 
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackInfo_nPerformersLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrackInfo_nPerformersLength_get(swigCPtr);
      return ret;
    } 
  }

  public string pGarneliaTrackID { 
    set {
      using (DMRValueLength tmp_pGarneliaTrackID = StringConverter.ToDMRValueLength(value, false))
        LassoLowLevelHelpersPINVOKE.DMRTrackInfo_pGarneliaTrackID_set(swigCPtr, DMRValueLength.getCPtr(tmp_pGarneliaTrackID));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrackInfo_pGarneliaTrackID_get(swigCPtr);
      using (DMRValueLength tmp_pGarneliaTrackID = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false))
        return StringConverter.FromDMRValueLength(tmp_pGarneliaTrackID);
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true, so this object owns and later deletes it.
  /// </summary>
  public DMRTrackInfo() : this(LassoLowLevelHelpersPINVOKE.new_DMRTrackInfo(), true) {
  }

}

}
