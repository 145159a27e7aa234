/*
 * Exposes the native library's status codes and entry points as static members, each forwarding to
 * LassoLowLevelHelpersPINVOKE after turning proxy objects into raw handles with getCPtr. Most
 * wrappers return the native short status unchanged, to be compared against the DMR_ fields, which
 * are read from the native side when the class is first touched. Request builders write into a
 * DMRRequestData and each has a Free counterpart taking that same type, while the record getters
 * fill a holder that has its own Free counterpart. Only the init and text-search wrappers build
 * and dispose managed temporaries around the call.
 */
using System;

namespace NORDEVEX.Lasso.LowLevel {
internal class LassoLowLevelHelpers {
  /// <summary>
  /// These are static readonly fields, not constants, so their initializers run inside the type
  /// initializer on first use of any member. If the native library can't be loaded, that first use
  /// fails with a TypeInitializationException rather than at the individual call.
  /// </summary>
  public readonly static int DMR_ACCESSKEY_SIZE = LassoLowLevelHelpersPINVOKE.DMR_ACCESSKEY_SIZE_get();
  public readonly static int DMR_DEVICEID_SIZE = LassoLowLevelHelpersPINVOKE.DMR_DEVICEID_SIZE_get();
  public readonly static int DMR_USERID_SIZE = LassoLowLevelHelpersPINVOKE.DMR_USERID_SIZE_get();
  /// <summary>
  /// The status values are only known at run time, so code that checks results must compare against
  /// these fields with if or equality tests. They can't be used as switch case labels because they
  /// aren't const. Results returned as short widen to int for the comparison.
  /// </summary>
  public readonly static int DMR_OK = LassoLowLevelHelpersPINVOKE.DMR_OK_get();
  public readonly static int DMR_FAIL = LassoLowLevelHelpersPINVOKE.DMR_FAIL_get();
  public readonly static int DMR_INVALIDDATA = LassoLowLevelHelpersPINVOKE.DMR_INVALIDDATA_get();
  public readonly static int DMR_SDK_NOTINITIALIZED = LassoLowLevelHelpersPINVOKE.DMR_SDK_NOTINITIALIZED_get();
  public readonly static int DMR_INDEXOUTOFRANGE = LassoLowLevelHelpersPINVOKE.DMR_INDEXOUTOFRANGE_get();
  public readonly static int DMR_INVALIDMETATYPE = LassoLowLevelHelpersPINVOKE.DMR_INVALIDMETATYPE_get();
  public readonly static int DMR_NEED_MORE = LassoLowLevelHelpersPINVOKE.DMR_NEED_MORE_get();
  public readonly static int DMR_TOO_SMALL = LassoLowLevelHelpersPINVOKE.DMR_TOO_SMALL_get();
  public readonly static int DMR_SERVER_FAILEDAUTH = LassoLowLevelHelpersPINVOKE.DMR_SERVER_FAILEDAUTH_get();
  public readonly static int DMR_SERVER_INVALIDDATA = LassoLowLevelHelpersPINVOKE.DMR_SERVER_INVALIDDATA_get();
  public readonly static int DMR_SERVER_TOOBUSY = LassoLowLevelHelpersPINVOKE.DMR_SERVER_TOOBUSY_get();
  public readonly static int DMR_MALLOCFAILED = LassoLowLevelHelpersPINVOKE.DMR_MALLOCFAILED_get();
  public readonly static int DMR_INVALIDPOINTER = LassoLowLevelHelpersPINVOKE.DMR_INVALIDPOINTER_get();

