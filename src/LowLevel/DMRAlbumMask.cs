/*
 * Wraps a native album mask object so managed code can read and write its byte-sized fields, each
 * through its own pair of calls into LassoLowLevelHelpersPINVOKE. An instance holds only a handle
 * to the native object and a flag saying whether this wrapper must delete it; no field values are
 * cached in managed memory, so every property access crosses into native code. The public
 * constructor allocates and owns a fresh native object, while the internal constructor adopts an
 * existing pointer with the ownership the caller chooses. Dispose, or the finalizer if Dispose is
 * never called, deletes the native object only when it is owned, then clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace NORDEVEX.Lasso.LowLevel {

internal class DMRAlbumMask : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until a
  /// P/Invoke call using it returns, so the finalizer cannot delete the native object in the middle
  /// of a call. After Dispose it holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; Dispose clears it before
  /// deleting so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn should be true only when nothing else will free
  /// that memory, and false for pointers borrowed from another object.
  /// </summary>
  internal DMRAlbumMask(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle for passing into native calls; a null wrapper maps to a zero handle, so
  /// the native side receives a null pointer and no exception is thrown here.
  /// </summary>
  internal static HandleRef getCPtr(DMRAlbumMask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it goes
  /// through the same Dispose so owned native memory is still released.
  /// </summary>
  ~DMRAlbumMask() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls so the ownership check and the
    // delete happen once.
    lock(this) {
      // A zero handle means the instance is already disposed or wraps nothing, so a repeat call
      // skips straight to SuppressFinalize.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so the delete cannot be repeated for this instance.
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRAlbumMask(swigCPtr);
        }
        // Reset even for non-owning wrappers, so later property access passes a zero handle and
        // not a pointer the owner may already have freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including an already-disposed instance, so the finalizer never runs
      // after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each mask property is a direct get or set of one byte field in the native struct. The setter
  /// writes immediately and the getter reads the current native value, so a change made through
  /// another wrapper of the same pointer is visible here. No range check is done, and any byte from
  /// 0 to 255 is passed through unchanged.
  /// </summary>
  public byte albumID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_albumID_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_albumID_get(swigCPtr);
      return ret;
    } 
  }

  public byte title {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_title_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_title_get(swigCPtr);
      return ret;
    } 
  }

  public byte titleYOMI {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_titleYOMI_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_titleYOMI_get(swigCPtr);
      return ret;
    } 
  }

  public byte artistID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_artistID_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_artistID_get(swigCPtr);
      return ret;
    } 
  }

  public byte artistName {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_artistName_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_artistName_get(swigCPtr);
      return ret;
    } 
  }

  public byte artistNameYOMI {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_artistNameYOMI_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_artistNameYOMI_get(swigCPtr);
      return ret;
    } 
  }

  public byte pick {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_pick_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_pick_get(swigCPtr);
      return ret;
    } 
  }

  public byte rating {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_rating_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_rating_get(swigCPtr);
      return ret;
    } 
  }

  public byte genre {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_genre_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_genre_get(swigCPtr);
      return ret;
    } 
  }

  public byte metastyle {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_metastyle_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_metastyle_get(swigCPtr);
      return ret;
    } 
  }

  public byte numDiscs {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_numDiscs_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_numDiscs_get(swigCPtr);
      return ret;
    } 
  }

  public byte review {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_review_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_review_get(swigCPtr);
      return ret;
    } 
  }

  public byte releases {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_releases_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_releases_get(swigCPtr);
      return ret;
    } 
  }

  public byte credits {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_credits_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_credits_get(swigCPtr);
      return ret;
    } 
  }

  public byte discs {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_discs_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_discs_get(swigCPtr);
      return ret;
    } 
  }

  public byte styles {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_styles_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_styles_get(swigCPtr);
      return ret;
    } 
  }

  public byte tones {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_tones_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_tones_get(swigCPtr);
      return ret;
    } 
  }

  public byte similarAlbums {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_similarAlbums_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_similarAlbums_get(swigCPtr);
      return ret;
    } 
  }

  public byte imageURL {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_imageURL_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_imageURL_get(swigCPtr);
      return ret;
    } 
  }

  public byte copyright {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_copyright_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_copyright_get(swigCPtr);
      return ret;
    } 
  }

  public byte flags {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_flags_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_flags_get(swigCPtr);
      return ret;
    } 
  }

  public byte date {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_date_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_date_get(swigCPtr);
      return ret;
    } 
  }

  public byte time {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_time_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_time_get(swigCPtr);
      return ret;
    } 
  }

  public byte themes {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_themes_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_themes_get(swigCPtr);
      return ret;
    } 
  }

  public byte classicaldata {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_classicaldata_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_classicaldata_get(swigCPtr);
      return ret;
    } 
  }

  public byte keyTitle {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_keyTitle_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_keyTitle_get(swigCPtr);
      return ret;
    } 
  }

  public byte artistKeyName {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_artistKeyName_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_artistKeyName_get(swigCPtr);
      return ret;
    } 
  }

  public byte thirdPartyID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_thirdPartyID_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_thirdPartyID_get(swigCPtr);
      return ret;
    } 
  }

  public byte reviewLinked {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_reviewLinked_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_reviewLinked_get(swigCPtr);
      return ret;
    } 
  }

  public byte garneliaMusicID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_garneliaMusicID_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_garneliaMusicID_get(swigCPtr);
      return ret;
    } 
  }

  public byte garneliaAttribute {
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbumMask_garneliaAttribute_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRAlbumMask_garneliaAttribute_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native mask through new_DMRAlbumMask and takes ownership, so this wrapper must
  /// be disposed, or left to the finalizer, to free that memory. The fields start with whatever
  /// values the native constructor gives them.
  /// </summary>
  public DMRAlbumMask() : this(LassoLowLevelHelpersPINVOKE.new_DMRAlbumMask(), true) {
  }

}

}
