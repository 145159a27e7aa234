/*
 * Defines managed proxies for native structs, each holding a HandleRef to the native object plus a
 * flag saying whether the proxy owns that memory. Every property reads or writes the native field
 * through a LassoLowLevelHelpersPINVOKE call, so no values are cached on the managed side. Proxies
 * made with a public constructor allocate and own their struct and delete it on Dispose or
 * finalization. Wrappers created from pointers returned by getters are non-owning, so disposing
 * them only clears their handle. String fields cross through short-lived DMRValueLength objects,
 * and SWIGTYPE_p_void only carries a pointer.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each byte property maps to the same-named field of the native mask struct, passed straight
/// through with no validation. The mask is read and written as a unit through DMRGetDVDMaskWrapper
/// and DMRSetDVDMaskWrapper.
/// </summary>
class DMRDVDMask : global::System.IDisposable {
  /// <summary>
  /// When true, this proxy deletes the native object on Dispose. It is cleared before the delete so
  /// that a repeated Dispose can't delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// HandleRef keeps this proxy reachable until each P/Invoke call returns. Without it, the
  /// finalizer could free the native struct while a call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  internal DMRDVDMask(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRDVDMask obj) {
    // A null proxy maps to a zero handle, so native functions receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRDVDMask() {
    // The finalizer routes through Dispose, so an owning proxy that was never disposed still frees
    // its native struct once collected.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops a concurrent Dispose and the finalizer path from both passing the ownership
    // check. The zero-handle test makes later calls do nothing beyond SuppressFinalize.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRDVDMask(swigCPtr);
        }
        // After disposal, the handle is zero, so any further property access hands the native
        // getters a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs on every Dispose, so an explicitly disposed proxy is not finalized again.
      GC.SuppressFinalize(this);
    }
  }

  public byte dvID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvID_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvID_get(swigCPtr);
      return ret;
    } 
  }

  public byte dvdtitle {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvdtitle_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvdtitle_get(swigCPtr);
      return ret;
    } 
  }

  public byte dvdimage {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvdimage_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvdimage_get(swigCPtr);
      return ret;
    } 
  }

  public byte numdiscs {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_numdiscs_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_numdiscs_get(swigCPtr);
      return ret;
    } 
  }

  public byte discs {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_discs_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_discs_get(swigCPtr);
      return ret;
    } 
  }

  public byte videoID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_videoID_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_videoID_get(swigCPtr);
      return ret;
    } 
  }

  public byte disctitle {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_disctitle_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_disctitle_get(swigCPtr);
      return ret;
    } 
  }

  public byte discnumber {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_discnumber_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_discnumber_get(swigCPtr);
      return ret;
    } 
  }

  public byte genre {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_genre_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_genre_get(swigCPtr);
      return ret;
    } 
  }

  public byte studio {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_studio_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_studio_get(swigCPtr);
      return ret;
    } 
  }

  public byte year {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_year_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_year_get(swigCPtr);
      return ret;
    } 
  }

  public byte mpaa {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_mpaa_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_mpaa_get(swigCPtr);
      return ret;
    } 
  }

  public byte amgrating {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_amgrating_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_amgrating_get(swigCPtr);
      return ret;
    } 
  }

  public byte directors {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_directors_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_directors_get(swigCPtr);
      return ret;
    } 
  }

  public byte producers {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_producers_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_producers_get(swigCPtr);
      return ret;
    } 
  }

  public byte cast {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_cast_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_cast_get(swigCPtr);
      return ret;
    } 
  }

  public byte synopsis {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_synopsis_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_synopsis_get(swigCPtr);
      return ret;
    } 
  }

  public byte dvddescription {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvddescription_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvddescription_get(swigCPtr);
      return ret;
    } 
  }

  public byte review {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_review_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_review_get(swigCPtr);
      return ret;
    } 
  }

  public byte themes {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_themes_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_themes_get(swigCPtr);
      return ret;
    } 
  }

  public byte audiolanguages {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_audiolanguages_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_audiolanguages_get(swigCPtr);
      return ret;
    } 
  }

  public byte subtitlelanguages {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_subtitlelanguages_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_subtitlelanguages_get(swigCPtr);
      return ret;
    } 
  }

  public byte upc {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_upc_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_upc_get(swigCPtr);
      return ret;
    } 
  }

  public byte runtime {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_runtime_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_runtime_get(swigCPtr);
      return ret;
    } 
  }

  public byte screenformats {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_screenformats_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_screenformats_get(swigCPtr);
      return ret;
    } 
  }

  public byte aspectratios {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_aspectratios_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_aspectratios_get(swigCPtr);
      return ret;
    } 
  }

  public byte regioncodes {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_regioncodes_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_regioncodes_get(swigCPtr);
      return ret;
    } 
  }

  public byte flags {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_flags_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_flags_get(swigCPtr);
      return ret;
    } 
  }

  public byte dvdreleasedate {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvdreleasedate_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvdreleasedate_get(swigCPtr);
      return ret;
    } 
  }

  public byte soundformats {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_soundformats_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_soundformats_get(swigCPtr);
      return ret;
    } 
  }

  public byte features {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_features_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_features_get(swigCPtr);
      return ret;
    } 
  }

  public byte side1 {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_side1_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_side1_get(swigCPtr);
      return ret;
    } 
  }

  public byte side2 {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_side2_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_side2_get(swigCPtr);
      return ret;
    } 
  }

  public byte tones {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_tones_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_tones_get(swigCPtr);
      return ret;
    } 
  }

  public byte keywords {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_keywords_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_keywords_get(swigCPtr);
      return ret;
    } 
  }

  public byte similardvds {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_similardvds_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_similardvds_get(swigCPtr);
      return ret;
    } 
  }

  public byte dvdkeytitle {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvdkeytitle_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvdkeytitle_get(swigCPtr);
      return ret;
    } 
  }

  public byte dvddisckeytitle {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvddisckeytitle_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvddisckeytitle_get(swigCPtr);
      return ret;
    } 
  }

  public byte synopsisLinked {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_synopsisLinked_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_synopsisLinked_get(swigCPtr);
      return ret;
    } 
  }

  public byte dvddescriptionLinked {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvddescriptionLinked_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_dvddescriptionLinked_get(swigCPtr);
      return ret;
    } 
  }

  public byte reviewLinked {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDMask_reviewLinked_set(swigCPtr, value);
    } 
    get {
      byte ret = LassoLowLevelHelpersPINVOKE.DMRDVDMask_reviewLinked_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native mask and passes true, making this proxy responsible for deleting it.
  /// </summary>
  public DMRDVDMask() : this(LassoLowLevelHelpersPINVOKE.new_DMRDVDMask(), true) {
  }

}

 /// <summary>
 /// Holds only a pointer, with no ownership flag, finalizer or Dispose. The protected constructor
 /// yields a zero handle, and getCPtr maps null to a zero handle as well.
 /// </summary>
 class SWIGTYPE_p_void {
  protected SWIGTYPE_p_void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal SWIGTYPE_p_void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  private HandleRef swigCPtr;

  internal static HandleRef getCPtr(SWIGTYPE_p_void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

class DMRResponseData : global::System.IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
  internal DMRResponseData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRResponseData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRResponseData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRResponseData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The string is marshaled by P/Invoke in both directions. The setter here does not update
  /// m_nLength, which is a separate native field.
  /// </summary>
  public string m_pData {
    set {
      LassoLowLevelHelpersPINVOKE.DMRResponseData_m_pData_set(swigCPtr, value);
    } 
    get {
      string ret = LassoLowLevelHelpersPINVOKE.DMRResponseData_m_pData_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This length is independent of m_pData on the managed side. GetDMRResponseDataUtf8Xml and
  /// GetDMRResponseDataLiteralString report their own length through their ref parameter.
  /// </summary>
  public int m_nLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRResponseData_m_nLength_set(swigCPtr, value);
    } 
    get {
      int ret = LassoLowLevelHelpersPINVOKE.DMRResponseData_m_nLength_get(swigCPtr);
      return ret;
    } 
  }

  public int m_nNumResponses {
    set {
      LassoLowLevelHelpersPINVOKE.DMRResponseData_m_nNumResponses_set(swigCPtr, value);
    } 
    get {
      int ret = LassoLowLevelHelpersPINVOKE.DMRResponseData_m_nNumResponses_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// An owning response buffer, as passed to InetSendRecv and the parse and get-ID wrappers, is
  /// created here and deleted on Dispose.
  /// </summary>
  public DMRResponseData() : this(LassoLowLevelHelpersPINVOKE.new_DMRResponseData(), true) {
  }

}

class DMRDVDCast : global::System.IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
  internal DMRDVDCast(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRDVDCast obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRDVDCast() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRDVDCast(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Every string property of this class follows the same pattern.
  /// </summary>
  public string pPerformerID {
    set {
      // The value is copied into a temporary DMRValueLength whose native pointer is handed to the
      // setter. The using block disposes the temporary as soon as the set call returns.
      using (DMRValueLength tmpValue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDCast_pPerformerID_set(swigCPtr, DMRValueLength.getCPtr(tmpValue));
      }
    } 
    get {
      // The getter returns a pointer to the field's native value. It is wrapped with ownership
      // false, so the using block's Dispose clears only the handle and leaves the struct's field
      // intact. A zero pointer is passed on to StringConverter as null.
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDCast_pPerformerID_get(swigCPtr);
      using (DMRValueLength tmp = cPtr == IntPtr.Zero ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public string pPerformerName {
    set {
      using (DMRValueLength tmpValue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDCast_pPerformerName_set(swigCPtr, DMRValueLength.getCPtr(tmpValue));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDCast_pPerformerName_get(swigCPtr);
      using (DMRValueLength tmp = cPtr == IntPtr.Zero ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public string pPerformerNameYOMI {
    set {
      using (DMRValueLength tmpValue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDCast_pPerformerNameYOMI_set(swigCPtr, DMRValueLength.getCPtr(tmpValue));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDCast_pPerformerNameYOMI_get(swigCPtr);
      using (DMRValueLength tmp = cPtr == IntPtr.Zero ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public string pPerformerKeyName {
    set {
      using (DMRValueLength tmpValue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDCast_pPerformerKeyName_set(swigCPtr, DMRValueLength.getCPtr(tmpValue));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDCast_pPerformerKeyName_get(swigCPtr);
      using (DMRValueLength tmp = cPtr == IntPtr.Zero ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public string pCharacterName {
    set {
      using (DMRValueLength tmpValue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDCast_pCharacterName_set(swigCPtr, DMRValueLength.getCPtr(tmpValue));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDCast_pCharacterName_get(swigCPtr);
      using (DMRValueLength tmp = cPtr == IntPtr.Zero ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public DMRDVDCast() : this(LassoLowLevelHelpersPINVOKE.new_DMRDVDCast(), true) {
  }

  /// <summary>
  /// Forwards to the native cleanup on this struct without touching swigCMemOwn or the handle. The
  /// proxy remains usable, and Dispose still deletes it if it is owned.
  /// </summary>
  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRDVDCast_Cleanup(swigCPtr);
  }
}

class DMRCDMedia : global::System.IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
  internal DMRCDMedia(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRCDMedia obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRCDMedia() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRCDMedia(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DMRTrack pTracks {
    set {
      // Only the handle of the given DMRTrack is stored, and a null value becomes a zero pointer.
      // The DMRTrack proxy keeps its own ownership flag.
      LassoLowLevelHelpersPINVOKE.DMRCDMedia_pTracks_set(swigCPtr, DMRTrack.getCPtr(value));
    } 
    get {
      // Each read builds a new non-owning DMRTrack around the native pointer, or returns null when
      // that pointer is zero. Disposing the result never frees the tracks.
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCDMedia_pTracks_get(swigCPtr);
      DMRTrack ret = (cPtr == IntPtr.Zero) ? null : new DMRTrack(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A short-typed count, whereas AllocateTracks and GetTrackAt take int arguments.
  /// </summary>
  public short nTracksLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRCDMedia_nTracksLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRCDMedia_nTracksLength_get(swigCPtr);
      return ret;
    } 
  }

  public short nTime {
    set {
      LassoLowLevelHelpersPINVOKE.DMRCDMedia_nTime_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRCDMedia_nTime_get(swigCPtr);
      return ret;
    } 
  }

  public short nMediaNumber {
    set {
      LassoLowLevelHelpersPINVOKE.DMRCDMedia_nMediaNumber_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRCDMedia_nMediaNumber_get(swigCPtr);
      return ret;
    } 
  }

  public DMRCDMedia() : this(LassoLowLevelHelpersPINVOKE.new_DMRCDMedia(), true) {
  }

  public void AllocateTracks(int count) {
    // count is forwarded as given; no check against nTracksLength or a range is made in managed
    // code.
    LassoLowLevelHelpersPINVOKE.DMRCDMedia_AllocateTracks(swigCPtr, count);
  }

  public void FreeTracks() {
    // Track wrappers obtained earlier from pTracks or GetTrackAt keep the pointer they were
    // created with, since nothing here tracks or invalidates them.
    LassoLowLevelHelpersPINVOKE.DMRCDMedia_FreeTracks(swigCPtr);
  }

  public DMRTrack GetTrackAt(int index) {
    // index is not checked on the managed side. A zero pointer from native yields null, and any
    // other pointer becomes a non-owning DMRTrack.
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRCDMedia_GetTrackAt(swigCPtr, index);
    DMRTrack ret = (cPtr == IntPtr.Zero) ? null : new DMRTrack(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Runs the native cleanup in place, separate from Dispose, which deletes the struct only when
  /// this proxy owns it.
  /// </summary>
  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRCDMedia_Cleanup(swigCPtr);
  }
}

class DMRValuePair : global::System.IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
  internal DMRValuePair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRValuePair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRValuePair() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRValuePair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string pID {
    set {
      // Uses the same temporary-DMRValueLength pattern as the DMRDVDCast setters: it converts,
      // passes the handle, and disposes once the native set returns.
      using (DMRValueLength tmpValue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRValuePair_pID_set(swigCPtr, DMRValueLength.getCPtr(tmpValue));
      }
    } 
    get {
      // A zero pointer becomes null for StringConverter. Otherwise, a non-owning wrapper is used
      // only long enough to read the string.
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRValuePair_pID_get(swigCPtr);
      using (DMRValueLength tmp = cPtr == IntPtr.Zero ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public string pValue {
    set {
      using (DMRValueLength tmpValue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRValuePair_pValue_set(swigCPtr, DMRValueLength.getCPtr(tmpValue));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRValuePair_pValue_get(swigCPtr);
      using (DMRValueLength tmp = cPtr == IntPtr.Zero ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
      }
    } 
  }

  public DMRValuePair() : this(LassoLowLevelHelpersPINVOKE.new_DMRValuePair(), true) {
  }

  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRValuePair_Cleanup(swigCPtr);
  }
}

/// <summary>
/// Receives one performer record from DMRGetPerformerWrapper and is released through
/// DMRFreePerformerWrapper, both of which take the holder itself.
/// </summary>
class DMRPerformerHolder : global::System.IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
  internal DMRPerformerHolder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DMRPerformerHolder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DMRPerformerHolder() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRPerformerHolder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public DMRPerformer m_pContent {
    set {
      // Stores the handle of the given DMRPerformer, with null becoming a zero pointer. Ownership
      // stays with whichever proxy created that performer.
      LassoLowLevelHelpersPINVOKE.DMRPerformerHolder_m_pContent_set(swigCPtr, DMRPerformer.getCPtr(value));
    } 
    get {
      // Every read wraps the current native pointer in a new non-owning DMRPerformer, or returns
      // null. Disposing it does not release the record; the holder's Free call is what does.
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformerHolder_m_pContent_get(swigCPtr);
      DMRPerformer ret = (cPtr == IntPtr.Zero) ? null : new DMRPerformer(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates an owning holder, so Dispose deletes the holder struct through
  /// delete_DMRPerformerHolder.
  /// </summary>
  public DMRPerformerHolder() : this(LassoLowLevelHelpersPINVOKE.new_DMRPerformerHolder(), true) {
  }

}

}