  /// <summary>
  /// Device and user IDs are converted to DMRValueLength temporaries, while the key and server
  /// address are passed as plain strings. The transport and encoding enums are cast to int for
  /// marshaling. The temporaries live only for the duration of the native call.
  /// </summary>
  public static short DMRInitWrapper(DMRHandle pDMRHandle, string pKey, string pDeviceID, string pUserID, DMR_TRANSPORT nRequestType, DMR_TRANSPORT nResponseType, DMR_ENCODING nEncodingType, string pServerAddr) {
    DMRValueLength tmp_pDeviceID = StringConverter.ToDMRValueLength(pDeviceID, true);
    DMRValueLength tmp_pUserID = StringConverter.ToDMRValueLength(pUserID, true);
    try {
      // The raw handles of the temporaries are taken here. The temporaries must not be disposed
      // before this call returns.
      short ret = LassoLowLevelHelpersPINVOKE.DMRInitWrapper(DMRHandle.getCPtr(pDMRHandle), pKey, DMRValueLength.getCPtr(tmp_pDeviceID), DMRValueLength.getCPtr(tmp_pUserID), (int)nRequestType, (int)nResponseType, (int)nEncodingType, pServerAddr);
      return ret;
    } finally {
      // free temp values
      if (tmp_pDeviceID != null) {
        tmp_pDeviceID.Dispose();
        tmp_pDeviceID = null;
      }
      if (tmp_pUserID != null) {
        tmp_pUserID.Dispose();
        tmp_pUserID = null;
      }
    }
  }

  public static short DMRShutdownWrapper(DMRHandle pDMRHandle) {
    // Takes the same handle that was passed to DMRInitWrapper and returns its status unchanged.
    short ret = LassoLowLevelHelpersPINVOKE.DMRShutdownWrapper(DMRHandle.getCPtr(pDMRHandle));
    return ret;
  }

  public static short DMRParseServerResponseWrapper(DMRHandle pDMRHandle, DMRResponseData pDMRResponseData) {
    // If pDMRResponseData is null, getCPtr yields a zero handle, so the native side receives a
    // null pointer rather than a managed exception being thrown.
    short ret = LassoLowLevelHelpersPINVOKE.DMRParseServerResponseWrapper(DMRHandle.getCPtr(pDMRHandle), DMRResponseData.getCPtr(pDMRResponseData));
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to DMR_RESPONSE without validation. A code with no matching
  /// enum member comes back as an unnamed enum value instead of failing.
  /// </summary>
  public static DMR_RESPONSE DMRGetResponseTypeWrapper(DMRHandle pDMRHandle, int nNumResponse) {
    DMR_RESPONSE ret = (DMR_RESPONSE)LassoLowLevelHelpersPINVOKE.DMRGetResponseTypeWrapper(DMRHandle.getCPtr(pDMRHandle), nNumResponse);
    return ret;
  }

  public static short DMRGenerateIDRequestWrapper(DMRHandle pDMRHandle, string pClientInformation, DMRRequestData pData) {
    // pData receives the generated request. The request is released through
    // DMRFreeIDRequestWrapper with the same object.
    short ret = LassoLowLevelHelpersPINVOKE.DMRGenerateIDRequestWrapper(DMRHandle.getCPtr(pDMRHandle), pClientInformation, DMRRequestData.getCPtr(pData));
    return ret;
  }

  public static short DMRFreeIDRequestWrapper(DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreeIDRequestWrapper(DMRRequestData.getCPtr(pData));
    return ret;
  }

  public static short DMRSetIDWrapper(DMRHandle pDMRHandle) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRSetIDWrapper(DMRHandle.getCPtr(pDMRHandle));
    return ret;
  }

  public static short DMRGetIDWrapper(DMRHandle pDMRHandle, DMRResponseData pDMRResponseData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGetIDWrapper(DMRHandle.getCPtr(pDMRHandle), DMRResponseData.getCPtr(pDMRResponseData));
    return ret;
  }

  /// <summary>
  /// Unlike most wrappers, this returns an int, and the three audio parameters are forwarded
  /// exactly as given.
  /// </summary>
  public static int DMRNewFingerprint3Wrapper(DMRHandle pDMRHandle, int nChannelCount, int nSampleRate, int nDuration) {
    int ret = LassoLowLevelHelpersPINVOKE.DMRNewFingerprint3Wrapper(DMRHandle.getCPtr(pDMRHandle), nChannelCount, nSampleRate, nDuration);
    return ret;
  }

