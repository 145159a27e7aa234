/*
 * Wraps a native holder with one pointer to a track-to-album record and exposes it through
 * m_pContent. Only the pointer is read or written, never the record.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owns the holder only. The entry it points to belongs to the handle that parsed the answer.
/// </summary>
internal class DMRTrackToAlbumHolder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRTrackToAlbumHolder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRTrackToAlbumHolder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRTrackToAlbumHolder() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRTrackToAlbumHolder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DMRTrackToAlbum m_pContent {
    // Setting null writes a zero pointer via getCPtr.
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackToAlbumHolder_m_pContent_set(swigCPtr, DMRTrackToAlbum.getCPtr(value));
    } 
    // Each read wraps the current native pointer in a new DMRTrackToAlbum with ownership false, so
    // disposing that wrapper leaves the record alone. A zero pointer reads as null.
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrackToAlbumHolder_m_pContent_get(swigCPtr);
      DMRTrackToAlbum ret = (cPtr == IntPtr.Zero) ? null : new DMRTrackToAlbum(cPtr, false);
      return ret;
    } 
  }

  public DMRTrackToAlbumHolder() : this(LassoLowLevelHelpersPINVOKE.new_DMRTrackToAlbumHolder(), true) {
  }

}

}
