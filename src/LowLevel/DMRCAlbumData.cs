/*
 * Wraps one native album-data record behind a HandleRef and moves its catalog string through a
 * temporary DMRValueLength in each accessor. The record is deleted on Dispose or finalization, but
 * only if this proxy owns it.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Classical data of an album.
/// </summary>
internal class DMRCAlbumData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRCAlbumData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRCAlbumData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRCAlbumData() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the native delete and zeroing the handle make a second call skip
  /// the delete instead of freeing the record twice. That second call can be the finalizer after an
  /// explicit Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRCAlbumData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string pCatalogID {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRCAlbumData_pCatalogID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCAlbumData_pCatalogID_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public DMRCAlbumData() : this(LassoLowLevelHelpersPINVOKE.new_DMRCAlbumData(), true) {
  }

}

}
