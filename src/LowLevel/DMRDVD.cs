/*
 * Wraps a native DVD record. String fields are marshalled through temporary DMRValueLength objects
 * via StringConverter, counts are read and written as shorts, and disc entries are exposed as
 * non-owning DMRDVDDisc wrappers. Ownership and disposal follow the same handle-and-flag scheme as
 * DMRAlbumMask. AllocateDiscs, FreeDiscs, Cleanup and GetDiscAt pass straight through to native
 * code with no managed bookkeeping.
 */
using System;
using System.Runtime.InteropServices;

namespace NORDEVEX.Lasso.LowLevel {

internal class DMRDVD : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRDVD(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRDVD obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRDVD() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRDVD(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string pDVD_ID {
    set {
      // The string is converted into a temporary DMRValueLength, which the using block disposes as
      // soon as the native setter returns, so the temporary exists only for the duration of that
      // call.
      using (DMRValueLength tmppDVD_ID = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVD_pDVD_ID_set(swigCPtr, DMRValueLength.getCPtr(tmppDVD_ID));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVD_pDVD_ID_get(swigCPtr);
      // A zero pointer becomes null and is handed to FromDMRValueLength as it is. A non-zero
      // pointer is wrapped with ownership false, so disposing the temporary leaves the native
      // field intact.
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
      string ret = StringConverter.FromDMRValueLength(tmp);
      return ret;
      } 
    } 
  }

  public string pTitle {
    set {
      using (DMRValueLength tmppTitle = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVD_pTitle_set(swigCPtr, DMRValueLength.getCPtr(tmppTitle));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVD_pTitle_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
      string ret = StringConverter.FromDMRValueLength(tmp);
      return ret;
      } 
    } 
  }

  public string pKeyTitle {
    set {
      using (DMRValueLength tmppKeyTitle = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVD_pKeyTitle_set(swigCPtr, DMRValueLength.getCPtr(tmppKeyTitle));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVD_pKeyTitle_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
      string ret = StringConverter.FromDMRValueLength(tmp);
      return ret;
      } 
    } 
  }

  public string pDVDImage {
    set {
      using (DMRValueLength tmppDVDImage = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVD_pDVDImage_set(swigCPtr, DMRValueLength.getCPtr(tmppDVDImage));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVD_pDVDImage_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
      string ret = StringConverter.FromDMRValueLength(tmp);
      return ret;
      } 
    } 
  }

  public short nDiscCount {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVD_nDiscCount_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVD_nDiscCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes only the native pointer of value and leaves its ownership flag unchanged, so
  /// whether value still deletes its disc on Dispose depends on how value was created.
  /// </summary>
  public DMRDVDDisc pDisc {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVD_pDisc_set(swigCPtr, DMRDVDDisc.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVD_pDisc_get(swigCPtr);
      // A returned wrapper never owns the disc, so disposing it frees nothing; a zero native
      // pointer yields null.
      DMRDVDDisc ret = (cPtr == IntPtr.Zero) ? null : new DMRDVDDisc(cPtr, false);
      return ret;
    } 
  }

  public short nDiscLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVD_nDiscLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVD_nDiscLength_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes count to native code unchanged; this wrapper does not validate it.
  /// </summary>
  public void AllocateDiscs(int count) {
    LassoLowLevelHelpersPINVOKE.DMRDVD_AllocateDiscs(swigCPtr, count);
  }

  public void FreeDiscs() {
    LassoLowLevelHelpersPINVOKE.DMRDVD_FreeDiscs(swigCPtr);
  }

  /// <summary>
  /// Allocates a new native DVD object and owns it.
  /// </summary>
  public DMRDVD() : this(LassoLowLevelHelpersPINVOKE.new_DMRDVD(), true) {
  }

  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRDVD_Cleanup(swigCPtr);
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper, so two calls for the same index return distinct
  /// objects over the same native pointer; a zero result becomes null.
  /// </summary>
  public DMRDVDDisc GetDiscAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVD_GetDiscAt(swigCPtr, index);
    DMRDVDDisc ret = (cPtr == IntPtr.Zero) ? null : new DMRDVDDisc(cPtr, false);
    return ret;
  }

}

}
