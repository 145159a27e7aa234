/*
 * Mirrors a native short album record whose text fields are held natively as DMRValueLength
 * values, not plain strings. Each text setter turns the string into a temporary DMRValueLength
 * with StringConverter.ToDMRValueLength, passes its handle to the native setter, and disposes it
 * when the using block ends. Each text getter wraps the returned pointer in a temporary
 * DMRValueLength and turns it back with StringConverter.FromDMRValueLength. Short fields go
 * straight through. Ownership and disposal follow the same owned-or-borrowed rule as the other
 * wrappers.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

internal class DMRShortAlbum : IDisposable {
  /// <summary>
  /// Native address, wrapped in a HandleRef that names this object so the wrapper stays reachable
  /// during each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record; the default constructor sets it to true.
  /// </summary>
  protected bool swigCMemOwn;

  internal DMRShortAlbum(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive an absent album.
  /// </summary>
  internal static HandleRef getCPtr(DMRShortAlbum obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback for when Dispose was not called; otherwise Dispose suppresses it.
  /// </summary>
  ~DMRShortAlbum() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before deleting and zeroes the handle afterwards, so a repeat call
  /// from code or from the finalizer deletes nothing. The lock keeps two callers from deleting at
  /// once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRShortAlbum(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string pAlbumID {
    set {
      // The false argument is passed unchanged to ToDMRValueLength by every text setter here. The
      // temporary is disposed as soon as the native setter returns, even if it throws.
      using (DMRValueLength tmp_pAlbumID = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pAlbumID_set(swigCPtr, DMRValueLength.getCPtr(tmp_pAlbumID));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pAlbumID_get(swigCPtr);
      // A zero pointer makes the temporary null; using accepts null without calling Dispose, and
      // FromDMRValueLength then receives null. Otherwise the temporary gets false as its second
      // argument, the non-owning form of constructor this class also has.
      using (DMRValueLength tmp_pAlbumID = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pAlbumID);
      } 
    } 
  }

  /// <summary>
  /// pTitle and the text fields after it repeat the pAlbumID pattern exactly, changing only the
  /// native function pair they call.
  /// </summary>
  public string pTitle {
    set {
      using (DMRValueLength tmp_pTitle = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pTitle_set(swigCPtr, DMRValueLength.getCPtr(tmp_pTitle));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pTitle_get(swigCPtr);
      using (DMRValueLength tmp_pTitle = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pTitle);
      } 
    } 
  }

  public string pTitleYOMI {
    set {
      using (DMRValueLength tmp_pTitleYOMI = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pTitleYOMI_set(swigCPtr, DMRValueLength.getCPtr(tmp_pTitleYOMI));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pTitleYOMI_get(swigCPtr);
      using (DMRValueLength tmp_pTitleYOMI = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pTitleYOMI);
      } 
    } 
  }

  public string pKeyTitle {
    set {
      using (DMRValueLength tmp_pKeyTitle = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pKeyTitle_set(swigCPtr, DMRValueLength.getCPtr(tmp_pKeyTitle));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pKeyTitle_get(swigCPtr);
      using (DMRValueLength tmp_pKeyTitle = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pKeyTitle);
      } 
    } 
  }

  public string pArtistID {
    set {
      using (DMRValueLength tmp_pArtistID = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pArtistID_set(swigCPtr, DMRValueLength.getCPtr(tmp_pArtistID));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pArtistID_get(swigCPtr);
      using (DMRValueLength tmp_pArtistID = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pArtistID);
      } 
    } 
  }

  public string pArtistName {
    set {
      using (DMRValueLength tmp_pArtistName = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pArtistName_set(swigCPtr, DMRValueLength.getCPtr(tmp_pArtistName));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pArtistName_get(swigCPtr);
      using (DMRValueLength tmp_pArtistName = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pArtistName);
      } 
    } 
  }

  public string pArtistNameYOMI {
    set {
      using (DMRValueLength tmp_pArtistNameYOMI = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pArtistNameYOMI_set(swigCPtr, DMRValueLength.getCPtr(tmp_pArtistNameYOMI));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pArtistNameYOMI_get(swigCPtr);
      using (DMRValueLength tmp_pArtistNameYOMI = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pArtistNameYOMI);
      } 
    } 
  }

  public string pArtistKeyName {
    set {
      using (DMRValueLength tmp_pArtistKeyName = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pArtistKeyName_set(swigCPtr, DMRValueLength.getCPtr(tmp_pArtistKeyName));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pArtistKeyName_get(swigCPtr);
      using (DMRValueLength tmp_pArtistKeyName = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pArtistKeyName);
      } 
    } 
  }

  public string pImageURL {
    set {
      using (DMRValueLength tmp_pImageURL = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pImageURL_set(swigCPtr, DMRValueLength.getCPtr(tmp_pImageURL));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pImageURL_get(swigCPtr);
      using (DMRValueLength tmp_pImageURL = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pImageURL);
      } 
    } 
  }

  /// <summary>
  /// nLanguage, nPick and nRating are shorts read and written directly, with no temporary wrapper.
  /// Their values must fit -32768 through 32767.
  /// </summary>
  public short nLanguage {
    set {
      LassoLowLevelHelpersPINVOKE.DMRShortAlbum_nLanguage_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_nLanguage_get(swigCPtr);
      return ret;
    } 
  }

  public short nPick {
    set {
      LassoLowLevelHelpersPINVOKE.DMRShortAlbum_nPick_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_nPick_get(swigCPtr);
      return ret;
    } 
  }

  public short nRating {
    set {
      LassoLowLevelHelpersPINVOKE.DMRShortAlbum_nRating_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_nRating_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// pGarneliaAlbumID and pGarneliaArtistID return to the DMRValueLength pattern used by the other
  /// text fields.
  /// </summary>
  public string pGarneliaAlbumID {
    set {
      using (DMRValueLength tmp_pGarneliaAlbumID = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pGarneliaAlbumID_set(swigCPtr, DMRValueLength.getCPtr(tmp_pGarneliaAlbumID));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pGarneliaAlbumID_get(swigCPtr);
      using (DMRValueLength tmp_pGarneliaAlbumID = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pGarneliaAlbumID);
      } 
    } 
  }

  public string pGarneliaArtistID {
    set {
      using (DMRValueLength tmp_pGarneliaArtistID = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pGarneliaArtistID_set(swigCPtr, DMRValueLength.getCPtr(tmp_pGarneliaArtistID));
      } 
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRShortAlbum_pGarneliaArtistID_get(swigCPtr);
      using (DMRValueLength tmp_pGarneliaArtistID = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp_pGarneliaArtistID);
      } 
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so Dispose deletes it.
  /// </summary>
  public DMRShortAlbum() : this(LassoLowLevelHelpersPINVOKE.new_DMRShortAlbum(), true) {
  }

  /// <summary>
  /// Calls the native Cleanup on the current handle. It leaves swigCPtr and swigCMemOwn as they
  /// are, so Dispose still decides whether an owned record is deleted.
  /// </summary>
  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRShortAlbum_Cleanup(swigCPtr);
  }

}

}
