/*
 * Wraps a native album record in a managed class. Each property getter and setter passes the held
 * pointer to a matching native accessor in LassoLowLevelHelpersPINVOKE. Text fields travel as
 * DMRValueLength wrappers that StringConverter turns into and out of .NET strings. Nested records
 * and arrays come back as wrapper objects built with ownership false, and 16-bit numbers pass
 * straight through. An instance owns its native record when built by the public constructor, and
 * only views one when built from a pointer with ownership false. Dispose, called directly or from
 * the finalizer, deletes the record only when it is owned, and always clears the pointer.
 */
namespace NORDEVEX.Lasso.LowLevel {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds one native pointer and a flag that says whether this object must delete it. Every member
/// below reads or writes through that pointer, so none of them may be used after Dispose has zeroed
/// it.
/// </summary>
internal class DMRAlbum : IDisposable {
  /// <summary>
  /// A HandleRef pairs the pointer with this wrapper, so the garbage collector keeps the wrapper
  /// alive until each native call that receives it returns. The finalizer therefore cannot run in
  /// the middle of such a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for an instance that must free its native record; Dispose sets it to false before
  /// deleting, so a second Dispose finds nothing to free.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Accepts any pointer, including IntPtr.Zero, without checking it. With a zero pointer, Dispose
  /// skips the delete, and property calls pass a zero handle to native code.
  /// </summary>
  internal DMRAlbum(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Gives a setter the pointer to pass. A null wrapper becomes a zero handle, so assigning null to
  /// a record property such as pMetaStyle passes a null pointer to native code.
  /// </summary>
  internal static HandleRef getCPtr(DMRAlbum obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Runs only if Dispose was never called, because Dispose calls GC.SuppressFinalize. It lets an
  /// owning instance that was dropped without Dispose still delete its native record.
  /// </summary>
  ~DMRAlbum() {
    Dispose();
  }
  
  /// <summary>
  /// Ownership decides whether native memory is deleted. For example, after new DMRAlbum(), the
  /// first Dispose calls delete_DMRAlbum, clears the flag and zeroes the handle. A second Dispose
  /// sees the zero handle and only suppresses finalization. A wrapper built with ownership false
  /// never deletes, but its handle is still zeroed.
  /// </summary>
  public virtual void Dispose() {
    // Locking the instance keeps two Dispose calls, such as an explicit one and one from another
    // thread, from both passing the zero check and deleting the same record twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRAlbum(swigCPtr);
        }
        // Zeroed whether or not this instance owned the record, so a wrapper that only views
        // memory also stops pointing at it once disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Each text property works the same way. The getter wraps the native value in a DMRValueLength
  /// built with ownership false and converts it to a string. A zero pointer reaches StringConverter
  /// as null. The setter builds a temporary through ToDMRValueLength, passes its pointer, and
  /// disposes the temporary when the call returns.
  /// </summary>
  public string pAlbumID {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pAlbumID_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      // The using block ends right after the native setter returns. Nothing in this class keeps
      // the temporary wrapper alive beyond that point.
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pAlbumID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public string pTitle {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pTitle_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pTitle_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public string pTitleYOMI {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pTitleYOMI_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pTitleYOMI_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public string pKeyTitle {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pKeyTitle_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pKeyTitle_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public string pArtistID {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pArtistID_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pArtistID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public string pArtistName {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pArtistName_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pArtistName_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public string pArtistNameYOMI {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pArtistNameYOMI_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pArtistNameYOMI_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public string pArtistKeyName {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pArtistKeyName_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pArtistKeyName_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public string pThirdPartyID {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pThirdPartyID_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pThirdPartyID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  /// <summary>
  /// Numeric fields pass through unchanged as 16-bit values, so only numbers from -32768 to 32767
  /// can be stored. For example, assigning 40000 needs an explicit cast, and the cast wraps it to
  /// -25536.
  /// </summary>
  public short nPick {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nPick_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nPick_set(swigCPtr, value);
    } 
  }
  
  public short nRating {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nRating_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nRating_set(swigCPtr, value);
    } 
  }
  
  public string pGenreCode {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pGenreCode_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pGenreCode_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public string pGenreDesc {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pGenreDesc_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pGenreDesc_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  /// <summary>
  /// Record-typed getters build a new wrapper object on every read, with ownership false. Two reads
  /// of the same field return different objects that hold the same pointer, so compare them by
  /// pointer, not by reference. A zero pointer gives null.
  /// </summary>
  public DMRValuePair pMetaStyle {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pMetaStyle_get(swigCPtr);
      DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
      return ret;
    } 
    set {
      // Only the pointer of the given wrapper is passed on, through getCPtr. The caller keeps its
      // own wrapper object and whatever ownership that wrapper has.
      LassoLowLevelHelpersPINVOKE.DMRAlbum_pMetaStyle_set(swigCPtr, DMRValuePair.getCPtr(value));
    } 
  }
  
  public short nNumDiscs {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nNumDiscs_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nNumDiscs_set(swigCPtr, value);
    } 
  }
  
  public string pReview {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pReview_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pReview_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public string pReviewLinked {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pReviewLinked_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pReviewLinked_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  /// <summary>
  /// Points at the first element of the releases array. GetReleaseAt reads single elements by index
  /// through native code instead of through this pointer.
  /// </summary>
  public DMRRelease pReleases {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pReleases_get(swigCPtr);
      DMRRelease ret = (cPtr == IntPtr.Zero) ? null : new DMRRelease(cPtr, false);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_pReleases_set(swigCPtr, DMRRelease.getCPtr(value));
    } 
  }
  
  /// <summary>
  /// Element count for pReleases. The setter does not touch the array, so count and pointer must be
  /// kept in step by whoever assigns them. Being a short, it cannot describe more than 32767
  /// elements. The other *Length and nGarneliaAttributeLen fields pair with their arrays in the same
  /// way.
  /// </summary>
  public short nReleasesLength {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nReleasesLength_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nReleasesLength_set(swigCPtr, value);
    } 
  }
  
  public DMRCredits pCredits {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pCredits_get(swigCPtr);
      DMRCredits ret = (cPtr == IntPtr.Zero) ? null : new DMRCredits(cPtr, false);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_pCredits_set(swigCPtr, DMRCredits.getCPtr(value));
    } 
  }
  
  /// <summary>
  /// Paired with pCredits in the same way as the other length fields; GetCreditAt takes an int
  /// index, while this count is a short.
  /// </summary>
  public short nCreditsLength {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nCreditsLength_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nCreditsLength_set(swigCPtr, value);
    } 
  }
  
  
  /// <summary>
  /// The disc array is the only one with managed allocate and free calls in this class,
  /// AllocateDiscs and FreeDiscs. Both work on the native record through the held pointer.
  /// </summary>
  public DMRCDMedia pDiscs {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pDiscs_get(swigCPtr);
      DMRCDMedia ret = (cPtr == IntPtr.Zero) ? null : new DMRCDMedia(cPtr, false);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_pDiscs_set(swigCPtr, DMRCDMedia.getCPtr(value));
    } 
  }
  
  public short nDiscsLength {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nDiscsLength_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nDiscsLength_set(swigCPtr, value);
    } 
  }
  
  /// <summary>
  /// Styles, tones, themes and pMetaStyle all use DMRValuePair. The styles, tones and themes arrays
  /// each pair with a length field and have their own indexed getter.
  /// </summary>
  public DMRValuePair pStyles {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pStyles_get(swigCPtr);
      DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_pStyles_set(swigCPtr, DMRValuePair.getCPtr(value));
    } 
  }
  
  public short nStylesLength {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nStylesLength_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nStylesLength_set(swigCPtr, value);
    } 
  }
  
  
  public DMRValuePair pTones {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pTones_get(swigCPtr);
      DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_pTones_set(swigCPtr, DMRValuePair.getCPtr(value));
    } 
  }
  
  public short nTonesLength {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nTonesLength_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nTonesLength_set(swigCPtr, value);
    } 
  }
  
  /// <summary>
  /// Similar albums are held as DMRShortAlbum records. GetSimilarAlbumAt returns one of them per
  /// index, built with ownership false.
  /// </summary>
  public DMRShortAlbum pSimilarAlbums {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pSimilarAlbums_get(swigCPtr);
      DMRShortAlbum ret = (cPtr == IntPtr.Zero) ? null : new DMRShortAlbum(cPtr, false);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_pSimilarAlbums_set(swigCPtr, DMRShortAlbum.getCPtr(value));
    } 
  }
  
