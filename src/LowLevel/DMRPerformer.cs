/*
 * Wraps a native performer record so managed code can read and write its fields through
 * LassoLowLevelHelpersPINVOKE, passing the address held in swigCPtr on every call. Short fields
 * are forwarded as they are. Text fields go through a temporary DMRValueLength made by
 * StringConverter. Many list-like fields come as a pointer property, a separate short length
 * property and a Get…At(index) accessor, and each read returns a fresh non-owning wrapper or null.
 * The native record is deleted by Dispose or the finalizer only when the constructor was given
 * ownership. After Dispose the address is zero, and later calls forward that zero address.
 */
namespace NORDEVEX.Lasso.LowLevel {
    using System;
    using System.Runtime.InteropServices;
    
    internal class DMRPerformer : IDisposable {
        /// <summary>
        /// Address of the native performer; HandleRef keeps this wrapper reachable for the duration
        /// of each native call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the native performer; true only for instances made by
        /// the public constructor or created with cMemoryOwn true.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Passing false here gives a view over a record owned elsewhere, and disposing that view
        /// never deletes it.
        /// </summary>
        internal DMRPerformer(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Null becomes a zero address, letting callers pass an absent performer to native code
        /// without a separate check.
        /// </summary>
        internal static HandleRef getCPtr(DMRPerformer obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Only reached when Dispose was not called, since Dispose calls GC.SuppressFinalize.
        /// </summary>
        ~DMRPerformer() {
            Dispose();
        }
        
        /// <summary>
        /// Safe to call more than once in the sense shown here: the first call clears ownership and
        /// the address, so later calls find a zero handle and skip the delete.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    LassoLowLevelHelpersPINVOKE.delete_DMRPerformer(swigCPtr);
                }
                // Reset runs for owning and non-owning wrappers alike, so any property used after
                // Dispose sends a zero address to native.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// A plain short forwarded both ways; this wrapper gives no meaning to particular values.
        /// </summary>
        public short nIsPerson {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nIsPerson_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nIsPerson_get(swigCPtr);
                return ret;
            }
        }
        
