/*
 * Wraps a native record that pairs one album with a count and an indexed list of track entries.
 * Both are handed out as non-owning proxies created fresh on each access.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An album together with the requested tracks found on it. The album and the track entries are borrowed
/// from this record and stay valid only while it exists.
/// </summary>
internal class DMRTrackToAlbum : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DMRTrackToAlbum(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRTrackToAlbum obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRTrackToAlbum() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRTrackToAlbum(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DMRAlbum pAlbum {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackToAlbum_pAlbum_set(swigCPtr, DMRAlbum.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrackToAlbum_pAlbum_get(swigCPtr);
      DMRAlbum ret = (cPtr == IntPtr.Zero) ? null : new DMRAlbum(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The count is a 16-bit short, so it can report at most 32767 entries. It is the only size this
  /// proxy exposes for bounding GetTrackAt.
  /// </summary>
  public short nTracksLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackToAlbum_nTracksLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrackToAlbum_nTracksLength_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The index goes to the native call without any managed range check. A zero pointer comes back
  /// as null; any other pointer is wrapped with ownership false.
  /// </summary>
  public DMRTrackInfo GetTrackAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrackToAlbum_GetTrackAt(swigCPtr, index);
    DMRTrackInfo ret = (cPtr == IntPtr.Zero) ? null : new DMRTrackInfo(cPtr, false);
    return ret;
  }

  public DMRTrackToAlbum() : this(LassoLowLevelHelpersPINVOKE.new_DMRTrackToAlbum(), true) {
  }

}

}
