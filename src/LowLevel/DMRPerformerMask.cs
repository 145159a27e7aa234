/*
 * Wraps a native structure exposed as 24 byte-valued properties named after performer details such
 * as name, genre, biography, birth and death data, albums and related artists. Each property reads
 * or writes its field through its own interop call every time. No value is cached in managed
 * memory, so a read reflects the native state at that moment. The default constructor allocates
 * and owns the structure. The internal constructor can wrap a pointer that something else frees.
 */
namespace NORDEVEX.Lasso.LowLevel {

internal class DMRPerformerMask : global::System.IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the object stays reachable while a call using
  /// the pointer is in flight. It is set to a zero handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native structure. Dispose clears it before the
  /// delete, so the structure is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal DMRPerformerMask(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass an absent mask to native code as a
  /// null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DMRPerformerMask obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose as a fallback when the owner never called it. After an explicit Dispose,
  /// SuppressFinalize stops this from running.
  /// </summary>
  ~DMRPerformerMask() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises concurrent Dispose calls. A second call finds the zero handle and only
    // repeats SuppressFinalize.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRPerformerMask(swigCPtr);
        }
        // The handle is cleared even for non-owning wrappers, so any property access after Dispose
        // passes a zero pointer to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The byte goes to native code unchanged, so any value from 0 to 255 gets through. No range
  /// check happens on the managed side.
  /// </summary>
  public byte performerID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_performerID_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_performerID_get(swigCPtr);
      return ret;
    } 
  }

  public byte performerName {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_performerName_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_performerName_get(swigCPtr);
      return ret;
    } 
  }

  public byte performerNameYOMI {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_performerNameYOMI_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_performerNameYOMI_get(swigCPtr);
      return ret;
    } 
  }

  public byte genre {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_genre_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_genre_get(swigCPtr);
      return ret;
    } 
  }

  public byte styles {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_styles_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_styles_get(swigCPtr);
      return ret;
    } 
  }

  public byte biography {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_biography_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_biography_get(swigCPtr);
      return ret;
    } 
  }

  public byte yearsActive {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_yearsActive_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_yearsActive_get(swigCPtr);
      return ret;
    } 
  }

  public byte birth {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_birth_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_birth_get(swigCPtr);
      return ret;
    } 
  }

  public byte birthPlace {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_birthPlace_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_birthPlace_get(swigCPtr);
      return ret;
    } 
  }

  public byte death {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_death_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_death_get(swigCPtr);
      return ret;
    } 
  }

  public byte deathPlace {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_deathPlace_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_deathPlace_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like every property here, each get is a fresh native read. Two reads can differ if native code
  /// changed the field in between.
  /// </summary>
  public byte albums {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_albums_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_albums_get(swigCPtr);
      return ret;
    } 
  }

  public byte labels {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_labels_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_labels_get(swigCPtr);
      return ret;
    } 
  }

  public byte members {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_members_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_members_get(swigCPtr);
      return ret;
    } 
  }

  public byte similarArtists {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_similarArtists_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_similarArtists_get(swigCPtr);
      return ret;
    } 
  }

  public byte imageURL {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_imageURL_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_imageURL_get(swigCPtr);
      return ret;
    } 
  }

  public byte movies {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_movies_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_movies_get(swigCPtr);
      return ret;
    } 
  }

  public byte influences {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_influences_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_influences_get(swigCPtr);
      return ret;
    } 
  }

  public byte followers {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_followers_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_followers_get(swigCPtr);
      return ret;
    } 
  }

  public byte tones {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_tones_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_tones_get(swigCPtr);
      return ret;
    } 
  }

  public byte performerKeyName {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_performerKeyName_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_performerKeyName_get(swigCPtr);
      return ret;
    } 
  }

  public byte biographyLinked {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_biographyLinked_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_biographyLinked_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// These fields use the same byte round trip as the rest. Nothing in the wrapper treats them
  /// differently.
  /// </summary>
  public byte garneliaPerformerID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_garneliaPerformerID_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_garneliaPerformerID_get(swigCPtr);
      return ret;
    } 
  }

  public byte garneliaAttribute {
    set {
      LassoLowLevelHelpersPINVOKE.DMRPerformerMask_garneliaAttribute_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRPerformerMask_garneliaAttribute_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native structure and owns it. Its initial field values come from native code,
  /// not from this class.
  /// </summary>
  public DMRPerformerMask() : this(LassoLowLevelHelpersPINVOKE.new_DMRPerformerMask(), true) {
  }

}

}