        public string pPerformerID {
            set {
                // The string is converted to a temporary DMRValueLength, its address is passed to
                // native, and the temporary is disposed as soon as the using block exits.
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pPerformerID_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pPerformerID_get(swigCPtr);
                // A zero address from native is turned into a null wrapper, which is still passed
                // to FromDMRValueLength; a non-zero one is wrapped without ownership.
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        public string pPerformerName {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pPerformerName_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pPerformerName_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        /// <summary>
        /// Read and written through entry points separate from pPerformerName, so setting one never
        /// updates the other here.
        /// </summary>
        public string pPerformerNameYOMI {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pPerformerNameYOMI_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pPerformerNameYOMI_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        public string pPerformerKeyName {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pPerformerKeyName_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pPerformerKeyName_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        /// <summary>
        /// pGenreCode and pGenreDesc have separate native setters, and this class does not keep
        /// them consistent with each other.
        /// </summary>
        public string pGenreCode {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pGenreCode_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pGenreCode_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        public string pGenreDesc {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pGenreDesc_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pGenreDesc_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        /// <summary>
        /// Setting passes only the address of the given DMRValuePair, or zero for null.
        /// nStylesLength is not updated to match.
        /// </summary>
        public DMRValuePair pStyles {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pStyles_set(swigCPtr, DMRValuePair.getCPtr(value));
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pStyles_get(swigCPtr);
                // Each read creates a new wrapper, so two reads give two distinct managed objects;
                // none of them owns native memory.
                DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
                return ret;
            }
        }
        
        /// <summary>
        /// Length companion to pStyles; it is written separately, and nothing here checks it
        /// against the data pStyles points to.
        /// </summary>
        public short nStylesLength {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nStylesLength_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nStylesLength_get(swigCPtr);
                return ret;
            }
        }
        
        /// <summary>
        /// pBiography and pBiographyLinked are distinct native fields with their own getters and
        /// setters.
        /// </summary>
        public string pBiography {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pBiography_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pBiography_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        public string pBiographyLinked {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pBiographyLinked_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pBiographyLinked_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        /// <summary>
        /// Exposed as one string even though nYearsActiveLength and GetYearActiveAt treat the data
        /// as indexed entries; each path uses its own native call.
        /// </summary>
        public string pYearsActive {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pYearsActive_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pYearsActive_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        /// <summary>
        /// Short length with range -32768 to 32767; nothing here ties it to the text in
        /// pYearsActive.
        /// </summary>
        public short nYearsActiveLength {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nYearsActiveLength_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nYearsActiveLength_get(swigCPtr);
                return ret;
            }
        }
        
        /// <summary>
        /// Date-like text is passed through as a string and is not parsed or validated by this
        /// wrapper.
        /// </summary>
        public string pBirth {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pBirth_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pBirth_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        public string pBirthPlace {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pBirthPlace_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pBirthPlace_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        public string pDeath {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pDeath_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pDeath_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        /// <summary>
        /// Same string round-trip as the other text fields: a temporary DMRValueLength going in,
        /// and a non-owning one coming out.
        /// </summary>
        public string pDeathPlace {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pDeathPlace_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pDeathPlace_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        /// <summary>
        /// Setting hands over only the address of the given DMRShortAlbum (zero for null). The
        /// wrapper object is not stored, and nAlbumsLength must be set separately.
        /// </summary>
        public DMRShortAlbum pAlbums {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pAlbums_set(swigCPtr, DMRShortAlbum.getCPtr(value));
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pAlbums_get(swigCPtr);
                // A zero address gives null, so callers must check before use; a non-zero address
                // gives a non-owning DMRShortAlbum.
                DMRShortAlbum ret = (cPtr == IntPtr.Zero) ? null : new DMRShortAlbum(cPtr, false);
                return ret;
            }
        }
        
        /// <summary>
        /// Count paired with pAlbums and written independently of it, for example setting 3 here
        /// changes no album data.
        /// </summary>
        public short nAlbumsLength {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nAlbumsLength_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nAlbumsLength_get(swigCPtr);
                return ret;
            }
        }
        
        /// <summary>
        /// Works like pAlbums but with DMRShortDVD, and is paired with nDVDsLength.
        /// </summary>
        public DMRShortDVD pDVDs {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pDVDs_set(swigCPtr, DMRShortDVD.getCPtr(value));
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pDVDs_get(swigCPtr);
                DMRShortDVD ret = (cPtr == IntPtr.Zero) ? null : new DMRShortDVD(cPtr, false);
                return ret;
            }
        }
        
        public short nDVDsLength {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nDVDsLength_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nDVDsLength_get(swigCPtr);
                return ret;
            }
        }
        
        /// <summary>
        /// Labels read as a single string here, while GetLabelAt fetches one entry by index through
        /// a different native call.
        /// </summary>
        public string pLabels {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pLabels_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pLabels_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        /// <summary>
        /// Length for the label entries; its value is forwarded unchanged and is not checked
        /// against pLabels.
        /// </summary>
        public short nLabelsLength {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nLabelsLength_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nLabelsLength_get(swigCPtr);
                return ret;
            }
        }
        
        /// <summary>
        /// Points at DMRValuePairYOMI entries, with the count kept in nMembersLength and single
        /// entries reached through GetMemberAt.
        /// </summary>
        public DMRValuePairYOMI pMembers {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pMembers_set(swigCPtr, DMRValuePairYOMI.getCPtr(value));
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pMembers_get(swigCPtr);
                DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
                return ret;
            }
        }
        
        public short nMembersLength {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nMembersLength_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nMembersLength_get(swigCPtr);
                return ret;
            }
        }
        
        /// <summary>
        /// Same pointer-plus-length pattern as pMembers, with the count in nSimilarArtistsLength
        /// and single entries through GetSimilarAt.
        /// </summary>
        public DMRValuePairYOMI pSimilarArtists {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pSimilarArtists_set(swigCPtr, DMRValuePairYOMI.getCPtr(value));
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pSimilarArtists_get(swigCPtr);
                DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
                return ret;
            }
        }
        
        public short nSimilarArtistsLength {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nSimilarArtistsLength_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nSimilarArtistsLength_get(swigCPtr);
                return ret;
            }
        }
        
        /// <summary>
        /// Passed through as plain text; this wrapper does not check the value's format.
        /// </summary>
        public string pImageURL {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pImageURL_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pImageURL_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        /// <summary>
        /// Paired with nInfluencesLength and GetInfluenceAt; setting null sends a zero address.
        /// </summary>
        public DMRValuePairYOMI pInfluences {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pInfluences_set(swigCPtr, DMRValuePairYOMI.getCPtr(value));
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pInfluences_get(swigCPtr);
                DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
                return ret;
            }
        }
        
        public short nInfluencesLength {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nInfluencesLength_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nInfluencesLength_get(swigCPtr);
                return ret;
            }
        }
        
        /// <summary>
        /// Paired with nFollowersLength and GetFollowerAt; reading gives null when native returns a
        /// zero address.
        /// </summary>
        public DMRValuePairYOMI pFollowers {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pFollowers_set(swigCPtr, DMRValuePairYOMI.getCPtr(value));
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pFollowers_get(swigCPtr);
                DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
                return ret;
            }
        }
        
        public short nFollowersLength {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nFollowersLength_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nFollowersLength_get(swigCPtr);
                return ret;
            }
        }
        