  public short nSimilarAlbumsLength {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nSimilarAlbumsLength_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nSimilarAlbumsLength_set(swigCPtr, value);
    } 
  }
  
  public string pImageURL {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pImageURL_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pImageURL_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public string pCopyright {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pCopyright_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pCopyright_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  /// <summary>
  /// Although it pairs with nFlagsLength like an array, this property reads and writes a single
  /// text value through the string conversion. GetFlagAt returns single entries by index.
  /// </summary>
  public string pFlags {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pFlags_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pFlags_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public short nFlagsLength {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nFlagsLength_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nFlagsLength_set(swigCPtr, value);
    } 
  }
  
  /// <summary>
  /// The date is held as text and converted like the other string fields; this class does no
  /// parsing or checking of its format.
  /// </summary>
  public string pDate {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pDate_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pDate_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public short nConfidence {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nConfidence_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nConfidence_set(swigCPtr, value);
    } 
  }
  
  public short nLanguage {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nLanguage_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nLanguage_set(swigCPtr, value);
    } 
  }
  
  public short nCountry {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nCountry_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nCountry_set(swigCPtr, value);
    } 
  }
  
  /// <summary>
  /// Stored as a 16-bit value like the other numeric fields; any unit or scale is decided outside
  /// this class.
  /// </summary>
  public short nTime {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nTime_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nTime_set(swigCPtr, value);
    } 
  }
  
  
  public DMRValuePair pThemes {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pThemes_get(swigCPtr);
      DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_pThemes_set(swigCPtr, DMRValuePair.getCPtr(value));
    } 
  }
  
  public short nThemesLength {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nThemesLength_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nThemesLength_set(swigCPtr, value);
    } 
  }
  
  /// <summary>
  /// Returns a single record, not an array, and has no length field, unlike most of the record
  /// properties above.
  /// </summary>
  public DMRCAlbumData pClassicalData {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pClassicalData_get(swigCPtr);
      DMRCAlbumData ret = (cPtr == IntPtr.Zero) ? null : new DMRCAlbumData(cPtr, false);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_pClassicalData_set(swigCPtr, DMRCAlbumData.getCPtr(value));
    } 
  }
  
  public string pGarneliaAlbumID {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pGarneliaAlbumID_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pGarneliaAlbumID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  public string pGarneliaArtistID {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pGarneliaArtistID_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pGarneliaArtistID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  /// <summary>
  /// pGarneliaAttribute pairs with nGarneliaAttributeLen, whose name does not follow the *Length
  /// pattern. GetAttributeAt reads its entries by index.
  /// </summary>
  public DMRGarneliaAttribute pGarneliaAttribute {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pGarneliaAttribute_get(swigCPtr);
      DMRGarneliaAttribute ret = (cPtr == IntPtr.Zero) ? null : new DMRGarneliaAttribute(cPtr, false);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_pGarneliaAttribute_set(swigCPtr, DMRGarneliaAttribute.getCPtr(value));
    } 
  }
  
  public short nGarneliaAttributeLen {
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRAlbum_nGarneliaAttributeLen_get(swigCPtr);
      return ret;
    } 
    set {
      LassoLowLevelHelpersPINVOKE.DMRAlbum_nGarneliaAttributeLen_set(swigCPtr, value);
    } 
  }
  
  public string pGarneliaReleaseID {
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_pGarneliaReleaseID_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength (tmp);
      }
    } 
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength (value, false)) { 
        LassoLowLevelHelpersPINVOKE.DMRAlbum_pGarneliaReleaseID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      } 
    }
  }
  
  
  /// <summary>
  /// Passes the count unchanged as a 32-bit int. How the native side sizes or records the disc
  /// array is decided there.
  /// </summary>
  public void AllocateDiscs(int count) {
    LassoLowLevelHelpersPINVOKE.DMRAlbum_AllocateDiscs(swigCPtr, count);
  }
  
  /// <summary>
  /// Works only on the disc data through the held pointer. It does not change swigCMemOwn or the
  /// handle, so Dispose still runs afterwards as normal.
  /// </summary>
  public void FreeDiscs() {
    LassoLowLevelHelpersPINVOKE.DMRAlbum_FreeDiscs(swigCPtr);
  }
  
  /// <summary>
  /// Each Get*At method passes the index straight to native code, with no range check here against
  /// the matching length field. A zero pointer from native code becomes null, and any other pointer
  /// gets a new wrapper built with ownership false.
  /// </summary>
  public DMRRelease GetReleaseAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_GetReleaseAt(swigCPtr, index);
    DMRRelease ret = (cPtr == IntPtr.Zero) ? null : new DMRRelease(cPtr, false);
    return ret;
  }
  
  public DMRCredits GetCreditAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_GetCreditAt(swigCPtr, index);
    DMRCredits ret = (cPtr == IntPtr.Zero) ? null : new DMRCredits(cPtr, false);
    return ret;
  }
  
  public DMRCDMedia GetDiscAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_GetDiscAt(swigCPtr, index);
    DMRCDMedia ret = (cPtr == IntPtr.Zero) ? null : new DMRCDMedia(cPtr, false);
    return ret;
  }
  
  public DMRValuePair GetStyleAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_GetStyleAt(swigCPtr, index);
    DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
    return ret;
  }
  
  public DMRValuePair GetToneAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_GetToneAt(swigCPtr, index);
    DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
    return ret;
  }
  
  public DMRValuePair GetThemeAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_GetThemeAt(swigCPtr, index);
    DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
    return ret;
  }
  
  public DMRShortAlbum GetSimilarAlbumAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_GetSimilarAlbumAt(swigCPtr, index);
    DMRShortAlbum ret = (cPtr == IntPtr.Zero) ? null : new DMRShortAlbum(cPtr, false);
    return ret;
  }
  
  /// <summary>
  /// Unlike the other indexed getters, it returns a string. The element goes through a temporary
  /// DMRValueLength, with ownership false, which is disposed once the conversion is done.
  /// </summary>
  public string GetFlagAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_GetFlagAt(swigCPtr, index);
    using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
      return StringConverter.FromDMRValueLength (tmp);
    }
  }
  
  /// <summary>
  /// Reads one entry at the given index and returns it in a new wrapper built with ownership false,
  /// or null for a zero pointer.
  /// </summary>
  public DMRGarneliaAttribute GetAttributeAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRAlbum_GetAttributeAt(swigCPtr, index);
    DMRGarneliaAttribute ret = (cPtr == IntPtr.Zero) ? null : new DMRGarneliaAttribute(cPtr, false);
    return ret;
  }
  
  /// <summary>
  /// The only public way to make an owning instance. The native record comes from new_DMRAlbum with
  /// ownership true, so Dispose or the finalizer later calls delete_DMRAlbum on it.
  /// </summary>
  public DMRAlbum() : this(LassoLowLevelHelpersPINVOKE.new_DMRAlbum(), true) {
  }
  
  /// <summary>
  /// Calls a native cleanup on the record but leaves the pointer and ownership flag alone. The
  /// wrapper stays usable afterwards, and an owning instance still deletes its record on Dispose.
  /// </summary>
  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRAlbum_Cleanup(swigCPtr);
  }
  
}

}
