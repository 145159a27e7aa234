/*
 * Mirrors one native fingerprint side record field by field. Every property reaches the native
 * struct through swigCPtr on each access, so nothing is cached in managed memory. Lifetime follows
 * one rule shared with the other wrappers here: a wrapper created with ownership set deletes the
 * native record in Dispose, and the finalizer calls Dispose as a fallback.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native fingerprint side data record. It has two sets of text fields. The plain ones go
/// straight through the native call signatures. The pUnicode ones are converted by the string
/// helpers in StringConverter.
/// </summary>
internal class DMRExtraFingerprintData : IDisposable {
  /// <summary>
  /// Native address of the record, wrapped in a HandleRef that names this object so the garbage
  /// collector keeps the wrapper alive until each P/Invoke call using it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record on Dispose; false for a pointer borrowed
  /// from another owner.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating anything. Pass true only when this wrapper
  /// is the one that should delete the record.
  /// </summary>
  internal DMRExtraFingerprintData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this record to native calls; a null wrapper becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(DMRExtraFingerprintData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~DMRExtraFingerprintData() {
    Dispose();
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls run one at a time. The ownership flag is cleared
  /// before the native delete and the handle is zeroed afterwards, so a second call, such as from
  /// the finalizer, finds a zero handle and deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRExtraFingerprintData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached even when the handle was already zero, so finalization is suppressed on every
      // call.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Nothing is stored in this class. Each access is a separate native call, so a read reflects the
  /// record's value at that moment.
  /// </summary>
  public string pFilename {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pFilename_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pFilename_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// pArtist, pAlbum, pSong and the other plain text fields below behave as pFilename does: one
  /// native call per access, with nothing held in this class.
  /// </summary>
  public string pArtist {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pArtist_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pArtist_get(swigCPtr);
      return ret;
    } 
  }

  public string pAlbum {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pAlbum_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pAlbum_get(swigCPtr);
      return ret;
    } 
  }

  public string pSong {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pSong_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pSong_get(swigCPtr);
      return ret;
    } 
  }

  public string pComment {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pComment_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pComment_get(swigCPtr);
      return ret;
    } 
  }

  public string pReleaseDate {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pReleaseDate_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pReleaseDate_get(swigCPtr);
      return ret;
    } 
  }

  public string pLabel {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pLabel_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pLabel_get(swigCPtr);
      return ret;
    } 
  }

  public string pThirdPartyID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pThirdPartyID_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pThirdPartyID_get(swigCPtr);
      return ret;
    } 
  }

  public string pUPC {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUPC_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUPC_get(swigCPtr);
      return ret;
    } 
  }

  public string pISRC {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pISRC_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pISRC_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// nBitrate and nTrackNum use int. The album count, flag, language and country fields below use
  /// short.
  /// </summary>
  public int nBitrate {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nBitrate_set(swigCPtr, value);
    } 
    get {
      int ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nBitrate_get(swigCPtr);
      return ret;
    } 
  }

  public int nTrackNum {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nTrackNum_set(swigCPtr, value);
    } 
    get {
      int ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nTrackNum_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Short fields hold -32768 through 32767. A count such as 40000 has to be narrowed by the caller
  /// with a cast, which in unchecked code wraps to -25536.
  /// </summary>
  public short nAlbumDiscCount {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nAlbumDiscCount_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nAlbumDiscCount_get(swigCPtr);
      return ret;
    } 
  }

  public short nAlbumDiscNumber {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nAlbumDiscNumber_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nAlbumDiscNumber_get(swigCPtr);
      return ret;
    } 
  }

  public short nAlbumTrackCount {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nAlbumTrackCount_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nAlbumTrackCount_get(swigCPtr);
      return ret;
    } 
  }

  public short nExplicitContent {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nExplicitContent_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nExplicitContent_get(swigCPtr);
      return ret;
    } 
  }

  public short nLanguage {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nLanguage_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nLanguage_get(swigCPtr);
      return ret;
    } 
  }

  public short nCountry {
    set {
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nCountry_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_nCountry_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter builds a StringConverter.SWIGStringMarshal from value and hands its swigCPtr, not
  /// the string itself, to the native setter. The getter passes the pointer returned by the native
  /// getter to StringConverter.FromUtf8StringIntPtr, which produces the managed string.
  /// </summary>
  public string pUnicodeFilename {
    set {
      StringConverter.SWIGStringMarshal tmp_pUnicodeFilename = new StringConverter.SWIGStringMarshal(value);
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeFilename_set(swigCPtr, tmp_pUnicodeFilename.swigCPtr);
    } 
    get {
      string ret = StringConverter.FromUtf8StringIntPtr(LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeFilename_get(swigCPtr));
      return ret;
    } 
  }

  /// <summary>
  /// Takes the same setter and getter route as pUnicodeFilename. The remaining pUnicode properties
  /// repeat it for album, song, comment, release date, label, third party ID, UPC and ISRC.
  /// </summary>
  public string pUnicodeArtist {
    set {
      StringConverter.SWIGStringMarshal tmp_pUnicodeArtist = new StringConverter.SWIGStringMarshal(value);
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeArtist_set(swigCPtr, tmp_pUnicodeArtist.swigCPtr);
    } 
    get {
      string ret = StringConverter.FromUtf8StringIntPtr(LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeArtist_get(swigCPtr));
      return ret;
    } 
  }

  public string pUnicodeAlbum {
    set {
      StringConverter.SWIGStringMarshal tmp_pUnicodeAlbum = new StringConverter.SWIGStringMarshal(value);
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeAlbum_set(swigCPtr, tmp_pUnicodeAlbum.swigCPtr);
    } 
    get {
      string ret = StringConverter.FromUtf8StringIntPtr(LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeAlbum_get(swigCPtr));
      return ret;
    } 
  }

  public string pUnicodeSong {
    set {
      StringConverter.SWIGStringMarshal tmp_pUnicodeSong = new StringConverter.SWIGStringMarshal(value);
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeSong_set(swigCPtr, tmp_pUnicodeSong.swigCPtr);
    } 
    get {
      string ret = StringConverter.FromUtf8StringIntPtr(LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeSong_get(swigCPtr));
      return ret;
    } 
  }

  public string pUnicodeComment {
    set {
      StringConverter.SWIGStringMarshal tmp_pUnicodeComment = new StringConverter.SWIGStringMarshal(value);
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeComment_set(swigCPtr, tmp_pUnicodeComment.swigCPtr);
    } 
    get {
      string ret = StringConverter.FromUtf8StringIntPtr(LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeComment_get(swigCPtr));
      return ret;
    } 
  }

  public string pUnicodeReleaseDate {
    set {
      StringConverter.SWIGStringMarshal tmp_pUnicodeReleaseDate = new StringConverter.SWIGStringMarshal(value);
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeReleaseDate_set(swigCPtr, tmp_pUnicodeReleaseDate.swigCPtr);
    } 
    get {
      string ret = StringConverter.FromUtf8StringIntPtr(LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeReleaseDate_get(swigCPtr));
      return ret;
    } 
  }

  public string pUnicodeLabel {
    set {
      StringConverter.SWIGStringMarshal tmp_pUnicodeLabel = new StringConverter.SWIGStringMarshal(value);
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeLabel_set(swigCPtr, tmp_pUnicodeLabel.swigCPtr);
    } 
    get {
      string ret = StringConverter.FromUtf8StringIntPtr(LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeLabel_get(swigCPtr));
      return ret;
    } 
  }

  public string pUnicodeThirdPartyID {
    set {
      StringConverter.SWIGStringMarshal tmp_pUnicodeThirdPartyID = new StringConverter.SWIGStringMarshal(value);
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeThirdPartyID_set(swigCPtr, tmp_pUnicodeThirdPartyID.swigCPtr);
    } 
    get {
      string ret = StringConverter.FromUtf8StringIntPtr(LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeThirdPartyID_get(swigCPtr));
      return ret;
    } 
  }

  public string pUnicodeUPC {
    set {
      StringConverter.SWIGStringMarshal tmp_pUnicodeUPC = new StringConverter.SWIGStringMarshal(value);
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeUPC_set(swigCPtr, tmp_pUnicodeUPC.swigCPtr);
    } 
    get {
      string ret = StringConverter.FromUtf8StringIntPtr(LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeUPC_get(swigCPtr));
      return ret;
    } 
  }

  /// <summary>
  /// This is the last converted text field. Like the others, each read converts whatever pointer
  /// the native getter returns at that moment.
  /// </summary>
  public string pUnicodeISRC {
    set {
      StringConverter.SWIGStringMarshal tmp_pUnicodeISRC = new StringConverter.SWIGStringMarshal(value);
      LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeISRC_set(swigCPtr, tmp_pUnicodeISRC.swigCPtr);
    } 
    get {
      string ret = StringConverter.FromUtf8StringIntPtr(LassoLowLevelHelpersPINVOKE.DMRExtraFingerprintData_pUnicodeISRC_get(swigCPtr));
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true, so this wrapper owns it and Dispose deletes it.
  /// </summary>
  public DMRExtraFingerprintData() : this(LassoLowLevelHelpersPINVOKE.new_DMRExtraFingerprintData(), true) {
  }

}

}
