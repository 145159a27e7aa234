/*
 * Exposes a native track record to managed code: each DMRTrack holds a pointer to the native
 * object, and every property get or set and every method forwards that pointer to a matching
 * LassoLowLevelHelpersPINVOKE function. Text fields cross the boundary as temporary DMRValueLength
 * objects built and read by StringConverter. Nested records come back as wrappers over native
 * pointers that are marked as not owning them. Composer, performer, descriptor and flag data are
 * pointer fields paired with separate length fields, with allocate, free and indexed accessors
 * working on them. The native object is deleted by Dispose or the finalizer, and only when this
 * wrapper owns it.
 */
namespace NORDEVEX.Lasso.LowLevel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Instances made by the public constructor own their native object. Instances built through the
/// internal constructor with cMemoryOwn false only view memory held elsewhere, and their Dispose
/// leaves that memory in place.
/// </summary>
internal class DMRTrack : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this object, so the garbage collector cannot finalize the
  /// wrapper while a native call using the pointer is still running. Dispose replaces it with a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. Dispose clears it
  /// before deleting, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The caller decides ownership. Pass true only when nothing else will free cPtr, or it would be
  /// deleted twice.
  /// </summary>
  internal DMRTrack(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a DMRTrack to native calls. A null argument becomes a zero pointer
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(DMRTrack obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose for wrappers that were never disposed explicitly, so an owned native object is
  /// still deleted.
  /// </summary>
  ~DMRTrack() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this makes the ownership check and the delete run as one step, even when an
    // explicit Dispose and another thread call in together.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so a repeated or concurrent Dispose skips the delete
          // even if this one throws partway.
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRTrack(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block. Any property use after
        // this passes a zero pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs for non-owning and already-disposed wrappers as well, so the finalizer does not call
      // Dispose again after an explicit call.
      GC.SuppressFinalize(this);
    }
  }

  public string pTrackID {
    set {
      // The string is converted into a temporary DMRValueLength, and its pointer is handed to the
      // native setter. The using block disposes that temporary as soon as the set call returns.
      // Every string property below uses this same pattern.
      using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrack_pTrackID_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
      }
    }
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pTrackID_get(swigCPtr);
      string ret;
      // A zero pointer from native code becomes a null wrapper before conversion, so the property
      // returns whatever StringConverter.FromDMRValueLength yields for null. A non-zero pointer is
      // wrapped with ownership false.
      using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        ret = StringConverter.FromDMRValueLength(tempret);
      }
      return ret;
    }
  }

  public string pTitle {
    set {
      using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrack_pTitle_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
      }
    }
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pTitle_get(swigCPtr);
      string ret;
      using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        ret = StringConverter.FromDMRValueLength(tempret);
      }
      return ret;
    }
  }

  public string pTitleYOMI {
    set {
      using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrack_pTitleYOMI_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
      }
    }
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pTitleYOMI_get(swigCPtr);
      string ret;
      using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        ret = StringConverter.FromDMRValueLength(tempret);
      }
      return ret;
    }
  }

  public string pKeyTitle {
    set {
      using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrack_pKeyTitle_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
      }
    }
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pKeyTitle_get(swigCPtr);
      string ret;
      using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        ret = StringConverter.FromDMRValueLength(tempret);
      }
      return ret;
    }
  }

  public string pThirdPartyID {
    set {
      using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrack_pThirdPartyID_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
      }
    }
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pThirdPartyID_get(swigCPtr);
      string ret;
      using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        ret = StringConverter.FromDMRValueLength(tempret);
      }
      return ret;
    }
  }

  /// <summary>
  /// Numeric fields are read and written directly on the native record with no conversion. As a
  /// short, the range is -32768 to 32767, for example 32767 is the largest value that fits.
  /// </summary>
  public short nTime {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_nTime_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrack_nTime_get(swigCPtr);
      return ret;
    } 
  }

  public short nYear {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_nYear_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrack_nYear_get(swigCPtr);
      return ret;
    } 
  }

  public short nPick {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_nPick_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrack_nPick_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter sends DMRValuePairYOMI.getCPtr(value), so a null value is stored as a zero pointer.
  /// The getter returns null for a zero pointer. Otherwise it returns a new wrapper, marked as not
  /// owning, on every read.
  /// </summary>
  public DMRValuePairYOMI pComposers {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_pComposers_set(swigCPtr, DMRValuePairYOMI.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pComposers_get(swigCPtr);
      DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Length paired with pComposers. Setting either one does not change the other, so callers must
  /// keep the two consistent themselves.
  /// </summary>
  public short nComposersLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_nComposersLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrack_nComposersLength_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same behavior as pComposers: null is sent as a zero pointer, and each read returns a new
  /// wrapper marked as not owning.
  /// </summary>
  public DMRValuePairYOMI pPerformers {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_pPerformers_set(swigCPtr, DMRValuePairYOMI.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pPerformers_get(swigCPtr);
      DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Length paired with pPerformers. It is updated independently of that pointer.
  /// </summary>
  public short nPerformersLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_nPerformersLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrack_nPerformersLength_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read and written as a single converted string. Individual entries are reached through
  /// GetFlagAt, with nTrackFlagsLength as the separate count.
  /// </summary>
  public string pTrackFlags {
    set {
      using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrack_pTrackFlags_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
      }
    }
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pTrackFlags_get(swigCPtr);
      string ret;
      using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        ret = StringConverter.FromDMRValueLength(tempret);
      }
      return ret;
    }
  }

  /// <summary>
  /// Not derived from pTrackFlags. It is stored as its own short field.
  /// </summary>
  public short nTrackFlagsLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_nTrackFlagsLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrack_nTrackFlagsLength_get(swigCPtr);
      return ret;
    } 
  }

  public string pGenreCode {
    set {
      using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrack_pGenreCode_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
      }
    }
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pGenreCode_get(swigCPtr);
      string ret;
      using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        ret = StringConverter.FromDMRValueLength(tempret);
      }
      return ret;
    }
  }

  public string pGenreDesc {
    set {
      using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrack_pGenreDesc_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
      }
    }
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pGenreDesc_get(swigCPtr);
      string ret;
      using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        ret = StringConverter.FromDMRValueLength(tempret);
      }
      return ret;
    }
  }

  public string pCopyright {
    set {
      using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrack_pCopyright_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
      }
    }
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pCopyright_get(swigCPtr);
      string ret;
      using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        ret = StringConverter.FromDMRValueLength(tempret);
      }
      return ret;
    }
  }

  public string pAudioSample {
    set {
      using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrack_pAudioSample_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
      }
    }
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pAudioSample_get(swigCPtr);
      string ret;
      using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        ret = StringConverter.FromDMRValueLength(tempret);
      }
      return ret;
    }
  }

  public string pISRC {
    set {
      using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrack_pISRC_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
      }
    }
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pISRC_get(swigCPtr);
      string ret;
      using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        ret = StringConverter.FromDMRValueLength(tempret);
      }
      return ret;
    }
  }

  public short nConfidence {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_nConfidence_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrack_nConfidence_get(swigCPtr);
      return ret;
    } 
  }

  public short nLanguage {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_nLanguage_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrack_nLanguage_get(swigCPtr);
      return ret;
    } 
  }

  public short nCountry {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_nCountry_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrack_nCountry_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same pointer behavior as pComposers, with DMRTrackDescriptor wrappers marked as not owning.
  /// </summary>
  public DMRTrackDescriptor pDescriptors {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_pDescriptors_set(swigCPtr, DMRTrackDescriptor.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pDescriptors_get(swigCPtr);
      DMRTrackDescriptor ret = (cPtr == IntPtr.Zero) ? null : new DMRTrackDescriptor(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Count paired with pDescriptors and used alongside GetDescriptorAt. It is set independently.
  /// </summary>
  public short nDescriptorsLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_nDescriptorsLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRTrack_nDescriptorsLength_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Null is stored as a zero pointer. Reads return null or a new wrapper marked as not owning.
  /// </summary>
  public DMRCTrackData pClassicalData {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_pClassicalData_set(swigCPtr, DMRCTrackData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pClassicalData_get(swigCPtr);
      DMRCTrackData ret = (cPtr == IntPtr.Zero) ? null : new DMRCTrackData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the other numeric fields, this one is an int rather than a short.
  /// </summary>
  public int nRecordingID {
    set {
      LassoLowLevelHelpersPINVOKE.DMRTrack_nRecordingID_set(swigCPtr, value);
    } 
    get {
      int ret = LassoLowLevelHelpersPINVOKE.DMRTrack_nRecordingID_get(swigCPtr);
      return ret;
    } 
  }

  public string pPlaylistData {
    set {
      using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrack_pPlaylistData_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
      }
    }
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pPlaylistData_get(swigCPtr);
      string ret;
      using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        ret = StringConverter.FromDMRValueLength(tempret);
      }
      return ret;
    }
  }

  public string pGarneliaTrackID {
    set {
      using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRTrack_pGarneliaTrackID_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
      }
    }
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_pGarneliaTrackID_get(swigCPtr);
      string ret;
      using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        ret = StringConverter.FromDMRValueLength(tempret);
      }
      return ret;
    }
  }

  /// <summary>
  /// Takes the count as an int, while nComposersLength is a short. The allocation itself happens
  /// entirely in the native call, and FreeComposers is the matching release call exposed here.
  /// </summary>
  public void AllocateComposers(int count) {
    LassoLowLevelHelpersPINVOKE.DMRTrack_AllocateComposers(swigCPtr, count);
  }

  public void FreeComposers() {
    LassoLowLevelHelpersPINVOKE.DMRTrack_FreeComposers(swigCPtr);
  }

  /// <summary>
  /// Same shape as AllocateComposers, with FreePerformers as the matching release call.
  /// </summary>
  public void AllocatePerformers(int count) {
    LassoLowLevelHelpersPINVOKE.DMRTrack_AllocatePerformers(swigCPtr, count);
  }

  public void FreePerformers() {
    LassoLowLevelHelpersPINVOKE.DMRTrack_FreePerformers(swigCPtr);
  }

  /// <summary>
  /// The index is passed through without a managed bounds check. A zero pointer from native code
  /// yields null, otherwise a wrapper marked as not owning.
  /// </summary>
  public DMRValuePairYOMI GetComposerAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_GetComposerAt(swigCPtr, index);
    DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same behavior as GetComposerAt, applied to the performer entries.
  /// </summary>
  public DMRValuePairYOMI GetPerformerAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_GetPerformerAt(swigCPtr, index);
    DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same behavior as GetComposerAt, applied to the descriptor entries. nDescriptorsLength holds
  /// the paired count.
  /// </summary>
  public DMRTrackDescriptor GetDescriptorAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_GetDescriptorAt(swigCPtr, index);
    DMRTrackDescriptor ret = (cPtr == IntPtr.Zero) ? null : new DMRTrackDescriptor(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Follows the string getter pattern: the pointer is wrapped with ownership false and converted,
  /// and a zero pointer is converted as null.
  /// </summary>
  public string GetFlagAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRTrack_GetFlagAt(swigCPtr, index);
    string ret;
    using (DMRValueLength tempret = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
      ret = StringConverter.FromDMRValueLength(tempret);
    }
    return ret;
  }

  /// <summary>
  /// Creates a fresh native record and marks it owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public DMRTrack() : this(LassoLowLevelHelpersPINVOKE.new_DMRTrack(), true) {
  }

  /// <summary>
  /// Calls the native cleanup without changing the handle or the ownership flag, so Dispose still
  /// deletes an owned object afterwards.
  /// </summary>
  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRTrack_Cleanup(swigCPtr);
  }
}

}
