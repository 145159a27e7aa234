/*
 * Wraps one native DVD disc record in a managed object. Each property read or write, and each
 * allocate, free and indexed accessor, forwards to a LassoLowLevelHelpersPINVOKE entry point with
 * the native pointer held in swigCPtr. String values travel through a temporary DMRValueLength
 * that StringConverter builds or reads. Nested records such as DMRValuePair, DMRDVDCast,
 * DMRShortDVD and DMRDVDChapter come back as new wrappers around the native pointer, created with
 * the ownership argument false. The native record is deleted at most once, by Dispose or the
 * finalizer, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace NORDEVEX.Lasso.LowLevel {

/// <summary>
/// Instances come from two places: the public constructor, which creates and owns a new native
/// record, or the internal constructor, which wraps an existing pointer with whatever ownership the
/// caller passes. Any property or method used after Dispose sends a zero pointer to native code,
/// because Dispose replaces the handle.
/// </summary>
internal class DMRDVDDisc : IDisposable {
  /// <summary>
  /// Native address of the record. HandleRef keeps this wrapper reachable until each P/Invoke call
  /// that receives it returns, so the finalizer cannot delete the record in the middle of a call.
  /// Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record. Dispose clears it before calling
  /// the native delete, so that delete can run at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership follows cMemoryOwn exactly: with true, Dispose deletes the native record; with
  /// false, Dispose only drops the handle and leaves the memory to its owner.
  /// </summary>
  internal DMRDVDDisc(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls accept a null wrapper. Null maps to a zero pointer instead of throwing, and
  /// a disposed object also yields a zero pointer because its handle was reset.
  /// </summary>
  internal static HandleRef getCPtr(DMRDVDDisc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. It takes the
  /// same path, so an owned record is still deleted when the object is collected.
  /// </summary>
  ~DMRDVDDisc() {
    Dispose();
  }

  /// <summary>
  /// A second call finds a zero handle and skips the native delete. The ownership flag is cleared
  /// before delete_DMRDVDDisc, so even a throwing delete is never attempted twice.
  /// </summary>
  public virtual void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls, so two threads cannot both pass
    // the zero-handle check and delete the same record.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper skips the delete and only forgets the address; the native record
        // stays alive for whoever owns it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          LassoLowLevelHelpersPINVOKE.delete_DMRDVDDisc(swigCPtr);
        }
        // After this, every property getter and setter and every Allocate, Free, Get or Set call
        // on this object passes a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached even when the handle was already zero, so the finalizer will not run for this
      // object after any Dispose call.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Every string property has this shape. The setter turns the managed string into a temporary
  /// DMRValueLength and passes its pointer to native code. The getter wraps the native field
  /// pointer and converts it back to a string.
  /// </summary>
  public string pVideoID {
    set {
      // The using block disposes the temporary as soon as the native setter returns, even if it
      // throws. These property setters pass false as the converter's second argument, while the
      // indexed SetXAt methods pass true.
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pVideoID_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      // Each read asks native code again for the field pointer; nothing is cached on the managed
      // side, so a later setter call is seen by the next read.
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pVideoID_get(swigCPtr);
      // A zero pointer gives a null wrapper, which is handed to the converter as null. A non-zero
      // pointer is wrapped with the ownership argument false, the same convention this class's own
      // constructor uses for a record it must not delete.
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pTitle {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pTitle_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pTitle_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pKeyTitle {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pKeyTitle_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pKeyTitle_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  /// <summary>
  /// Numeric fields are 16-bit values passed straight through with no conversion or range check, so
  /// only -32768 to 32767 can be stored.
  /// </summary>
  public short nDiscNumber {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nDiscNumber_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nDiscNumber_get(swigCPtr);
      return ret;
    }
  }

  public string pGenre {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pGenre_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pGenre_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  /// <summary>
  /// Length fields are native fields of their own, separate from the pointers they describe. This
  /// wrapper reads and writes them only through these accessors and never updates them itself when
  /// an Allocate or Free method is called.
  /// </summary>
  public short nGenreLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nGenreLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nGenreLength_get(swigCPtr);
      return ret;
    }
  }

  public string pStudio {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pStudio_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pStudio_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pYear {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pYear_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pYear_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pMPAA {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pMPAA_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pMPAA_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  /// <summary>
  /// Object-valued setters pass only the native address of value, taken through
  /// DMRValuePair.getCPtr. This wrapper keeps no managed reference to value afterwards.
  /// </summary>
  public DMRValuePair pDirectors {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pDirectors_set(swigCPtr, DMRValuePair.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pDirectors_get(swigCPtr);
      // Each read builds a new managed wrapper around the returned pointer, so two reads give
      // distinct objects over the same native memory. Both are created with ownership false.
      DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The count that goes with pDirectors; GetDirectorAt takes an index whose range this class does
  /// not check against it.
  /// </summary>
  public short nDirectorsLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nDirectorsLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nDirectorsLength_get(swigCPtr);
      return ret;
    }
  }

  public DMRValuePair pProducers {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pProducers_set(swigCPtr, DMRValuePair.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pProducers_get(swigCPtr);
      DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
      return ret;
    }
  }

  public short nProducersLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nProducersLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nProducersLength_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// pCast pairs with nCastLength, AllocateCast, FreeCast and GetCastMemberAt in the same way as
  /// the directors and producers fields.
  /// </summary>
  public DMRDVDCast pCast {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pCast_set(swigCPtr, DMRDVDCast.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pCast_get(swigCPtr);
      DMRDVDCast ret = (cPtr == IntPtr.Zero) ? null : new DMRDVDCast(cPtr, false);
      return ret;
    }
  }

  public short nCastLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nCastLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nCastLength_get(swigCPtr);
      return ret;
    }
  }

  public string pSynopsis {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSynopsis_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSynopsis_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  /// <summary>
  /// The Linked variants are separate native fields with their own entry points. Setting pSynopsis
  /// here does not write pSynopsisLinked, and the reverse also holds.
  /// </summary>
  public string pSynopsisLinked {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSynopsisLinked_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSynopsisLinked_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pDVDDescription {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pDVDDescription_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pDVDDescription_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pDVDDescriptionLinked {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pDVDDescriptionLinked_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pDVDDescriptionLinked_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pReview {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pReview_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pReview_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pReviewLinked {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pReviewLinked_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pReviewLinked_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  /// <summary>
  /// pThemes and pTones both return a DMRValuePair wrapper and each has its own length, allocate,
  /// free and indexed getter. No setter by index exists for either in this class.
  /// </summary>
  public DMRValuePair pThemes {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pThemes_set(swigCPtr, DMRValuePair.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pThemes_get(swigCPtr);
      DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
      return ret;
    }
  }

  public short nThemesLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nThemesLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nThemesLength_get(swigCPtr);
      return ret;
    }
  }

  public DMRValuePair pTones {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pTones_set(swigCPtr, DMRValuePair.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pTones_get(swigCPtr);
      DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
      return ret;
    }
  }

  public short nTonesLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nTonesLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nTonesLength_get(swigCPtr);
      return ret;
    }
  }

  public string pAudioLanguages {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pAudioLanguages_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pAudioLanguages_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pSubtitleLanguages {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSubtitleLanguages_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSubtitleLanguages_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pUPC {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pUPC_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pUPC_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public short nRunTime {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nRunTime_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nRunTime_get(swigCPtr);
      return ret;
    }
  }

  public string pScreenFormats {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pScreenFormats_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pScreenFormats_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pAspectRatios {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pAspectRatios_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pAspectRatios_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pRegionCodes {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pRegionCodes_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pRegionCodes_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pDVDReleaseDate {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pDVDReleaseDate_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pDVDReleaseDate_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pSoundFormats {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSoundFormats_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSoundFormats_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public string pFeatures {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pFeatures_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pFeatures_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  /// <summary>
  /// pFlags exposes the whole field as one string. GetFlagAt and SetFlagAt reach single entries by
  /// index, next to nFlagsLength.
  /// </summary>
  public string pFlags {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pFlags_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pFlags_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public short nFlagsLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nFlagsLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nFlagsLength_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// pKeywords, nKeywordsLength, AllocateKeywords, FreeKeywords, GetKeywordAt and SetKeywordAt form
  /// one group that acts on the same native field.
  /// </summary>
  public string pKeywords {
    set {
      using (DMRValueLength tmp = StringConverter.ToDMRValueLength(value, false)) {
        LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pKeywords_set(swigCPtr, DMRValueLength.getCPtr(tmp));
      }
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pKeywords_get(swigCPtr);
      using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
        return StringConverter.FromDMRValueLength(tmp);
}
    }
  }

  public short nKeywordsLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nKeywordsLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nKeywordsLength_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Returns the whole native field as one DMRShortDVD wrapper; single entries are reached through
  /// GetSimilarDvdAt.
  /// </summary>
  public DMRShortDVD pSimilarDVDs {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSimilarDVDs_set(swigCPtr, DMRShortDVD.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSimilarDVDs_get(swigCPtr);
      DMRShortDVD ret = (cPtr == IntPtr.Zero) ? null : new DMRShortDVD(cPtr, false);
      return ret;
    }
  }

  public short nSimilarDVDsLength {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nSimilarDVDsLength_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nSimilarDVDsLength_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// pSide1 and pSide2 each have their own chapter field, length, Allocate, Free and indexed
  /// getter. Every method here handles the two sides independently.
  /// </summary>
  public DMRDVDChapter pSide1 {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSide1_set(swigCPtr, DMRDVDChapter.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSide1_get(swigCPtr);
      DMRDVDChapter ret = (cPtr == IntPtr.Zero) ? null : new DMRDVDChapter(cPtr, false);
      return ret;
    }
  }

  public short nSide1Length {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nSide1Length_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nSide1Length_get(swigCPtr);
      return ret;
    }
  }

  public DMRDVDChapter pSide2 {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSide2_set(swigCPtr, DMRDVDChapter.getCPtr(value));
    } 
    get {
      IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_pSide2_get(swigCPtr);
      DMRDVDChapter ret = (cPtr == IntPtr.Zero) ? null : new DMRDVDChapter(cPtr, false);
      return ret;
    }
  }

  public short nSide2Length {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nSide2Length_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nSide2Length_get(swigCPtr);
      return ret;
    }
  }

  public short nLanguage {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nLanguage_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nLanguage_get(swigCPtr);
      return ret;
    }
  }

  public short nCountry {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nCountry_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nCountry_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// nConfidence and nRating take any short value as-is; no limits are applied on the managed side.
  /// </summary>
  public short nConfidence {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nConfidence_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nConfidence_get(swigCPtr);
      return ret;
    }
  }

  public short nRating {
    set {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nRating_set(swigCPtr, value);
    } 
    get {
      short ret = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_nRating_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Allocate methods take an int count while the matching length properties are short, so a count
  /// above 32767 cannot be read back through a length property. The count is passed to native code
  /// unchanged.
  /// </summary>
  public void AllocateSide1(int count) {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_AllocateSide1(swigCPtr, count);
  }

  public void AllocateSide2(int count) {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_AllocateSide2(swigCPtr, count);
  }

  /// <summary>
  /// AllocateGenre acts on the genre field that GetGenreAt and SetGenreAt index into; the managed
  /// side does not track the count it was given.
  /// </summary>
  public void AllocateGenre(int count) {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_AllocateGenre(swigCPtr, count);
  }

  public void AllocateDirectors(int count) {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_AllocateDirectors(swigCPtr, count);
  }

  public void AllocateProducers(int count) {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_AllocateProducers(swigCPtr, count);
  }

  public void AllocateCast(int count) {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_AllocateCast(swigCPtr, count);
  }

  public void AllocateThemes(int count) {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_AllocateThemes(swigCPtr, count);
  }

  public void AllocateTones(int count) {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_AllocateTones(swigCPtr, count);
  }

  public void AllocateFlags(int count) {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_AllocateFlags(swigCPtr, count);
  }

  public void AllocateKeywords(int count) {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_AllocateKeywords(swigCPtr, count);
  }

  public void AllocateSimilarDVDs(int count) {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_AllocateSimilarDVDs(swigCPtr, count);
  }

  /// <summary>
  /// Free methods take no count; they act on whatever the native record holds for that field when
  /// called.
  /// </summary>
  public void FreeSide1() {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_FreeSide1(swigCPtr);
  }

  public void FreeSide2() {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_FreeSide2(swigCPtr);
  }

  public void FreeGenre() {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_FreeGenre(swigCPtr);
  }

  public void FreeDirectors() {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_FreeDirectors(swigCPtr);
  }

  public void FreeProducers() {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_FreeProducers(swigCPtr);
  }

  public void FreeCast() {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_FreeCast(swigCPtr);
  }

  public void FreeThemes() {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_FreeThemes(swigCPtr);
  }

  public void FreeTones() {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_FreeTones(swigCPtr);
  }

  public void FreeFlags() {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_FreeFlags(swigCPtr);
  }

  public void FreeKeywords() {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_FreeKeywords(swigCPtr);
  }

  public void FreeSimilarDVDs() {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_FreeSimilarDVDs(swigCPtr);
  }

  /// <summary>
  /// Creates a new native record through new_DMRDVDDisc and passes true for ownership, so Dispose
  /// or the finalizer deletes it.
  /// </summary>
  public DMRDVDDisc() : this(LassoLowLevelHelpersPINVOKE.new_DMRDVDDisc(), true) {
  }

  /// <summary>
  /// Goes to a single native entry point for the whole record, separate from the per-field Free
  /// methods and from Dispose. It leaves swigCPtr and the ownership flag unchanged, so the object
  /// stays usable and, if it owns the record, still deletes it on Dispose.
  /// </summary>
  public void Cleanup() {
    LassoLowLevelHelpersPINVOKE.DMRDVDDisc_Cleanup(swigCPtr);
  }

  /// <summary>
  /// Indexed getters pass the index straight to native code with no managed bounds check against
  /// nDirectorsLength or any other length; a zero result becomes null.
  /// </summary>
  public DMRValuePair GetDirectorAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_GetDirectorAt(swigCPtr, index);
    DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
    return ret;
  }

  public DMRValuePair GetProducerAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_GetProducerAt(swigCPtr, index);
    DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same lookup as GetDirectorAt, but the result is wrapped as a DMRDVDCast with ownership false.
  /// </summary>
  public DMRDVDCast GetCastMemberAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_GetCastMemberAt(swigCPtr, index);
    DMRDVDCast ret = (cPtr == IntPtr.Zero) ? null : new DMRDVDCast(cPtr, false);
    return ret;
  }

  public DMRValuePair GetToneAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_GetToneAt(swigCPtr, index);
    DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
    return ret;
  }

  public DMRValuePair GetThemeAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_GetThemeAt(swigCPtr, index);
    DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
    return ret;
  }

  /// <summary>
  /// String-valued indexed getters reuse the property getter pattern: a DMRValueLength over the
  /// element, created with ownership false, converted by StringConverter and disposed when the
  /// using block ends.
  /// </summary>
  public string GetFlagAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_GetFlagAt(swigCPtr, index);
    using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
      return StringConverter.FromDMRValueLength(tmp);
}
  }

  public string GetKeywordAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_GetKeywordAt(swigCPtr, index);
    using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
      return StringConverter.FromDMRValueLength(tmp);
}
  }

  /// <summary>
  /// Returns a new wrapper around one similar-DVD entry, or null when native code returns a zero
  /// pointer for that index.
  /// </summary>
  public DMRShortDVD GetSimilarDvdAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_GetSimilarDvdAt(swigCPtr, index);
    DMRShortDVD ret = (cPtr == IntPtr.Zero) ? null : new DMRShortDVD(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Side 1 and side 2 chapters are fetched through separate native calls, each with its own index
  /// space.
  /// </summary>
  public DMRDVDChapter GetSide1ChaptersAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_GetSide1ChaptersAt(swigCPtr, index);
    DMRDVDChapter ret = (cPtr == IntPtr.Zero) ? null : new DMRDVDChapter(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Mirrors GetSide1ChaptersAt for the second side; an index valid on one side says nothing about
  /// the other.
  /// </summary>
  public DMRDVDChapter GetSide2ChaptersAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_GetSide2ChaptersAt(swigCPtr, index);
    DMRDVDChapter ret = (cPtr == IntPtr.Zero) ? null : new DMRDVDChapter(cPtr, false);
    return ret;
  }

  public string GetGenreAt(int index) {
    IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRDVDDisc_GetGenreAt(swigCPtr, index);
    using (DMRValueLength tmp = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
      return StringConverter.FromDMRValueLength(tmp);
}
  }

  /// <summary>
  /// Converts value to a temporary DMRValueLength, passes its pointer with the index, and always
  /// disposes the temporary afterwards, whether or not the native call throws.
  /// </summary>
  public void SetGenreAt(int index, string value) {
    // true is passed to the converter here, where the property setters pass false.
    DMRValueLength tmp = StringConverter.ToDMRValueLength(value, true);
    // try/finally does the same job as the using blocks in the property setters. The null check
    // covers a converter result of null, which is passed to native code as a zero pointer through
    // getCPtr.
    try {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_SetGenreAt(swigCPtr, index, DMRValueLength.getCPtr(tmp));
    } finally {
      if(tmp != null)
      {
        (tmp).Dispose();
        tmp = null;
}
    }
  }

  /// <summary>
  /// Same shape as SetGenreAt, applied to the flags field: convert, call with the index, then
  /// dispose the temporary in finally.
  /// </summary>
  public void SetFlagAt(int index, string value) {
    DMRValueLength tmp = StringConverter.ToDMRValueLength(value, true);
    try {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_SetFlagAt(swigCPtr, index, DMRValueLength.getCPtr(tmp));
    } finally {
      if(tmp != null)
      {
        (tmp).Dispose();
        tmp = null;
}
    }
  }

  /// <summary>
  /// Same shape as SetGenreAt, applied to the keywords field; the temporary is disposed after the
  /// call whether or not it throws.
  /// </summary>
  public void SetKeywordAt(int index, string value) {
    DMRValueLength tmp = StringConverter.ToDMRValueLength(value, true);
    try {
      LassoLowLevelHelpersPINVOKE.DMRDVDDisc_SetKeywordAt(swigCPtr, index, DMRValueLength.getCPtr(tmp));
    } finally {
      if(tmp != null)
      {
        (tmp).Dispose();
        tmp = null;
}
    }
  }

}

}