        /// <summary>
        /// Uses DMRValuePair like pStyles, with nTonesLength as its count and GetToneAt for single
        /// entries.
        /// </summary>
        public DMRValuePair pTones {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pTones_set(swigCPtr, DMRValuePair.getCPtr(value));
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pTones_get(swigCPtr);
                DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
                return ret;
            }
        }
        
        public short nTonesLength {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nTonesLength_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nTonesLength_get(swigCPtr);
                return ret;
            }
        }
        
        /// <summary>
        /// Short forwarded without translation; no mapping from numbers to languages exists in this
        /// class.
        /// </summary>
        public short nLanguage {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nLanguage_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nLanguage_get(swigCPtr);
                return ret;
            }
        }
        
        /// <summary>
        /// Short forwarded without translation, like nLanguage.
        /// </summary>
        public short nCountry {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nCountry_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nCountry_get(swigCPtr);
                return ret;
            }
        }
        
        /// <summary>
        /// Stored apart from pPerformerID, and each has its own native getter and setter.
        /// </summary>
        public string pGarneliaPerformerID {
            set {
                using (DMRValueLength tempvalue = StringConverter.ToDMRValueLength(value, false)) {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pGarneliaPerformerID_set(swigCPtr, DMRValueLength.getCPtr(tempvalue));
                }
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pGarneliaPerformerID_get(swigCPtr);
                using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                    return StringConverter.FromDMRValueLength(tempvalue); 
                }
            }
        }
        
        /// <summary>
        /// Paired with nGarneliaAttributeLen, and single entries are reached with GetAttributeAt.
        /// </summary>
        public DMRGarneliaAttribute pGarneliaAttribute {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_pGarneliaAttribute_set(swigCPtr, DMRGarneliaAttribute.getCPtr(value));
            }
            get {
                IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_pGarneliaAttribute_get(swigCPtr);
                DMRGarneliaAttribute ret = (cPtr == IntPtr.Zero) ? null : new DMRGarneliaAttribute(cPtr, false);
                return ret;
            }
        }
        
        /// <summary>
        /// Count for pGarneliaAttribute, limited to the short range and written independently.
        /// </summary>
        public short nGarneliaAttributeLen {
            set {
                LassoLowLevelHelpersPINVOKE.DMRPerformer_nGarneliaAttributeLen_set(swigCPtr, value);
            }
            get {
                short ret = LassoLowLevelHelpersPINVOKE.DMRPerformer_nGarneliaAttributeLen_get(swigCPtr);
                return ret;
            }
        }
        
        /// <summary>
        /// The index goes to native unchanged with no managed bounds check; a zero address comes
        /// back as null.
        /// </summary>
        public DMRValuePair GetStyleAt(int index) {
            IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_GetStyleAt(swigCPtr, index);
            DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// Indexed counterpart of pYearsActive: the native entry at index is wrapped without
        /// ownership and converted to a string.
        /// </summary>
        public string GetYearActiveAt(int index) {
            IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_GetYearActiveAt(swigCPtr, index);
            using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                return StringConverter.FromDMRValueLength(tempvalue); 
            }
        }
        
        /// <summary>
        /// Indexed counterpart of pLabels, converted to a string in the same way as
        /// GetYearActiveAt.
        /// </summary>
        public string GetLabelAt(int index) {
            IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_GetLabelAt(swigCPtr, index);
            using (DMRValueLength tempvalue = (cPtr == IntPtr.Zero) ? null : new DMRValueLength(cPtr, false)) {
                return StringConverter.FromDMRValueLength(tempvalue); 
            }
        }
        
        /// <summary>
        /// Returns a non-owning DMRShortAlbum for the entry at index, or null for a zero address;
        /// disposing it leaves the performer's data in place.
        /// </summary>
        public DMRShortAlbum GetAlbumAt(int index) {
            IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_GetAlbumAt(swigCPtr, index);
            DMRShortAlbum ret = (cPtr == IntPtr.Zero) ? null : new DMRShortAlbum(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// Like GetAlbumAt, but for the DVD entries.
        /// </summary>
        public DMRShortDVD GetDvdAt(int index) {
            IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_GetDvdAt(swigCPtr, index);
            DMRShortDVD ret = (cPtr == IntPtr.Zero) ? null : new DMRShortDVD(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// Returns the member entry at index as a non-owning wrapper; the index is not compared
        /// with nMembersLength here.
        /// </summary>
        public DMRValuePairYOMI GetMemberAt(int index) {
            IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_GetMemberAt(swigCPtr, index);
            DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// Reads from the similar-artist entries, with the same null and ownership rules as
        /// GetMemberAt.
        /// </summary>
        public DMRValuePairYOMI GetSimilarAt(int index) {
            IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_GetSimilarAt(swigCPtr, index);
            DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// Reads from the influence entries, with the same null and ownership rules.
        /// </summary>
        public DMRValuePairYOMI GetInfluenceAt(int index) {
            IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_GetInfluenceAt(swigCPtr, index);
            DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// Reads from the follower entries, with the same null and ownership rules.
        /// </summary>
        public DMRValuePairYOMI GetFollowerAt(int index) {
            IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_GetFollowerAt(swigCPtr, index);
            DMRValuePairYOMI ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePairYOMI(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// Returns a DMRValuePair rather than the YOMI type, matching pTones.
        /// </summary>
        public DMRValuePair GetToneAt(int index) {
            IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_GetToneAt(swigCPtr, index);
            DMRValuePair ret = (cPtr == IntPtr.Zero) ? null : new DMRValuePair(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// Returns the entry at index as a non-owning DMRGarneliaAttribute, or null when native
        /// gives a zero address.
        /// </summary>
        public DMRGarneliaAttribute GetAttributeAt(int index) {
            IntPtr cPtr = LassoLowLevelHelpersPINVOKE.DMRPerformer_GetAttributeAt(swigCPtr, index);
            DMRGarneliaAttribute ret = (cPtr == IntPtr.Zero) ? null : new DMRGarneliaAttribute(cPtr, false);
            return ret;
        }
        
        /// <summary>
        /// Allocates a new native performer and takes ownership, so it must be disposed, or left to
        /// the finalizer, to release the native record.
        /// </summary>
        public DMRPerformer() : this(LassoLowLevelHelpersPINVOKE.new_DMRPerformer(), true) {
        }
        
    }
    
}