  /// <summary>
  /// The buffer is passed as an opaque pointer next to its length. Nothing here checks that the
  /// length matches the buffer.
  /// </summary>
  public static short DMRGenerateFingerprint3Wrapper(DMRHandle pDMRHandle, SWIGTYPE_p_unsigned_char pSourceSamplesBuffer, int nSourceSamplesBufferLength) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGenerateFingerprint3Wrapper(DMRHandle.getCPtr(pDMRHandle), SWIGTYPE_p_unsigned_char.getCPtr(pSourceSamplesBuffer), nSourceSamplesBufferLength);
    return ret;
  }

  public static string DMRGetFingerprintPart(DMRHandle pHandle, int nFMap, int nPart) {
    // nFMap and nPart are forwarded unchecked, and the returned native string is marshaled to a
    // managed string by P/Invoke.
    string ret = LassoLowLevelHelpersPINVOKE.DMRGetFingerprintPart(DMRHandle.getCPtr(pHandle), nFMap, nPart);
    return ret;
  }

  public static int DMRGetAudioFileDuration(DMRHandle pHandle) {
    int ret = LassoLowLevelHelpersPINVOKE.DMRGetAudioFileDuration(DMRHandle.getCPtr(pHandle));
    return ret;
  }

  public static int DMRGetAudioFileFrequency(DMRHandle pHandle) {
    int ret = LassoLowLevelHelpersPINVOKE.DMRGetAudioFileFrequency(DMRHandle.getCPtr(pHandle));
    return ret;
  }

  public static int DMRGetAudioFileChannels(DMRHandle pHandle) {
    int ret = LassoLowLevelHelpersPINVOKE.DMRGetAudioFileChannels(DMRHandle.getCPtr(pHandle));
    return ret;
  }

