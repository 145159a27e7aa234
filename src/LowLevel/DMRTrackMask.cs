/*
 * Wraps a native track mask whose byte fields are each read and written directly on the native
 * struct, with no managed copy. Lifetime works as in DMRAlbumMask: the public constructor owns a
 * fresh native object, the internal constructor adopts a pointer with caller-chosen ownership, and
 * Dispose or the finalizer deletes only what is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace NORDEVEX.Lasso.LowLevel {

internal class DMRTrackMask : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the native object while a property call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only by the constructors; Dispose clears it before calling delete_DMRTrackMask, so an
  /// owned native object is deleted once.
  /// </summary>
  protected bool swigCMemOwn;

  internal DMRTrackMask(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so callers can pass an absent mask as a native null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(DMRTrackMask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was never called, since a disposed instance has its finalization
  /// suppressed.
  /// </summary>
  ~DMRTrackMask() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Skips the delete for already-disposed or zero-pointer instances; a non-owning wrapper also
      // skips it but still has its handle cleared.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRTrackMask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even on a repeat call.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Like every mask property here, the setter writes the byte straight into the native field and
  /// the getter reads it back on each access, with no range check on the value from 0 to 255.
  /// </summary>
  public byte trackID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_trackID_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_trackID_get(swigCPtr);
      return ret;
    } 
  }

  public byte title {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_title_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_title_get(swigCPtr);
      return ret;
    } 
  }

  public byte titleYOMI {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_titleYOMI_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_titleYOMI_get(swigCPtr);
      return ret;
    } 
  }

  public byte pick {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_pick_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_pick_get(swigCPtr);
      return ret;
    } 
  }

  public byte time {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_time_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_time_get(swigCPtr);
      return ret;
    } 
  }

  public byte composers {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_composers_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_composers_get(swigCPtr);
      return ret;
    } 
  }

  public byte performers {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_performers_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_performers_get(swigCPtr);
      return ret;
    } 
  }

  public byte genre {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_genre_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_genre_get(swigCPtr);
      return ret;
    } 
  }

  public byte copyright {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_copyright_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_copyright_get(swigCPtr);
      return ret;
    } 
  }

  public byte audioSample {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_audioSample_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_audioSample_get(swigCPtr);
      return ret;
    } 
  }

  public byte isrc {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_isrc_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_isrc_get(swigCPtr);
      return ret;
    } 
  }

  public byte descriptors {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_descriptors_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_descriptors_get(swigCPtr);
      return ret;
    } 
  }

  public byte classicaldata {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_classicaldata_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_classicaldata_get(swigCPtr);
      return ret;
    } 
  }

  public byte keyTitle {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_keyTitle_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_keyTitle_get(swigCPtr);
      return ret;
    } 
  }

  public byte year {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_year_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_year_get(swigCPtr);
      return ret;
    } 
  }

  public byte thirdPartyID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_thirdPartyID_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_thirdPartyID_get(swigCPtr);
      return ret;
    } 
  }

  public byte trackFlags {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_trackFlags_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_trackFlags_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a copy of the byte, so a later native change does not alter a value already
  /// read.
  /// </summary>
  public byte garneliaMusicID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrackMask_garneliaMusicID_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRTrackMask_garneliaMusicID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Takes ownership of a newly allocated native mask; disposing it frees that memory promptly
  /// instead of waiting for the finalizer.
  /// </summary>
  public DMRTrackMask() : this(LassoLowLevelHelpersPINVOKE.new_DMRTrackMask(), true) {
  }

}

}