  public static short DMRSetFingerprintPart(DMRHandle pHandle, int nFMap, int nPart, string szPart) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRSetFingerprintPart(DMRHandle.getCPtr(pHandle), nFMap, nPart, szPart);
    return ret;
  }

  public static void DMRSetAudioFileDuration(DMRHandle pHandle, int nValue) {
    // The audio-file setters return nothing, so a rejected value can't be detected from this
    // layer.
    LassoLowLevelHelpersPINVOKE.DMRSetAudioFileDuration(DMRHandle.getCPtr(pHandle), nValue);
  }

  public static void DMRSetAudioFileFrequency(DMRHandle pHandle, int nValue) {
    LassoLowLevelHelpersPINVOKE.DMRSetAudioFileFrequency(DMRHandle.getCPtr(pHandle), nValue);
  }

  public static void DMRSetAudioFileChannels(DMRHandle pHandle, int nValue) {
    LassoLowLevelHelpersPINVOKE.DMRSetAudioFileChannels(DMRHandle.getCPtr(pHandle), nValue);
  }

  /// <summary>
  /// pPrevIDs and pExtraData are passed by handle. Whether null is accepted depends on those types'
  /// getCPtr and on the native side.
  /// </summary>
  public static short DMRGenerateFingerprintRequest3Wrapper(DMRHandle pDMRHandle, DMRNumValuePairArray pPrevIDs, DMRExtraFingerprintData pExtraData, short nMaxResponses, int nPreferredLanguage, DMRRequestData pData) {
    // nMaxResponses and nPreferredLanguage are forwarded as given; no range is enforced in this
    // method.
    short ret = LassoLowLevelHelpersPINVOKE.DMRGenerateFingerprintRequest3Wrapper(DMRHandle.getCPtr(pDMRHandle), DMRNumValuePairArray.getCPtr(pPrevIDs), DMRExtraFingerprintData.getCPtr(pExtraData), nMaxResponses, nPreferredLanguage, DMRRequestData.getCPtr(pData));
    return ret;
  }

  public static short DMRFreeFingerprintRequest3Wrapper(DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreeFingerprintRequest3Wrapper(DMRRequestData.getCPtr(pData));
    return ret;
  }

  /// <summary>
  /// Track times come from a DMRIntArray, which ReadTrackTimesFromCd can fill. The start and disk
  /// times are plain ints passed alongside it.
  /// </summary>
  public static short DMRGenerateCDTOCRequestWrapper(DMRHandle pDMRHandle, DMRIntArray pTrackTimes, int nStartTime, int nDiskTime, short nMaxResponses, int nPreferredLanguage, DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGenerateCDTOCRequestWrapper(DMRHandle.getCPtr(pDMRHandle), DMRIntArray.getCPtr(pTrackTimes), nStartTime, nDiskTime, nMaxResponses, nPreferredLanguage, DMRRequestData.getCPtr(pData));
    return ret;
  }

  public static short DMRFreeCDTOCRequestWrapper(DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreeCDTOCRequestWrapper(DMRRequestData.getCPtr(pData));
    return ret;
  }

  /// <summary>
  /// The TOC string and its size are passed separately. The size is not derived from the string
  /// here, so the caller keeps the two consistent, for example by using the result of
  /// CreateDVDTOCFromPath.
  /// </summary>
  public static short DMRGenerateDVDTOCRequestWrapper(DMRHandle pDMRHandle, string pDVDTOC, int nDVDTocSize, short nMaxResponses, int nPreferredLanguage, DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGenerateDVDTOCRequestWrapper(DMRHandle.getCPtr(pDMRHandle), pDVDTOC, nDVDTocSize, nMaxResponses, nPreferredLanguage, DMRRequestData.getCPtr(pData));
    return ret;
  }

  public static short DMRFreeDVDTOCRequestWrapper(DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreeDVDTOCRequestWrapper(DMRRequestData.getCPtr(pData));
    return ret;
  }

  public static short DMRGenerateBlurayTOCRequestWrapper(DMRHandle pDMRHandle, string pBlurayTOC, int nBlurayTocSize, short nMaxResponses, int nPreferredLanguage, DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGenerateBlurayTOCRequestWrapper(DMRHandle.getCPtr(pDMRHandle), pBlurayTOC, nBlurayTocSize, nMaxResponses, nPreferredLanguage, DMRRequestData.getCPtr(pData));
    return ret;
  }

  public static short DMRFreeBlurayTOCRequestWrapper(DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreeBlurayTOCRequestWrapper(DMRRequestData.getCPtr(pData));
    return ret;
  }

  /// <summary>
  /// IdType is cast to int for marshaling, and the IDs travel as a DMRValueLengthArray handle.
  /// </summary>
  public static short DMRGenerateMetaIDRequestWrapper(DMRHandle pDMRHandle, DMR_IDLOOKUPTYPE IdType, DMRValueLengthArray pIDs, short nMaxResponses, int nPreferredLanguage, DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGenerateMetaIDRequestWrapper(DMRHandle.getCPtr(pDMRHandle), (int)IdType, DMRValueLengthArray.getCPtr(pIDs), nMaxResponses, nPreferredLanguage, DMRRequestData.getCPtr(pData));
    return ret;
  }

  public static short DMRFreeMetaIDRequestWrapper(DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreeMetaIDRequestWrapper(DMRRequestData.getCPtr(pData));
    return ret;
  }

  /// <summary>
  /// Like DMRInitWrapper, the search string is converted to a DMRValueLength temporary that is
  /// disposed in finally. Both enums are cast to int before the call.
  /// </summary>
  public static short DMRGenerateTextSearchRequestWrapper(DMRHandle pDMRHandle, DMR_RESPONSE ResultType, DMR_SEARCHTYPE SearchType, string pSearchString, short nMaxResponses, int nPreferredLanguage, DMRRequestData pData) {
    DMRValueLength tmp_pSearchString = StringConverter.ToDMRValueLength(pSearchString, true);
    try {
      short ret = LassoLowLevelHelpersPINVOKE.DMRGenerateTextSearchRequestWrapper(DMRHandle.getCPtr(pDMRHandle), (int)ResultType, (int)SearchType, DMRValueLength.getCPtr(tmp_pSearchString), nMaxResponses, nPreferredLanguage, DMRRequestData.getCPtr(pData));
      return ret;
    } finally {
      // free temp values
      if (tmp_pSearchString != null) {
        tmp_pSearchString.Dispose();
        tmp_pSearchString = null;
      }
    }
  }

  public static short DMRFreeTextSearchRequestWrapper(DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreeTextSearchRequestWrapper(DMRRequestData.getCPtr(pData));
    return ret;
  }

  /// <summary>
  /// Builds a submission from the same track-time data used for CD TOC lookups plus a DMRAlbum. The
  /// result is freed through DMRFreeSubmitAlbumWrapper.
  /// </summary>
  public static short DMRGenerateSubmitAlbumWrapper(DMRHandle pDMRHandle, DMRIntArray pTrackTimes, int nStartTime, int nDiscTime, DMRAlbum pAlbum, DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGenerateSubmitAlbumWrapper(DMRHandle.getCPtr(pDMRHandle), DMRIntArray.getCPtr(pTrackTimes), nStartTime, nDiscTime, DMRAlbum.getCPtr(pAlbum), DMRRequestData.getCPtr(pData));
    return ret;
  }

  public static short DMRFreeSubmitAlbumWrapper(DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreeSubmitAlbumWrapper(DMRRequestData.getCPtr(pData));
    return ret;
  }

  public static short DMRGenerateSubmitDVDWrapper(DMRHandle pDMRHandle, string pDVDTOC, int nDVDTocSize, DMRDVD pDVD, DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGenerateSubmitDVDWrapper(DMRHandle.getCPtr(pDMRHandle), pDVDTOC, nDVDTocSize, DMRDVD.getCPtr(pDVD), DMRRequestData.getCPtr(pData));
    return ret;
  }

  public static short DMRFreeSubmitDVDWrapper(DMRRequestData pData) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreeSubmitDVDWrapper(DMRRequestData.getCPtr(pData));
    return ret;
  }

  /// <summary>
  /// nResponseNum selects one parsed response, and the result is written into pHolder. The holder
  /// is released with DMRFreeTrackWrapper.
  /// </summary>
  public static short DMRGetTrackWrapper(DMRHandle pDMRHandle, int nResponseNum, DMRTrackHolder pHolder) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGetTrackWrapper(DMRHandle.getCPtr(pDMRHandle), nResponseNum, DMRTrackHolder.getCPtr(pHolder));
    return ret;
  }

  public static short DMRGetAlbumWrapper(DMRHandle pDMRHandle, int nResponseNum, DMRAlbumHolder pHolder) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGetAlbumWrapper(DMRHandle.getCPtr(pDMRHandle), nResponseNum, DMRAlbumHolder.getCPtr(pHolder));
    return ret;
  }

  public static short DMRGetPerformerWrapper(DMRHandle pDMRHandle, int nResponseNum, DMRPerformerHolder pHolder) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGetPerformerWrapper(DMRHandle.getCPtr(pDMRHandle), nResponseNum, DMRPerformerHolder.getCPtr(pHolder));
    return ret;
  }

  public static short DMRGetDVDWrapper(DMRHandle pDMRHandle, int nResponseNum, DMRDVDHolder pHolder) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGetDVDWrapper(DMRHandle.getCPtr(pDMRHandle), nResponseNum, DMRDVDHolder.getCPtr(pHolder));
    return ret;
  }

  public static short DMRGetTrackToAlbumWrapper(DMRHandle pDMRHandle, int nResponseNum, DMRTrackToAlbumHolder pHolder) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGetTrackToAlbumWrapper(DMRHandle.getCPtr(pDMRHandle), nResponseNum, DMRTrackToAlbumHolder.getCPtr(pHolder));
    return ret;
  }

  public static short DMRFreeTrackWrapper(DMRTrackHolder pHolder) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreeTrackWrapper(DMRTrackHolder.getCPtr(pHolder));
    return ret;
  }

  public static short DMRFreeAlbumWrapper(DMRAlbumHolder pHolder) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreeAlbumWrapper(DMRAlbumHolder.getCPtr(pHolder));
    return ret;
  }

  public static short DMRFreePerformerWrapper(DMRPerformerHolder pHolder) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreePerformerWrapper(DMRPerformerHolder.getCPtr(pHolder));
    return ret;
  }

  public static short DMRFreeDVDWrapper(DMRDVDHolder pHolder) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreeDVDWrapper(DMRDVDHolder.getCPtr(pHolder));
    return ret;
  }

  public static short DMRFreeTrackToAlbumWrapper(DMRTrackToAlbumHolder pHolder) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRFreeTrackToAlbumWrapper(DMRTrackToAlbumHolder.getCPtr(pHolder));
    return ret;
  }

  /// <summary>
  /// The mask getters copy the handle's current mask into the passed object, and the matching
  /// setters write one back.
  /// </summary>
  public static short DMRGetTrackMaskWrapper(DMRHandle pDMRHandle, DMRTrackMask pTrackMask) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGetTrackMaskWrapper(DMRHandle.getCPtr(pDMRHandle), DMRTrackMask.getCPtr(pTrackMask));
    return ret;
  }

  public static short DMRSetTrackMaskWrapper(DMRHandle pDMRHandle, DMRTrackMask pTrackMask) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRSetTrackMaskWrapper(DMRHandle.getCPtr(pDMRHandle), DMRTrackMask.getCPtr(pTrackMask));
    return ret;
  }

  public static short DMRGetAlbumMaskWrapper(DMRHandle pDMRHandle, DMRAlbumMask pAlbumMask) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGetAlbumMaskWrapper(DMRHandle.getCPtr(pDMRHandle), DMRAlbumMask.getCPtr(pAlbumMask));
    return ret;
  }

  public static short DMRSetAlbumMaskWrapper(DMRHandle pDMRHandle, DMRAlbumMask pAlbumMask) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRSetAlbumMaskWrapper(DMRHandle.getCPtr(pDMRHandle), DMRAlbumMask.getCPtr(pAlbumMask));
    return ret;
  }

  public static short DMRGetPerformerMaskWrapper(DMRHandle pDMRHandle, DMRPerformerMask pPerformerMask) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGetPerformerMaskWrapper(DMRHandle.getCPtr(pDMRHandle), DMRPerformerMask.getCPtr(pPerformerMask));
    return ret;
  }

  public static short DMRSetPerformerMaskWrapper(DMRHandle pDMRHandle, DMRPerformerMask pPerformerMask) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRSetPerformerMaskWrapper(DMRHandle.getCPtr(pDMRHandle), DMRPerformerMask.getCPtr(pPerformerMask));
    return ret;
  }

  public static short DMRGetDVDMaskWrapper(DMRHandle pDMRHandle, DMRDVDMask pDVDMask) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRGetDVDMaskWrapper(DMRHandle.getCPtr(pDMRHandle), DMRDVDMask.getCPtr(pDVDMask));
    return ret;
  }

  public static short DMRSetDVDMaskWrapper(DMRHandle pDMRHandle, DMRDVDMask pDVDMask) {
    short ret = LassoLowLevelHelpersPINVOKE.DMRSetDVDMaskWrapper(DMRHandle.getCPtr(pDMRHandle), DMRDVDMask.getCPtr(pDVDMask));
    return ret;
  }

  /// <summary>
  /// Fills pTrackTimes for the given drive and returns an int status rather than the short used by
  /// the DMR wrappers.
  /// </summary>
  public static int ReadTrackTimesFromCd(string szCdDriveId, DMRIntArray pTrackTimes) {
    int ret = LassoLowLevelHelpersPINVOKE.ReadTrackTimesFromCd(szCdDriveId, DMRIntArray.getCPtr(pTrackTimes));
    return ret;
  }

  /// <summary>
  /// Returns a TOC string built from the given directory, suitable as the pDVDTOC argument of the
  /// DVD request and submit wrappers.
  /// </summary>
  public static string CreateDVDTOCFromPath(string szPathToIFOs) {
    string ret = LassoLowLevelHelpersPINVOKE.CreateDVDTOCFromPath(szPathToIFOs);
    return ret;
  }

  public static string CreateBlurayTOCFromPath(string szPathToAACSDir) {
    string ret = LassoLowLevelHelpersPINVOKE.CreateBlurayTOCFromPath(szPathToAACSDir);
    return ret;
  }

  /// <summary>
  /// The engine enum goes out as an int, and the int result is cast back to
  /// InetSendRecvResultCode_e unvalidated. The request is read from pRequestData and the reply
  /// lands in pResponseData.
  /// </summary>
  public static InetSendRecvResultCode_e InetSendRecv(string szUri, InetSendRecvEngine_e eSendRecvEngine, int nTimeout, DMRRequestData pRequestData, DMRResponseData pResponseData) {
    InetSendRecvResultCode_e ret = (InetSendRecvResultCode_e)LassoLowLevelHelpersPINVOKE.InetSendRecv(szUri, (int)eSendRecvEngine, nTimeout, DMRRequestData.getCPtr(pRequestData), DMRResponseData.getCPtr(pResponseData));
    return ret;
  }

  /// <summary>
  /// The file type hint travels as an int, and the native return code is cast to
  /// FingerprintGeneratorReturnCodes_e without range checks.
  /// </summary>
  public static FingerprintGeneratorReturnCodes_e DMRGenerateFingerprintFromFilePath(DMRHandle pDMRHandle, string szFile, FingerprintGeneratorFileTypeHint_e eFileTypeHint, DMRExtraFingerprintData pExtraFingerprintData) {
    FingerprintGeneratorReturnCodes_e ret = (FingerprintGeneratorReturnCodes_e)LassoLowLevelHelpersPINVOKE.DMRGenerateFingerprintFromFilePath(DMRHandle.getCPtr(pDMRHandle), szFile, (int)eFileTypeHint, DMRExtraFingerprintData.getCPtr(pExtraFingerprintData));
    return ret;
  }

  public static string GetDMRResponseDataUtf8Xml(DMRResponseData obj, ref int INOUT) {
    // Whatever the caller passed in is discarded: INOUT is reset to 0, then the native call writes
    // the byte length into it. That length, not a terminator, bounds the UTF-8 decoding, and the
    // caller gets it back through the ref parameter.
    INOUT = new int();
    IntPtr tmp = LassoLowLevelHelpersPINVOKE.GetDMRResponseDataUtf8Xml(DMRResponseData.getCPtr(obj), ref INOUT);
    string __ret = StringConverter.FromUtf8StringIntPtr(tmp, INOUT);
    return __ret;
  }

  public static string GetDMRResponseDataLiteralString(DMRResponseData obj, ref int INOUT) {
    // Same as the UTF-8 variant, except the bytes are decoded with FromCharArrayIntPtr over the
    // returned length.
    INOUT = new int();
    IntPtr tmp = LassoLowLevelHelpersPINVOKE.GetDMRResponseDataLiteralString(DMRResponseData.getCPtr(obj), ref INOUT);
    string __ret = StringConverter.FromCharArrayIntPtr(tmp, INOUT);
    return __ret;
  }

}

}
