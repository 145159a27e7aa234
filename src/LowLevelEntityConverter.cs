/*
 * Translates between the high-level entities (albums, discs, tracks, performers, DVDs,
 * fingerprints) and the DMR low-level structures, in both directions, and also maps request masks,
 * enums, cultures and error codes. The readers, all named Convert, walk each low-level count
 * field, fetch every element by index inside a using block, convert it recursively and add it to
 * the high-level collection. The writers go through CopyConvert, which allocates a low-level array
 * from a collection count, sets the matching length field and fills each slot in place. Most
 * object conversions log and return null on any exception, while every CopyConvert logs and
 * rethrows, so the Convert wrapper around it turns a nested failure into a null result. Cultures
 * travel as two characters packed into one short for the language and another for the country. All
 * methods are static and share only the logger.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using NORDEVEX.Lasso.LowLevel;
using log4net;

namespace NORDEVEX.Lasso
{
    /// <summary>Helpers class to convert low-level entities to high-level
    /// entities and vice versa.</summary>
    internal sealed class LowLevelEntityConverter
    {
        #region convert mask
        /// <summary>
        /// Turns the flag enum into a DMRAlbumMask whose byte fields are 1 for each requested flag
        /// and 0 otherwise. A mask equal to All gives null instead of an object with every byte
        /// set, while any other value, None included, gives a filled object. For example Id | Title
        /// sets albumID and title to 1 and every other field to 0.
        /// </summary>
        public static DMRAlbumMask Convert(AlbumMasks mask)
        {
            if (AlbumMasks.All == mask) {
                return null;
            }

            DMRAlbumMask dmrMask = new DMRAlbumMask();

            // Each line tests one flag with a bitwise AND against zero. Field names do not always
            // follow flag names, for example Length drives time and IsNORDEVEXPick drives pick, so
            // a new flag needs its own line here or it is never sent.
            dmrMask.albumID = ((mask & AlbumMasks.Id) != 0) ? (byte)1 : (byte)0;
            dmrMask.artistID = ((mask & AlbumMasks.ArtistId) != 0) ? (byte)1 : (byte)0;
            dmrMask.artistKeyName = ((mask & AlbumMasks.ArtistKeyName) != 0) ? (byte)1 : (byte)0;
            dmrMask.artistName = ((mask & AlbumMasks.ArtistName) != 0) ? (byte)1 : (byte)0;
            dmrMask.artistNameYOMI = ((mask & AlbumMasks.ArtistNameYomi) != 0) ? (byte)1 : (byte)0;
            dmrMask.classicaldata = ((mask & AlbumMasks.ClassicalData) != 0) ? (byte)1 : (byte)0;
            dmrMask.copyright = ((mask & AlbumMasks.Copyright) != 0) ? (byte)1 : (byte)0;
            dmrMask.credits = ((mask & AlbumMasks.Credits) != 0) ? (byte)1 : (byte)0;
            dmrMask.date = ((mask & AlbumMasks.Date) != 0) ? (byte)1 : (byte)0;
            dmrMask.discs = ((mask & AlbumMasks.Discs) != 0) ? (byte)1 : (byte)0;
            dmrMask.flags = ((mask & AlbumMasks.Flags) != 0) ? (byte)1 : (byte)0;
            dmrMask.genre = ((mask & AlbumMasks.Genre) != 0) ? (byte)1 : (byte)0;
            dmrMask.imageURL = ((mask & AlbumMasks.ImageUri) != 0) ? (byte)1 : (byte)0;
            dmrMask.keyTitle = ((mask & AlbumMasks.KeyTitle) != 0) ? (byte)1 : (byte)0;
            dmrMask.metastyle = ((mask & AlbumMasks.MetaStyle) != 0) ? (byte)1 : (byte)0;
            dmrMask.numDiscs = ((mask & AlbumMasks.DiscCount) != 0) ? (byte)1 : (byte)0;
            dmrMask.pick = ((mask & AlbumMasks.IsNORDEVEXPick) != 0) ? (byte)1 : (byte)0;
            dmrMask.rating = ((mask & AlbumMasks.Rating) != 0) ? (byte)1 : (byte)0;
            dmrMask.releases = ((mask & AlbumMasks.Releases) != 0) ? (byte)1 : (byte)0;
            dmrMask.review = ((mask & AlbumMasks.Review) != 0) ? (byte)1 : (byte)0;
            dmrMask.similarAlbums = ((mask & AlbumMasks.Similar) != 0) ? (byte)1 : (byte)0;
            dmrMask.styles = ((mask & AlbumMasks.Styles) != 0) ? (byte)1 : (byte)0;
            dmrMask.themes = ((mask & AlbumMasks.Themes) != 0) ? (byte)1 : (byte)0;
            dmrMask.thirdPartyID = ((mask & AlbumMasks.ThirdPartyId) != 0) ? (byte)1 : (byte)0;
            dmrMask.time = ((mask & AlbumMasks.Length) != 0) ? (byte)1 : (byte)0;
            dmrMask.title = ((mask & AlbumMasks.Title) != 0) ? (byte)1 : (byte)0;
            dmrMask.titleYOMI = ((mask & AlbumMasks.TitleYomi) != 0) ? (byte)1 : (byte)0;
            dmrMask.tones = ((mask & AlbumMasks.Tones) != 0) ? (byte)1 : (byte)0;
            // GarneliaAlbumID fills the field named garneliaMusicID, which is the same field name
            // the track mask fills from GarneliaTrackID.
            dmrMask.garneliaMusicID = ((mask & AlbumMasks.GarneliaAlbumID) != 0) ? (byte)1 : (byte)0;
            dmrMask.garneliaAttribute = ((mask & AlbumMasks.GarneliaAttributes) != 0) ? (byte)1 : (byte)0;

            return dmrMask;
        }

        /// <summary>
        /// Uses the same scheme as the album mask: All gives null, and any other value sets one
        /// byte per DvdMasks flag. Several fields are named differently from their flags, such as
        /// amgrating from Rating, runtime from Length, dvdimage from ImageUri and dvID from Id.
        /// </summary>
        public static DMRDVDMask Convert(DvdMasks mask)
        {
            if (DvdMasks.All == mask) {
                return null;
            }

            DMRDVDMask dmrMask = new DMRDVDMask();

            dmrMask.amgrating = (((mask & DvdMasks.Rating) != 0) ? (byte)1 : (byte)0);
            dmrMask.aspectratios = (((mask & DvdMasks.AspectRatios) != 0) ? (byte)1 : (byte)0);
            dmrMask.cast = (((mask & DvdMasks.Cast) != 0) ? (byte)1 : (byte)0);
            dmrMask.directors = (((mask & DvdMasks.Director) != 0) ? (byte)1 : (byte)0);
            dmrMask.discnumber = (((mask & DvdMasks.DiscNumber) != 0) ? (byte)1 : (byte)0);
            dmrMask.discs = (((mask & DvdMasks.Discs) != 0) ? (byte)1 : (byte)0);
            dmrMask.disctitle = (((mask & DvdMasks.DiscTitle) != 0) ? (byte)1 : (byte)0);
            dmrMask.dvddescription = (((mask & DvdMasks.Description) != 0) ? (byte)1 : (byte)0);
            dmrMask.dvddisckeytitle = (((mask & DvdMasks.DvdDiscKeyTitle) != 0) ? (byte)1 : (byte)0);
            dmrMask.dvdimage = (((mask & DvdMasks.ImageUri) != 0) ? (byte)1 : (byte)0);
            dmrMask.dvdkeytitle = (((mask & DvdMasks.DvdKeyTitle) != 0) ? (byte)1 : (byte)0);
            dmrMask.dvdreleasedate = (((mask & DvdMasks.ReleaseDate) != 0) ? (byte)1 : (byte)0);
            dmrMask.dvdtitle = (((mask & DvdMasks.DvdTitle) != 0) ? (byte)1 : (byte)0);
            dmrMask.dvID = (((mask & DvdMasks.Id) != 0) ? (byte)1 : (byte)0);
            dmrMask.features = (((mask & DvdMasks.Features) != 0) ? (byte)1 : (byte)0);
            dmrMask.flags = (((mask & DvdMasks.Flags) != 0) ? (byte)1 : (byte)0);
            dmrMask.genre = (((mask & DvdMasks.Genre) != 0) ? (byte)1 : (byte)0);
            dmrMask.keywords = (((mask & DvdMasks.Keywords) != 0) ? (byte)1 : (byte)0);
            dmrMask.mpaa = (((mask & DvdMasks.Mpaa) != 0) ? (byte)1 : (byte)0);
            dmrMask.numdiscs = (((mask & DvdMasks.DiscCount) != 0) ? (byte)1 : (byte)0);
            dmrMask.producers = (((mask & DvdMasks.Producer) != 0) ? (byte)1 : (byte)0);
            dmrMask.regioncodes = (((mask & DvdMasks.RegionCodes) != 0) ? (byte)1 : (byte)0);
            dmrMask.review = (((mask & DvdMasks.Review) != 0) ? (byte)1 : (byte)0);
            dmrMask.runtime = (((mask & DvdMasks.Length) != 0) ? (byte)1 : (byte)0);
            dmrMask.screenformats = (((mask & DvdMasks.ScreenFormats) != 0) ? (byte)1 : (byte)0);
            dmrMask.side1 = (((mask & DvdMasks.SideOne) != 0) ? (byte)1 : (byte)0);
            dmrMask.side2 = (((mask & DvdMasks.SideTwo) != 0) ? (byte)1 : (byte)0);
            dmrMask.similardvds = (((mask & DvdMasks.Similar) != 0) ? (byte)1 : (byte)0);
            dmrMask.soundformats = (((mask & DvdMasks.SoundFormats) != 0) ? (byte)1 : (byte)0);
            dmrMask.studio = (((mask & DvdMasks.Studio) != 0) ? (byte)1 : (byte)0);
            dmrMask.subtitlelanguages = (((mask & DvdMasks.SubtitleLanguages) != 0) ? (byte)1 : (byte)0);
            dmrMask.synopsis = (((mask & DvdMasks.Synopsis) != 0) ? (byte)1 : (byte)0);
            dmrMask.themes = (((mask & DvdMasks.Themes) != 0) ? (byte)1 : (byte)0);
            dmrMask.tones = (((mask & DvdMasks.Tones) != 0) ? (byte)1 : (byte)0);
            dmrMask.upc = (((mask & DvdMasks.Upc) != 0) ? (byte)1 : (byte)0);
            dmrMask.videoID = (((mask & DvdMasks.VideoId) != 0) ? (byte)1 : (byte)0);
            dmrMask.year = (((mask & DvdMasks.Year) != 0) ? (byte)1 : (byte)0);

            return dmrMask;
        }

        /// <summary>
        /// Here the sentinel for a null result is None rather than All, so requesting no fields
        /// yields null, while All is converted like any other combination, one byte per listed
        /// flag.
        /// </summary>
        public static DMRPerformerMask Convert(PerformerMasks mask)
        {
            if (PerformerMasks.None == mask) {
                return null;
            }

            DMRPerformerMask dmrMask = new DMRPerformerMask();

            dmrMask.albums = ((mask & PerformerMasks.Albums) != 0) ? (byte)1 : (byte)0;
            dmrMask.biography = ((mask & PerformerMasks.Biography) != 0) ? (byte)1 : (byte)0;
            dmrMask.birth = ((mask & PerformerMasks.BirthDate) != 0) ? (byte)1 : (byte)0;
            dmrMask.birthPlace = ((mask & PerformerMasks.BirthPlace) != 0) ? (byte)1 : (byte)0;
            dmrMask.death = ((mask & PerformerMasks.DeathDate) != 0) ? (byte)1 : (byte)0;
            dmrMask.deathPlace = ((mask & PerformerMasks.DeathPlace) != 0) ? (byte)1 : (byte)0;
            dmrMask.followers = ((mask & PerformerMasks.Followers) != 0) ? (byte)1 : (byte)0;
            dmrMask.genre = ((mask & PerformerMasks.Genre) != 0) ? (byte)1 : (byte)0;
            dmrMask.imageURL = ((mask & PerformerMasks.ImageUri) != 0) ? (byte)1 : (byte)0;
            dmrMask.influences = ((mask & PerformerMasks.Influences) != 0) ? (byte)1 : (byte)0;
            dmrMask.labels = ((mask & PerformerMasks.Labels) != 0) ? (byte)1 : (byte)0;
            dmrMask.members = ((mask & PerformerMasks.Members) != 0) ? (byte)1 : (byte)0;
            // The Dvds flag fills the field named movies.
            dmrMask.movies = ((mask & PerformerMasks.Dvds) != 0) ? (byte)1 : (byte)0;
            dmrMask.performerID = ((mask & PerformerMasks.Id) != 0) ? (byte)1 : (byte)0;
            dmrMask.performerKeyName = ((mask & PerformerMasks.KeyName) != 0) ? (byte)1 : (byte)0;
            dmrMask.performerName = ((mask & PerformerMasks.Name) != 0) ? (byte)1 : (byte)0;
            dmrMask.performerNameYOMI = ((mask & PerformerMasks.NameYomi) != 0) ? (byte)1 : (byte)0;
            dmrMask.similarArtists = ((mask & PerformerMasks.Similar) != 0) ? (byte)1 : (byte)0;
            dmrMask.styles = ((mask & PerformerMasks.Styles) != 0) ? (byte)1 : (byte)0;
            dmrMask.tones = ((mask & PerformerMasks.Tones) != 0) ? (byte)1 : (byte)0;
            dmrMask.yearsActive = ((mask & PerformerMasks.YearsActive) != 0) ? (byte)1 : (byte)0;
            dmrMask.garneliaPerformerID = ((mask & PerformerMasks.GarneliaPerformerID) != 0) ? (byte)1 : (byte)0;
            dmrMask.garneliaAttribute = ((mask & PerformerMasks.GarneliaAttributes) != 0) ? (byte)1 : (byte)0;

            return dmrMask;
        }

        /// <summary>
        /// As with the performer mask, None gives null and every other value, All included, is
        /// copied flag by flag into a new DMRTrackMask.
        /// </summary>
        public static DMRTrackMask Convert(TrackMasks mask)
        {
            if (TrackMasks.None == mask) {
                return null;
            }

            DMRTrackMask dmrMask = new DMRTrackMask();
            dmrMask.audioSample = ((mask & TrackMasks.AudioSampleUri) != 0) ? (byte)1 : (byte)0;
            dmrMask.classicaldata = ((mask & TrackMasks.ClassicalData) != 0) ? (byte)1 : (byte)0;
            dmrMask.composers = ((mask & TrackMasks.Composers) != 0) ? (byte)1 : (byte)0;
            dmrMask.copyright = ((mask & TrackMasks.Copyright) != 0) ? (byte)1 : (byte)0;
            dmrMask.descriptors = ((mask & TrackMasks.Descriptors) != 0) ? (byte)1 : (byte)0;
            dmrMask.genre = ((mask & TrackMasks.Genre) != 0) ? (byte)1 : (byte)0;
            dmrMask.isrc = ((mask & TrackMasks.Isrc) != 0) ? (byte)1 : (byte)0;
            dmrMask.keyTitle = ((mask & TrackMasks.KeyTitle) != 0) ? (byte)1 : (byte)0;
            dmrMask.performers = ((mask & TrackMasks.Performers) != 0) ? (byte)1 : (byte)0;
            dmrMask.pick = ((mask & TrackMasks.IsNORDEVEXPick) != 0) ? (byte)1 : (byte)0;
            dmrMask.thirdPartyID = ((mask & TrackMasks.ThirdPartyId) != 0) ? (byte)1 : (byte)0;
            dmrMask.time = ((mask & TrackMasks.Length) != 0) ? (byte)1 : (byte)0;
            dmrMask.title = ((mask & TrackMasks.Title) != 0) ? (byte)1 : (byte)0;
            dmrMask.titleYOMI = ((mask & TrackMasks.TitleYomi) != 0) ? (byte)1 : (byte)0;
            // Flags maps to trackFlags here, and AudioSampleUri maps to audioSample.
            dmrMask.trackFlags = ((mask & TrackMasks.Flags) != 0) ? (byte)1 : (byte)0;
            dmrMask.trackID = ((mask & TrackMasks.Id) != 0) ? (byte)1 : (byte)0;
            dmrMask.year = ((mask & TrackMasks.Year) != 0) ? (byte)1 : (byte)0;
            dmrMask.garneliaMusicID = ((mask & TrackMasks.GarneliaTrackID) != 0) ? (byte)1 : (byte)0;

            return dmrMask;
        }
        #endregion

        #region dmr -> hl

        /// <summary>
        /// Reads one credit entry into an AlbumCredit: the credit ID, the role text and a Performer
        /// built from the ID and three name fields. A null input gives null. Any exception is
        /// logged and also gives null, so the album reader may pass null to AddCredit for a failed
        /// entry.
        /// </summary>
        public static AlbumCredit Convert(DMRCredits dmrCredits)
        {
            try {
                if (dmrCredits == null) {
                    return null;
                }

                AlbumCredit credit = new AlbumCredit();
                credit.Id = dmrCredits.pCreditsID;
                // The Garnelia ID is set on the credit itself, not on its Performer.
                credit.GarneliaId = dmrCredits.pGarneliaID;
                credit.Performer = new Performer(dmrCredits.pID, dmrCredits.pName, dmrCredits.pNameYOMI, dmrCredits.pKeyName);
                credit.Role = dmrCredits.pCredits;
                return credit;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRCredits to AlbumCredit.", ex);
                return null;
            }
        }

        /// <summary>
        /// Builds an AlbumDisc from one low-level disc: its length and disc number, then each track
        /// fetched by index, converted and numbered by its position. Each low-level track wrapper
        /// is disposed as soon as the Track has been built from it, before the next index is
        /// fetched.
        /// </summary>
        public static AlbumDisc Convert(DMRCDMedia dmrCdMedia)
        {
            try {
                if (dmrCdMedia == null) {
                    return null;
                }

                AlbumDisc disc = new AlbumDisc();
                disc.Length = dmrCdMedia.nTime;
                disc.Number = dmrCdMedia.nMediaNumber;
                for (int i = 0; i < dmrCdMedia.nTracksLength; i++) {
                    using (DMRTrack dmrTrack = dmrCdMedia.GetTrackAt(i)) {
                        Track track = LowLevelEntityConverter.Convert(dmrTrack);
                        // Track numbers come from the loop position and are 1-based, not read from
                        // any field of the low-level track, so the third entry gets Number 3. If
                        // Convert returns null for a track, this assignment throws and the whole
                        // disc is logged and returned as null.
                        track.Number = i + 1;
                        disc.Tracks.Add(track);
                    }
                }
                return disc;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRCDMedia to AlbumDisc.", ex);
                return null;
            }
        }

        /// <summary>
        /// Fills a fresh DMRCDMedia through CopyConvert. The exception CopyConvert rethrows is
        /// caught here, so a failure anywhere in the disc or its tracks gives null instead of a
        /// partly filled object.
        /// </summary>
        public static DMRCDMedia Convert(AlbumDisc albumDisc)
        {
            try {
                if (albumDisc == null) {
                    return null;
                }

                DMRCDMedia dmrCdMedia = new DMRCDMedia();
                CopyConvert(albumDisc, dmrCdMedia);
                return dmrCdMedia;
            }
            catch (Exception ex) {
                log.Error("Error converting AlbumDisc to DMRCDMedia.", ex);
                return null;
            }
        }

        /// <summary>
        /// Writes an AlbumDisc into an existing DMRCDMedia in place, with length and number cast to
        /// short. A null disc leaves the target unchanged. A failure is logged and rethrown so that
        /// the caller decides what to do with the partly written target.
        /// </summary>
        public static void CopyConvert(AlbumDisc albumDisc, DMRCDMedia dmrCdMedia)
        {
            try {
                if (albumDisc != null) {
                    dmrCdMedia.nTime = (short)albumDisc.Length;
                    dmrCdMedia.nMediaNumber = (short)albumDisc.Number;
                    // Allocation comes before the length field and before GetTrackAt, so every
                    // index from 0 to Count - 1 names a slot that exists. The same allocate, set
                    // length, fill by index order is repeated for every array this class writes.
                    dmrCdMedia.AllocateTracks(albumDisc.Tracks.Count);
                    dmrCdMedia.nTracksLength = (short)albumDisc.Tracks.Count;
                    int index = 0;
                    // A separate index counter runs alongside the foreach because the collection
                    // is enumerated, not indexed, and tracks land in the order it yields them.
                    // Track numbers are not written, since the reverse conversion derives them
                    // from position.
                    foreach (Track track in albumDisc.Tracks) {
                        using (DMRTrack dmrTrack = dmrCdMedia.GetTrackAt(index)) {
                            LowLevelEntityConverter.CopyConvert(track, dmrTrack);
                        }
                        ++index;
                    }
                }
            }
            catch (Exception ex) {
                log.Error("Error converting AlbumDisc to DMRCDMedia.", ex);
                throw;
            }
        }

        /// <summary>
        /// Copies the composition and performance dates, the part and the work, and turns each
        /// conductor entry into a Performer through PerformerFromValuePairYomi, which keeps the
        /// Garnelia ID. Null gives null and any failure is logged and gives null.
        /// </summary>
        public static ClassicalTrackData Convert(DMRCTrackData dmrCTrackData)
        {
            try {
                if (dmrCTrackData == null) {
                    return null;
                }

                ClassicalTrackData data = new ClassicalTrackData();
                data.CompositionDate = dmrCTrackData.pCompositionDate;
                for (int i = 0; i < dmrCTrackData.nConductorCount; i++) {
                    using (DMRValuePairYOMI pair = dmrCTrackData.GetConductorAt(i)) {
                        data.Conductors.Add(LowLevelEntityConverter.PerformerFromValuePairYomi(pair));
                    }
                }
                data.Part = dmrCTrackData.pPart;
                data.PerformanceDate = dmrCTrackData.pPerformanceDate;
                data.Work = dmrCTrackData.pWork;

                return data;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRCTrackData to ClassicalTrackData.", ex);
                return null;
            }
        }

        /// <summary>
        /// Builds a new DMRCTrackData, which CopyConvert(Track) then stores in pClassicalData.
        /// Conductors are written through CopyToValuePairYOMI, so their Garnelia IDs are not
        /// carried into the pairs. On any failure the result is null.
        /// </summary>
        public static DMRCTrackData Convert(ClassicalTrackData classicalTrackData)
        {
            try {
                if (classicalTrackData == null) {
                    return null;
                }

                DMRCTrackData dmrTrackData = new DMRCTrackData();
                dmrTrackData.pCompositionDate = classicalTrackData.CompositionDate;
                dmrTrackData.AllocateConductors(classicalTrackData.Conductors.Count);
                dmrTrackData.nConductorCount = (short)classicalTrackData.Conductors.Count;
                int index = 0;
                foreach (Performer conductor in classicalTrackData.Conductors) {
                    using (DMRValuePairYOMI dmrValuePairYomi = dmrTrackData.GetConductorAt(index)) {
                        CopyToValuePairYOMI(conductor, dmrValuePairYomi);
                    }
                    ++index;
                }
                dmrTrackData.pPart = classicalTrackData.Part;
                dmrTrackData.pPerformanceDate = classicalTrackData.PerformanceDate;
                dmrTrackData.pWork = classicalTrackData.Work;

                return dmrTrackData;
            }
            catch (Exception ex) {
                log.Error("Error converting ClassicalTrackData to DMRCTrackData.", ex);
                return null;
            }
        }

        /// <summary>
        /// Copies one track descriptor field by field: description text, ID, type and weight.
        /// </summary>
        public static TrackDescriptor Convert(DMRTrackDescriptor dmrTrackDescriptor)
        {
            try {
                if (dmrTrackDescriptor == null) {
                    return null;
                }

                TrackDescriptor descriptor = new TrackDescriptor();
                descriptor.Description = dmrTrackDescriptor.pDescription;
                descriptor.Id = dmrTrackDescriptor.pDescriptorID;
                descriptor.Type = dmrTrackDescriptor.pDescriptorType;
                descriptor.Weight = dmrTrackDescriptor.nWeight;

                return descriptor;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRTrackDescriptor to TrackDescriptor.", ex);
                return null;
            }
        }

        /// <summary>
        /// Builds a Track from a DMRTrack. Scalar fields are copied directly, composers and
        /// performers become Performers with Garnelia IDs, descriptors are converted one by one,
        /// classical data goes through its own Convert, and the culture is rebuilt from the packed
        /// language and country. Any exception logs and returns null.
        /// </summary>
        public static Track Convert(DMRTrack dmrTrack)
        {
            try {
                if (dmrTrack == null) {
                    return null;
                }

                Track track = new Track();
                track.AudioSampleUri = dmrTrack.pAudioSample;
                // The classical data wrapper is disposed once converted. When the track has none,
                // the using statement accepts null and Convert returns null, so ClassicalData
                // stays null.
                using (DMRCTrackData dmrCTrackData = dmrTrack.pClassicalData) {
                    track.ClassicalData = LowLevelEntityConverter.Convert(dmrCTrackData);
                }
                for (int i = 0; i < dmrTrack.nComposersLength; i++) {
                    using (DMRValuePairYOMI pair = dmrTrack.GetComposerAt(i)) {
                        track.Composers.Add(LowLevelEntityConverter.PerformerFromValuePairYomi(pair));
                    }
                }
                track.Copyright = dmrTrack.pCopyright;
                // Both codes go through CultureFromDMRLanguageAndCountry, so a language of zero or
                // less leaves Culture null whatever the country holds.
                track.Culture = CultureFromDMRLanguageAndCountry(dmrTrack.nLanguage, dmrTrack.nCountry);
                for (int i = 0; i < dmrTrack.nDescriptorsLength; i++) {
                    using (DMRTrackDescriptor dmrTrackDescriptor = dmrTrack.GetDescriptorAt(i)) {
                        track.AddDescriptor(LowLevelEntityConverter.Convert(dmrTrackDescriptor));
                    }
                }
                // A new Genre is always built, even when code and description are empty, so Genre
                // is never null after this conversion.
                track.Genre = new Genre(dmrTrack.pGenreCode, dmrTrack.pGenreDesc);
                track.Id = dmrTrack.pTrackID;
                // Any positive pick value counts as true, and zero or a negative value counts as
                // false.
                track.IsNORDEVEXPick = dmrTrack.nPick > 0;
                track.Isrc = dmrTrack.pISRC;
                track.KeyTitle = dmrTrack.pKeyTitle;
                track.Length = dmrTrack.nTime;
                for (int i = 0; i < dmrTrack.nPerformersLength; i++) {
                    using (DMRValuePairYOMI pair = dmrTrack.GetPerformerAt(i)) {
                        track.Performers.Add(LowLevelEntityConverter.PerformerFromValuePairYomi(pair));
                    }
                }
                track.RecordingId = dmrTrack.nRecordingID;
                track.Title = dmrTrack.pTitle;
                track.TitleYomi = dmrTrack.pTitleYOMI;
                track.ThirdPartyId = dmrTrack.pThirdPartyID;
                track.GarneliaId = dmrTrack.pGarneliaTrackID;

                return track;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRTrack to Track.", ex);
                return null;
            }
        }

        /// <summary>
        /// Fills a new DMRTrack through CopyConvert, and turns the rethrown error into a logged
        /// null result.
        /// </summary>
        public static DMRTrack Convert(Track track)
        {
            try {
                if (track == null) {
                    return null;
                }

                DMRTrack dmrTrack = new DMRTrack();
                CopyConvert(track, dmrTrack);
                return dmrTrack;
            }
            catch (Exception ex) {
                log.Error("Error converting Track to DMRTrack.", ex);
                return null;
            }
        }

        public static void CopyConvert(Track track, DMRTrack dmrTrack)
        {
            try {
                if (track != null) {
                    // The nested conversion builds a fresh DMRCTrackData. A null ClassicalData
                    // stores null, and a failed conversion also stores null because that Convert
                    // logs and swallows its own errors.
                    dmrTrack.pClassicalData = LowLevelEntityConverter.Convert(track.ClassicalData);
                    dmrTrack.AllocateComposers(track.Composers.Count);
                    dmrTrack.nComposersLength = (short)track.Composers.Count;
                    int index = 0;
                    foreach (Performer composer in track.Composers) {
                        using (DMRValuePairYOMI dmrValuePairYomi = dmrTrack.GetComposerAt(index)) {
                            LowLevelEntityConverter.CopyToValuePairYOMI(composer, dmrValuePairYomi);
                        }
                        ++index;
                    }
                    // Language and country are packed from the same culture. A null culture writes
                    // 0 for both, and a neutral culture such as "en" gives a language but country
                    // 0.
                    dmrTrack.nLanguage = LowLevelEntityConverter.DMRLanguageFromCulture(track.Culture);
                    dmrTrack.nCountry = LowLevelEntityConverter.DMRCountryFromCulture(track.Culture);
                    dmrTrack.pISRC = track.Isrc;
                    dmrTrack.nTime = (short)track.Length;
                    dmrTrack.AllocatePerformers(track.Performers.Count);
                    dmrTrack.nPerformersLength = (short)track.Performers.Count;
                    index = 0;
                    foreach (Performer performer in track.Performers) {
                        using (DMRValuePairYOMI dmrValuePairYomi = dmrTrack.GetPerformerAt(index)) {
                            LowLevelEntityConverter.CopyToValuePairYOMI(performer, dmrValuePairYomi);
                        }
                        ++index;
                    }
                    dmrTrack.nRecordingID = track.RecordingId;
                    dmrTrack.pTitle = track.Title;
                    dmrTrack.pTitleYOMI = track.TitleYomi;
                    dmrTrack.pThirdPartyID = track.ThirdPartyId;
                    // Genre is optional on the high-level side; when it is null, both genre fields
                    // keep their earlier values instead of being cleared.
                    if (track.Genre != null) {
                        dmrTrack.pGenreCode = track.Genre.Code;
                        dmrTrack.pGenreDesc = track.Genre.Description;
                    }
                    // Unlike the album writer, this copies the Garnelia track ID even when it is
                    // null.
                    dmrTrack.pGarneliaTrackID = track.GarneliaId;
                }
            }
            catch (Exception ex) {
                log.Error("Error converting Track to DMRTrack.", ex);
                throw;
            }
        }

        /// <summary>
        /// Only the catalog ID is read from the classical album data.
        /// </summary>
        public static ClassicalAlbumData Convert(DMRCAlbumData dmrCAlbumData)
        {
            try {
                if (dmrCAlbumData == null) {
                    return null;
                }

                ClassicalAlbumData data = new ClassicalAlbumData();
                data.CatalogId = dmrCAlbumData.pCatalogID;

                return data;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRCAlbumData to ClassicalAlbumData.", ex);
                return null;
            }
        }

        /// <summary>
        /// Converts the short album form used in similar-album lists and in a performer's album
        /// list. It carries no country, so the culture is built from the language alone: language
        /// 0x656E gives the neutral culture "en".
        /// </summary>
        public static Album Convert(DMRShortAlbum dmrAlbum)
        {
            try {
                if (dmrAlbum == null) {
                    return null;
                }

                Album album = new Album();
                album.Artist = new Performer(dmrAlbum.pArtistID, dmrAlbum.pArtistName,
                    dmrAlbum.pArtistNameYOMI, dmrAlbum.pArtistKeyName);
                album.Culture = CultureFromDMRLanguageAndCountry(dmrAlbum.nLanguage, 0);
                album.Id = dmrAlbum.pAlbumID;
                album.ImageUri = dmrAlbum.pImageURL;
                album.IsNORDEVEXPick = dmrAlbum.nPick > 0;
                album.KeyTitle = dmrAlbum.pKeyTitle;
                album.Rating = dmrAlbum.nRating;
                album.Title = dmrAlbum.pTitle;
                album.TitleYomi = dmrAlbum.pTitleYOMI;
                album.GarneliaId = dmrAlbum.pGarneliaAlbumID;
                // The artist Garnelia ID is set after the Performer is built because the constructor
                // used here does not take it.
                album.Artist.GarneliaId = dmrAlbum.pGarneliaArtistID;

                return album;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRShortAlbum to Album.", ex);
                return null;
            }
        }

        /// <summary>
        /// Copies the four release fields one to one: date, label, media and UPC.
        /// </summary>
        public static AlbumRelease Convert(DMRRelease dmrRelease)
        {
            try {
                if (dmrRelease == null) {
                    return null;
                }

                AlbumRelease release = new AlbumRelease();
                release.Date = dmrRelease.pReleaseDate;
                release.Label = dmrRelease.pReleaseLabel;
                release.Media = dmrRelease.pReleaseMedia;
                release.Upc = dmrRelease.pUPC;

                return release;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRRelease to AlbumRelease.", ex);
                return null;
            }
        }

        /// <summary>
        /// Builds a full Album: the artist Performer, classical data, credits, discs with their
        /// tracks, flags, releases, similar short albums, styles, themes, tones and Garnelia
        /// attributes. Each list is read by count and index, and each element wrapper is disposed
        /// after use. A nested Convert that returns null hands null to the Add method, while an
        /// exception thrown here turns the whole album into null.
        /// </summary>
        public static Album Convert(DMRAlbum dmrAlbum)
        {
            try {
                if (dmrAlbum == null) {
                    return null;
                }

                Album album = new Album();
                album.GarneliaId = dmrAlbum.pGarneliaAlbumID;
                album.Artist = new Performer(dmrAlbum.pArtistID, dmrAlbum.pArtistName,
                    dmrAlbum.pArtistNameYOMI, dmrAlbum.pArtistKeyName);
                album.ClassicalData = LowLevelEntityConverter.Convert(dmrAlbum.pClassicalData);
                album.Copyright = dmrAlbum.pCopyright;
                for (int i = 0; i < dmrAlbum.nCreditsLength; i++) {
                    using (DMRCredits dmrCredits = dmrAlbum.GetCreditAt(i)) {
                        album.AddCredit(LowLevelEntityConverter.Convert(dmrCredits));
                    }
                }
                album.Culture = CultureFromDMRLanguageAndCountry(dmrAlbum.nLanguage, dmrAlbum.nCountry);
                album.Date = dmrAlbum.pDate;
                // DiscCount comes from nNumDiscs and is set independently of how many disc entries
                // nDiscsLength says are present in the loop below.
                album.DiscCount = dmrAlbum.nNumDiscs;
                for (int i = 0; i < dmrAlbum.nDiscsLength; i++) {
                    using (DMRCDMedia dmrCdMedia = dmrAlbum.GetDiscAt(i)) {
                        album.Discs.Add(LowLevelEntityConverter.Convert(dmrCdMedia));
                    }
                }
                // Flags are plain strings read by index, so no wrapper needs disposing.
                for (int i = 0; i < dmrAlbum.nFlagsLength; i++) {
                    album.AddFlag(dmrAlbum.GetFlagAt(i));
                }
                album.Genre = new Genre(dmrAlbum.pGenreCode, dmrAlbum.pGenreDesc);
                album.Id = dmrAlbum.pAlbumID;
                album.ImageUri = dmrAlbum.pImageURL;
                album.IsNORDEVEXPick = dmrAlbum.nPick > 0;
                album.KeyTitle = dmrAlbum.pKeyTitle;
                album.Length = dmrAlbum.nTime;
                album.Rating = dmrAlbum.nRating;
                for (int i = 0; i < dmrAlbum.nReleasesLength; i++) {
                    using (DMRRelease dmrRelease = dmrAlbum.GetReleaseAt(i)) {
                        album.Releases.Add(LowLevelEntityConverter.Convert(dmrRelease));
                    }
                }
                album.Review = dmrAlbum.pReview;
                album.ReviewLinked = dmrAlbum.pReviewLinked;
                for (int i = 0; i < dmrAlbum.nSimilarAlbumsLength; i++) {
                    using (DMRShortAlbum dmrShortAlbum = dmrAlbum.GetSimilarAlbumAt(i)) {
                        album.AddSimilar(LowLevelEntityConverter.Convert(dmrShortAlbum));
                    }
                }
                for (int i = 0; i < dmrAlbum.nStylesLength; i++) {
                    using (DMRValuePair pair = dmrAlbum.GetStyleAt(i)) {
                        // Styles are built inline from the pair's ID and value, while themes and
                        // tones go through ThemeFromValuePair and ToneFromValuePair.
                        album.AddStyle(new Style(pair.pID, pair.pValue));
                    }
                }
                for (int i = 0; i < dmrAlbum.nThemesLength; i++) {
                    using (DMRValuePair pair = dmrAlbum.GetThemeAt(i)) {
                        album.AddTheme(ThemeFromValuePair(pair));
                    }
                }
                album.Title = dmrAlbum.pTitle;
                album.TitleYomi = dmrAlbum.pTitleYOMI;
                for (int i = 0; i < dmrAlbum.nTonesLength; i++) {
                    using (DMRValuePair pair = dmrAlbum.GetToneAt(i)) {
                        album.AddTone(ToneFromValuePair(pair));
                    }
                }
                album.ThirdPartyId = dmrAlbum.pThirdPartyID;
                // The album Garnelia ID was already set at the top of the method; this second
                // assignment writes the same value again.
                album.GarneliaId = dmrAlbum.pGarneliaAlbumID;
                // As in the short album reader, the artist's Garnelia ID is set on the Performer
                // after it has been built.
                album.Artist.GarneliaId = dmrAlbum.pGarneliaArtistID;
                // The release ID is read into AlbumReleaseID, which the writer sends back only
                // when it is not null.
                album.AlbumReleaseID = dmrAlbum.pGarneliaReleaseID;
                // Each attribute's property pair and value pair become an Attribute through
                // AttributeFromDMRAttribute.
                for (int i = 0; i < dmrAlbum.nGarneliaAttributeLen; i++) {
                    using (DMRGarneliaAttribute garneliaAttribute = dmrAlbum.GetAttributeAt(i)) {
                        album.AddAttribute(AttributeFromDMRAttribute(garneliaAttribute));
                    }
                }

                return album;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRAlbum to Album.", ex);
                return null;
            }
        }

        /// <summary>
        /// Creates a DMRAlbum to send, with the caller's confidence written into nConfidence. An
        /// error from CopyConvert is logged both there and here, and ends as null.
        /// </summary>
        public static DMRAlbum Convert(Album album, int confidence)
        {
            try {
                if (album == null) {
                    return null;
                }

                DMRAlbum dmrAlbum = new DMRAlbum();
                CopyConvert(album, confidence, dmrAlbum);
                return dmrAlbum;
            }
            catch (Exception ex) {
                log.Error("Error converting Album to DMRAlbum.", ex);
                return null;
            }
        }

        /// <summary>
        /// Writes an Album into an existing DMRAlbum: IDs, artist names, culture, date, disc count,
        /// discs with their tracks, length, titles, third-party ID, genre, confidence, an
        /// explicit-language flag and the Garnelia IDs. Credits, releases, styles, themes, tones
        /// and similar albums are not written. album.Artist must be set, because a null artist
        /// throws here, and that error is logged and rethrown.
        /// </summary>
        public static void CopyConvert(Album album, int confidence, DMRAlbum dmrAlbum)
        {
            try {
                if (album != null) {
                    dmrAlbum.pAlbumID = album.Id;
                    dmrAlbum.pArtistID = album.Artist.Id;
                    dmrAlbum.pArtistName = album.Artist.Name;
                    dmrAlbum.pArtistNameYOMI = album.Artist.NameYomi;
                    dmrAlbum.pArtistKeyName = album.Artist.KeyName;
                    dmrAlbum.nLanguage = LowLevelEntityConverter.DMRLanguageFromCulture(album.Culture);
                    dmrAlbum.nCountry = LowLevelEntityConverter.DMRCountryFromCulture(album.Culture);
                    dmrAlbum.pDate = album.Date;
                    // nNumDiscs comes from DiscCount while nDiscsLength comes from the size of
                    // Discs, matching the two separate fields the reader uses.
                    dmrAlbum.nNumDiscs = (short)album.DiscCount;
                    dmrAlbum.AllocateDiscs(album.Discs.Count);
                    dmrAlbum.nDiscsLength = (short)album.Discs.Count;
                    int index = 0;
                    foreach (AlbumDisc albumDisc in album.Discs) {
                        using (DMRCDMedia dmrCdMedia = dmrAlbum.GetDiscAt(index)) {
                            LowLevelEntityConverter.CopyConvert(albumDisc, dmrCdMedia);
                        }
                        ++index;
                    }
                    // Length is cast to short, as are the disc count and the number of discs.
                    dmrAlbum.nTime = (short)album.Length;
                    dmrAlbum.pTitle = album.Title;
                    dmrAlbum.pTitleYOMI = album.TitleYomi;
                    dmrAlbum.pThirdPartyID = album.ThirdPartyId;
                    if (album.Genre != null) {
                        dmrAlbum.pGenreCode = album.Genre.Code;
                        dmrAlbum.pGenreDesc = album.Genre.Description;
                    }
                    // The cast to short keeps any confidence from -32768 to 32767 unchanged.
                    dmrAlbum.nConfidence = (short)confidence;
                    // Flags are written only when ExplicitLanguage is true, as a single literal
                    // entry with length 1. When it is false, pFlags and nFlagsLength keep their
                    // earlier values rather than being cleared.
                    if (album.ExplicitLanguage) {
                        dmrAlbum.pFlags = "Explicit Language";
                        dmrAlbum.nFlagsLength = 1;
                    }
                    // The Garnelia IDs are copied only when present, so a reused low-level album keeps
                    // its previous IDs when the high-level values are null.
                    if (null != album.AlbumReleaseID) {
                        dmrAlbum.pGarneliaReleaseID = album.AlbumReleaseID;
                    }
                    if (null != album.GarneliaId) {
                        dmrAlbum.pGarneliaAlbumID = album.GarneliaId;
                    }
                    if (null != album.Artist.GarneliaId) {
                        dmrAlbum.pGarneliaArtistID = album.Artist.GarneliaId;
                    }
                }
            }
            catch (Exception ex) {
                log.Error("Error converting Album to DMRAlbum.", ex);
                throw;
            }
        }

        /// <summary>
        /// Creates a DMRDVD from a Dvd through CopyConvert, and turns any rethrown failure into a
        /// logged null.
        /// </summary>
        public static DMRDVD Convert(Dvd dvd)
        {
            try {
                if (dvd == null) {
                    return null;
                }

                DMRDVD dmrDvd = new DMRDVD();
                CopyConvert(dvd, dmrDvd);
                return dmrDvd;
            }
            catch (Exception ex) {
                log.Error("Error converting Dvd to DMRDVD.", ex);
                return null;
            }
        }

        /// <summary>
        /// Writes the DVD header fields and every disc into an existing DMRDVD. Only the ID, image,
        /// key title, title, disc count and discs are written. The Dvd's own culture is not written
        /// here, but each disc writes the language and country of its own culture.
        /// </summary>
        public static void CopyConvert(Dvd dvd, DMRDVD dmrDvd)
        {
            try {
                if (dvd != null) {
                    dmrDvd.pDVD_ID = dvd.Id;
                    dmrDvd.pDVDImage = dvd.ImageUri;
                    dmrDvd.pKeyTitle = dvd.KeyTitle;
                    dmrDvd.pTitle = dvd.Title;
                    // nDiscCount comes from DiscCount and nDiscLength from the actual number of
                    // discs, as with albums.
                    dmrDvd.nDiscCount = (short)dvd.DiscCount;
                    dmrDvd.AllocateDiscs(dvd.Discs.Count);
                    dmrDvd.nDiscLength = (short)dvd.Discs.Count;
                    int index = 0;
                    foreach (DvdDisc dvdDisc in dvd.Discs) {
                        using (DMRDVDDisc dmrDvdDisc = dmrDvd.GetDiscAt(index)) {
                            CopyConvert(dvdDisc, dmrDvdDisc);
                        }
                        ++index;
                    }
                }
            }
            catch (Exception ex) {
                log.Error("Error converting Dvd to DMRDVD.", ex);
                throw;
            }
        }

        /// <summary>
        /// Copies every scalar field of a disc, then fills its arrays in a fixed order: side 1 and
        /// side 2 chapters, genres, keywords, flags, directors, producers, cast, themes, tones and
        /// similar DVDs. Each array follows the allocate, set length, fill by index order. Strings
        /// go in directly through SetXAt, while structured entries are fetched as wrappers, filled
        /// by the matching CopyConvert overload and disposed.
        /// </summary>
        public static void CopyConvert(DvdDisc dvdDisc, DMRDVDDisc dmrDvdDisc)
        {
            try {
                if (dvdDisc != null) {
                    // Disc confidence is always written as 0, whatever the source holds.
                    dmrDvdDisc.nConfidence = 0;
                    // Country and language come from the disc's culture, so "en-GB" gives country
                    // 0x4742 from 'G' and 'B', and language 0x656E from 'e' and 'n'.
                    dmrDvdDisc.nCountry = DMRCountryFromCulture(dvdDisc.Culture);
                    dmrDvdDisc.nDiscNumber = (short)dvdDisc.Number;
                    dmrDvdDisc.nLanguage = DMRLanguageFromCulture(dvdDisc.Culture);
                    dmrDvdDisc.nRating = (short)dvdDisc.Rating;
                    dmrDvdDisc.nRunTime = (short)dvdDisc.Length;
                    dmrDvdDisc.pAspectRatios = dvdDisc.AspectRatios;
                    dmrDvdDisc.pAudioLanguages = dvdDisc.AudioLanguages;
                    dmrDvdDisc.pDVDDescription = dvdDisc.Description;
                    dmrDvdDisc.pDVDDescriptionLinked = dvdDisc.DescriptionLinked;
                    dmrDvdDisc.pDVDReleaseDate = dvdDisc.ReleaseDate;
                    dmrDvdDisc.pFeatures = dvdDisc.Features;
                    dmrDvdDisc.pKeyTitle = dvdDisc.KeyTitle;
                    dmrDvdDisc.pMPAA = dvdDisc.Mpaa;
                    dmrDvdDisc.pRegionCodes = dvdDisc.RegionCodes;
                    dmrDvdDisc.pReview = dvdDisc.Review;
                    dmrDvdDisc.pReviewLinked = dvdDisc.ReviewLinked;
                    dmrDvdDisc.pScreenFormats = dvdDisc.ScreenFormats;
                    dmrDvdDisc.pSoundFormats = dvdDisc.SoundFormats;
                    dmrDvdDisc.pStudio = dvdDisc.Studio;
                    dmrDvdDisc.pSubtitleLanguages = dvdDisc.SubtitleLanguages;
                    dmrDvdDisc.pSynopsis = dvdDisc.Synopsis;
                    dmrDvdDisc.pSynopsisLinked = dvdDisc.SynopsisLinked;
                    dmrDvdDisc.pTitle = dvdDisc.Title;
                    dmrDvdDisc.pUPC = dvdDisc.Upc;
                    dmrDvdDisc.pVideoID = dvdDisc.VideoId;
                    dmrDvdDisc.pYear = dvdDisc.Year;
                    // Side 1 and side 2 are written by matching loops, and the shared index is
                    // reset to 0 before each list.
                    dmrDvdDisc.AllocateSide1(dvdDisc.Side1.Count);
                    dmrDvdDisc.nSide1Length = (short)dvdDisc.Side1.Count;
                    int index = 0;
                    foreach (DvdChapter dvdChapter in dvdDisc.Side1) {
                        using (DMRDVDChapter dmrDvdChapter = dmrDvdDisc.GetSide1ChaptersAt(index)) {
                            CopyConvert(dvdChapter, dmrDvdChapter);
                        }
                        ++index;
                    }
                    dmrDvdDisc.AllocateSide2(dvdDisc.Side2.Count);
                    dmrDvdDisc.nSide2Length = (short)dvdDisc.Side2.Count;
                    index = 0;
                    foreach (DvdChapter dvdChapter in dvdDisc.Side2) {
                        using (DMRDVDChapter dmrDvdChapter = dmrDvdDisc.GetSide2ChaptersAt(index)) {
                            CopyConvert(dvdChapter, dmrDvdChapter);
                        }
                        ++index;
                    }
                    dmrDvdDisc.AllocateGenre(dvdDisc.Genres.Count);
                    dmrDvdDisc.nGenreLength = (short)dvdDisc.Genres.Count;
                    index = 0;
                    // Genres, keywords and flags are string arrays, so each entry is set by index
                    // without a wrapper.
                    foreach (string genre in dvdDisc.Genres) {
                        dmrDvdDisc.SetGenreAt(index, genre);
                        ++index;
                    }
                    dmrDvdDisc.AllocateKeywords(dvdDisc.Keywords.Count);
                    dmrDvdDisc.nKeywordsLength = (short)dvdDisc.Keywords.Count;
                    index = 0;
                    foreach (string keyword in dvdDisc.Keywords) {
                        dmrDvdDisc.SetKeywordAt(index, keyword);
                        ++index;
                    }
                    dmrDvdDisc.AllocateFlags(dvdDisc.Flags.Count);
                    dmrDvdDisc.nFlagsLength = (short)dvdDisc.Flags.Count;
                    index = 0;
                    foreach (string flag in dvdDisc.Flags) {
                        dmrDvdDisc.SetFlagAt(index, flag);
                        ++index;
                    }
                    dmrDvdDisc.AllocateDirectors(dvdDisc.Directors.Count);
                    dmrDvdDisc.nDirectorsLength = (short)dvdDisc.Directors.Count;
                    index = 0;
                    foreach (Performer director in dvdDisc.Directors) {
                        using (DMRValuePair dmrDirector = dmrDvdDisc.GetDirectorAt(index)) {
                            // Directors and producers are stored as plain pairs holding only ID
                            // and name, so their yomi and key names are dropped, and they read
                            // back as plain Performers.
                            CopyConvert(director, dmrDirector);
                        }
                        ++index;
                    }
                    dmrDvdDisc.AllocateProducers(dvdDisc.Producers.Count);
                    dmrDvdDisc.nProducersLength = (short)dvdDisc.Producers.Count;
                    index = 0;
                    foreach (Performer producer in dvdDisc.Producers) {
                        using (DMRValuePair dmrProducer = dmrDvdDisc.GetProducerAt(index)) {
                            CopyConvert(producer, dmrProducer);
                        }
                        ++index;
                    }
                    dmrDvdDisc.AllocateCast(dvdDisc.Cast.Count);
                    dmrDvdDisc.nCastLength = (short)dvdDisc.Cast.Count;
                    index = 0;
                    // A cast member whose Performer is null leaves its slot as allocated, since
                    // that CopyConvert overload writes nothing for it.
                    foreach (DvdCastMember cast in dvdDisc.Cast) {
                        using (DMRDVDCast dmrDvdCast = dmrDvdDisc.GetCastMemberAt(index)) {
                            LowLevelEntityConverter.CopyConvert(cast, dmrDvdCast);
                        }
                        ++index;
                    }
                    dmrDvdDisc.AllocateThemes(dvdDisc.Themes.Count);
                    dmrDvdDisc.nThemesLength = (short)dvdDisc.Themes.Count;
                    index = 0;
                    foreach (Theme theme in dvdDisc.Themes) {
                        using (DMRValuePair dmrTheme = dmrDvdDisc.GetThemeAt(index)) {
                            CopyConvert(theme, dmrTheme);
                        }
                        ++index;
                    }
                    dmrDvdDisc.AllocateTones(dvdDisc.Tones.Count);
                    dmrDvdDisc.nTonesLength = (short)dvdDisc.Tones.Count;
                    index = 0;
                    foreach (Tone tone in dvdDisc.Tones) {
                        using (DMRValuePair dmrTone = dmrDvdDisc.GetToneAt(index)) {
                            CopyConvert(tone, dmrTone);
                        }
                        ++index;
                    }
                    dmrDvdDisc.AllocateSimilarDVDs(dvdDisc.SimilarDvds.Count);
                    dmrDvdDisc.nSimilarDVDsLength = (short)dvdDisc.SimilarDvds.Count;
                    index = 0;
                    // Similar DVDs use the short form, which holds only the ID, image, key title
                    // and title.
                    foreach (Dvd dvd in dvdDisc.SimilarDvds) {
                        using (DMRShortDVD dmrShortDvd = dmrDvdDisc.GetSimilarDvdAt(index)) {
                            CopyConvert(dvd, dmrShortDvd);
                        }
                        ++index;
                    }
                }
            }
            catch (Exception ex) {
                log.Error("Error converting DvdDisc to DMRDVDDisc.", ex);
                throw;
            }
        }

        /// <summary>
        /// Writes a theme's name into pValue and its ID into pID; a null theme leaves the pair
        /// untouched.
        /// </summary>
        public static void CopyConvert(Theme dvdTheme, DMRValuePair dmrDvdTheme)
        {
            try {
                if (dvdTheme != null) {
                    dmrDvdTheme.pValue = dvdTheme.Name;
                    dmrDvdTheme.pID = dvdTheme.Id;
                }
            }
            catch (Exception ex) {
                log.Error("Error converting Theme to DMRValuePair.", ex);
                throw;
            }
        }

        /// <summary>
        /// Writes a tone's name and ID the same way as a theme; a null tone leaves the pair
        /// untouched.
        /// </summary>
        public static void CopyConvert(Tone dvdTone, DMRValuePair dmrDvdTone)
        {
            try {
                if (dvdTone != null) {
                    dmrDvdTone.pValue = dvdTone.Name;
                    dmrDvdTone.pID = dvdTone.Id;
                }
            }
            catch (Exception ex) {
                log.Error("Error converting Tone to DMRValuePair.", ex);
                throw;
            }
        }

        /// <summary>
        /// Requires both the cast member and its Performer, and writes nothing if either is null.
        /// The Performer's Garnelia ID is not written.
        /// </summary>
        public static void CopyConvert(DvdCastMember dvdCast, DMRDVDCast dmrDvdCast)
        {
            try {
                if (dvdCast != null && dvdCast.Performer != null) {
                    dmrDvdCast.pCharacterName = dvdCast.CharacterName;
                    dmrDvdCast.pPerformerID = dvdCast.Performer.Id;
                    dmrDvdCast.pPerformerKeyName = dvdCast.Performer.KeyName;
                    dmrDvdCast.pPerformerName = dvdCast.Performer.Name;
                    dmrDvdCast.pPerformerNameYOMI = dvdCast.Performer.NameYomi;
                }
            }
            catch (Exception ex) {
                log.Error("Error converting DvdCastMember to DMRDVDCast.", ex);
                throw;
            }
        }

        /// <summary>
        /// Fills the four fields of the short DVD form. The reverse Convert(DMRShortDVD) reads back
        /// the ID, title and key title, but not the image.
        /// </summary>
        public static void CopyConvert(Dvd dvd, DMRShortDVD dmrShortDvd)
        {
            try {
                if (dvd != null) {
                    dmrShortDvd.pDVD_ID = dvd.Id;
                    dmrShortDvd.pDVDImage = dvd.ImageUri;
                    dmrShortDvd.pKeyTitle = dvd.KeyTitle;
                    dmrShortDvd.pTitle = dvd.Title;
                }
            }
            catch (Exception ex) {
                log.Error("Error converting Dvd to DMRShortDVD.", ex);
                throw;
            }
        }

        /// <summary>
        /// Only name and ID fit in a plain pair, which matches what PerformerFromValuePair reads
        /// back.
        /// </summary>
        public static void CopyConvert(Performer dvdPerformer, DMRValuePair dmrDvdPerformer)
        {
            try {
                if (dvdPerformer != null) {
                    dmrDvdPerformer.pValue = dvdPerformer.Name;
                    dmrDvdPerformer.pID = dvdPerformer.Id;
                }
            }
            catch (Exception ex) {
                log.Error("Error converting Performer to DMRValuePair.", ex);
                throw;
            }
        }

        /// <summary>
        /// Chapter number, length and title number are each cast to short.
        /// </summary>
        public static void CopyConvert(DvdChapter dvdChapter, DMRDVDChapter dmrDvdChapter)
        {
            try {
                if (dvdChapter != null) {
                    dmrDvdChapter.nChapterNumber = (short)dvdChapter.Number;
                    dmrDvdChapter.nChapterTime = (short)dvdChapter.Length;
                    dmrDvdChapter.nTitleNumber = (short)dvdChapter.TitleNumber;
                    dmrDvdChapter.pChapterTitle = dvdChapter.Title;
                }
            }
            catch (Exception ex) {
                log.Error("Error converting DvdChapter to DMRDVDChapter.", ex);
                throw;
            }
        }

        /// <summary>
        /// Builds a Dvd from the ID, title and key title, passing null as the constructor's third
        /// argument. The image field of the short form is not read here.
        /// </summary>
        public static Dvd Convert(DMRShortDVD dmrShortDvd)
        {
            try {
                if (dmrShortDvd == null) {
                    return null;
                }

                Dvd dvd = new Dvd(dmrShortDvd.pDVD_ID, dmrShortDvd.pTitle, null, dmrShortDvd.pKeyTitle);

                return dvd;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRShortDVD to Dvd.", ex);
                return null;
            }
        }

        /// <summary>
        /// Builds a full Performer from its ID and names, then reads every list the low-level
        /// record provides. Albums come as short albums; followers, influences, members and similar
        /// artists as yomi pairs with Garnelia IDs; DVDs as short DVDs; styles and tones as plain
        /// pairs; labels and years active as strings. Each list is read by count and index, and
        /// each wrapper is disposed after use.
        /// </summary>
        public static Performer Convert(DMRPerformer dmrPerformer)
        {
            try {
                if (dmrPerformer == null) {
                    return null;
                }

                Performer performer = new Performer(dmrPerformer.pPerformerID, dmrPerformer.pPerformerName,
                    dmrPerformer.pPerformerNameYOMI, dmrPerformer.pPerformerKeyName);
                for (int i = 0; i < dmrPerformer.nAlbumsLength; i++) {
                    using (DMRShortAlbum dmrAlbum = dmrPerformer.GetAlbumAt(i)) {
                        performer.AddAlbum(LowLevelEntityConverter.Convert(dmrAlbum));
                    }
                }
                for (int i = 0; i < dmrPerformer.nFollowersLength; i++) {
                    using (DMRValuePairYOMI pair = dmrPerformer.GetFollowerAt(i)) {
                        performer.AddFollower(LowLevelEntityConverter.PerformerFromValuePairYomi(pair));
                    }
                }
                performer.Biography = dmrPerformer.pBiography;
                performer.BiographyLinked = dmrPerformer.pBiographyLinked;
                performer.BirthDate = dmrPerformer.pBirth;
                performer.BirthPlace = dmrPerformer.pBirthPlace;
                // The culture uses both language and country, so a language of zero or less gives
                // a null Culture.
                performer.Culture = CultureFromDMRLanguageAndCountry(dmrPerformer.nLanguage, dmrPerformer.nCountry);
                performer.DeathDate = dmrPerformer.pDeath;
                performer.DeathPlace = dmrPerformer.pDeathPlace;
                for (int i = 0; i < dmrPerformer.nDVDsLength; i++) {
                    using (DMRShortDVD dmrMovie = dmrPerformer.GetDvdAt(i)) {
                        performer.AddDvd(LowLevelEntityConverter.Convert(dmrMovie));
                    }
                }
                performer.Genre = new Genre(dmrPerformer.pGenreCode, dmrPerformer.pGenreDesc);
                performer.ImageUri = dmrPerformer.pImageURL;
                for (int i = 0; i < dmrPerformer.nInfluencesLength; i++) {
                    using (DMRValuePairYOMI pair = dmrPerformer.GetInfluenceAt(i)) {
                        performer.AddInfluence(LowLevelEntityConverter.PerformerFromValuePairYomi(pair));
                    }
                }
                // Any nonzero nIsPerson, negative included, counts as a person.
                performer.IsPerson = 0 != dmrPerformer.nIsPerson;
                for (int i = 0; i < dmrPerformer.nLabelsLength; i++) {
                    performer.AddLabel(dmrPerformer.GetLabelAt(i));
                }
                for (int i = 0; i < dmrPerformer.nMembersLength; i++) {
                    using (DMRValuePairYOMI pair = dmrPerformer.GetMemberAt(i)) {
                        performer.AddMember(LowLevelEntityConverter.PerformerFromValuePairYomi(pair));
                    }
                }
                for (int i = 0; i < dmrPerformer.nSimilarArtistsLength; i++) {
                    using (DMRValuePairYOMI pair = dmrPerformer.GetSimilarAt(i)) {
                        performer.AddSimilar(LowLevelEntityConverter.PerformerFromValuePairYomi(pair));
                    }
                }
                for (int i = 0; i < dmrPerformer.nStylesLength; i++) {
                    using (DMRValuePair pair = dmrPerformer.GetStyleAt(i)) {
                        performer.AddStyle(new Style(pair.pID, pair.pValue));
                    }
                }
                for (int i = 0; i < dmrPerformer.nTonesLength; i++) {
                    using (DMRValuePair pair = dmrPerformer.GetToneAt(i)) {
                        // Tones are built inline here, while the album and DVD readers use
                        // ToneFromValuePair; both create a Tone from the same ID and value.
                        performer.AddTone(new Tone(pair.pID, pair.pValue));
                    }
                }
                for (int i = 0; i < dmrPerformer.nYearsActiveLength; i++) {
                    performer.AddYearActive(dmrPerformer.GetYearActiveAt(i));
                }
                performer.GarneliaId = dmrPerformer.pGarneliaPerformerID;
                for (int i = 0; i < dmrPerformer.nGarneliaAttributeLen; i++) {
                    using (DMRGarneliaAttribute garneliaAttribute = dmrPerformer.GetAttributeAt(i)) {
                        // Attributes are built inline from the same four fields that
                        // AttributeFromDMRAttribute uses.
                        performer.AddAttribute(new Attribute(garneliaAttribute.pPropAttrID, garneliaAttribute.pPropAttr,
                            garneliaAttribute.pValueAttrID, garneliaAttribute.pValueAttr));
                    }
                }
                // The Garnelia ID is set again after the attributes, with the same value as before.
                performer.GarneliaId = dmrPerformer.pGarneliaPerformerID;

                return performer;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRPerformer to Performer.", ex);
                return null;
            }
        }

        /// <summary>
        /// Converts a track-to-album result: the matched album is converted in full, and each track
        /// info entry becomes an AlbumTrack. The album wrapper is disposed once converted. If its
        /// conversion fails, Album is null while the tracks are still read.
        /// </summary>
        public static AlbumTracks Convert(DMRTrackToAlbum dmrTrackToAlbum)
        {
            try {
                if (dmrTrackToAlbum == null) {
                    return null;
                }

                AlbumTracks albumTracks = new AlbumTracks();
                using (DMRAlbum dmrAlbum = dmrTrackToAlbum.pAlbum) {
                    albumTracks.Album = LowLevelEntityConverter.Convert(dmrAlbum);
                }
                for (int i = 0; i < dmrTrackToAlbum.nTracksLength; i++) {
                    using (DMRTrackInfo dmrTrackInfo = dmrTrackToAlbum.GetTrackAt(i)) {
                        albumTracks.AddTrack(LowLevelEntityConverter.Convert(dmrTrackInfo));
                    }
                }

                return albumTracks;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRTracksToAlbum to AlbumTracks.", ex);
                return null;
            }
        }

        /// <summary>
        /// Builds an AlbumTrack that pairs the matched track ID with its disc and track number on
        /// the album, and with a new Track made from the new track ID and title.
        /// </summary>
        public static AlbumTrack Convert(DMRTrackInfo dmrTrackInfo)
        {
            try {
                if (dmrTrackInfo == null) {
                    return null;
                }

                AlbumTrack albumTrack = new AlbumTrack();
                albumTrack.MatchedTrackId = dmrTrackInfo.pTrackID;
                albumTrack.DiscNumber = dmrTrackInfo.nMediaNum;
                albumTrack.TrackNumber = dmrTrackInfo.nTrackNum;
                albumTrack.Track = new Track(dmrTrackInfo.pNewTrackID, dmrTrackInfo.pTrackTitle);
                // The track info carries only a genre code, so the Genre gets an empty
                // description.
                albumTrack.Track.Genre = new Genre(dmrTrackInfo.pGenre, "");
                albumTrack.GarneliaTrackID = dmrTrackInfo.pGarneliaTrackID;
                return albumTrack;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRTrackInfo to AlbumTrack.", ex);
                return null;
            }
        }

        /// <summary>
        /// Converts a full DVD: the header fields from the constructor and setters, then each disc
        /// in order, each disc wrapper disposed after conversion.
        /// </summary>
        public static Dvd Convert(DMRDVD dmrDVD)
        {
            try {
                if (dmrDVD == null) {
                    return null;
                }

                Dvd dvd = new Dvd(dmrDVD.pDVD_ID, dmrDVD.pTitle, null, dmrDVD.pKeyTitle);
                dvd.ImageUri = dmrDVD.pDVDImage;
                dvd.DiscCount = dmrDVD.nDiscCount;
                for (int i = 0; i < dmrDVD.nDiscLength; i++) {
                    using (DMRDVDDisc dmrDvdDisc = dmrDVD.GetDiscAt(i)) {
                        dvd.Discs.Add(LowLevelEntityConverter.Convert(dmrDvdDisc));
                    }
                }

                // The DVD's Culture is taken from the first disc that Discs enumerates. A DVD with
                // no discs is not assigned a Culture here, and a first disc with no language
                // passes on null.
                IEnumerator<DvdDisc> iter = dvd.Discs.GetEnumerator();
                if (iter.MoveNext()) {
                    dvd.Culture = iter.Current.Culture;
                }

                return dvd;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRDVD to Dvd", ex);
                return null;
            }
        }

        /// <summary>
        /// Reads back a disc written by CopyConvert(DvdDisc, DMRDVDDisc). Directors and producers
        /// become plain Performers, cast members get their yomi and key names, and similar DVDs
        /// come in short form. Confidence is not read.
        /// </summary>
        public static DvdDisc Convert(DMRDVDDisc dmrDVDDisc)
        {
            try {
                if (dmrDVDDisc == null) {
                    return null;
                }

                DvdDisc dvdDisc = new DvdDisc();
                dvdDisc.AspectRatios = dmrDVDDisc.pAspectRatios;
                dvdDisc.AudioLanguages = dmrDVDDisc.pAudioLanguages;
                for (int i = 0; i < dmrDVDDisc.nCastLength; i++) {
                    using (DMRDVDCast dmrDvdCast = dmrDVDDisc.GetCastMemberAt(i)) {
                        dvdDisc.AddCastMember(LowLevelEntityConverter.Convert(dmrDvdCast));
                    }
                }
                // The disc culture is rebuilt from the packed language and country, for example
                // 0x656E and 0x4742 give "en-GB".
                dvdDisc.Culture = CultureFromDMRLanguageAndCountry(dmrDVDDisc.nLanguage, dmrDVDDisc.nCountry);
                dvdDisc.Description = dmrDVDDisc.pDVDDescription;
                dvdDisc.DescriptionLinked = dmrDVDDisc.pDVDDescriptionLinked;
                for (int i = 0; i < dmrDVDDisc.nDirectorsLength; i++) {
                    using (DMRValuePair pair = dmrDVDDisc.GetDirectorAt(i)) {
                        dvdDisc.AddDirector(LowLevelEntityConverter.PerformerFromValuePair(pair));
                    }
                }
                dvdDisc.Features = dmrDVDDisc.pFeatures;
                for (int i = 0; i < dmrDVDDisc.nGenreLength; i++) {
                    dvdDisc.AddGenre(dmrDVDDisc.GetGenreAt(i));
                }
                dvdDisc.KeyTitle = dmrDVDDisc.pKeyTitle;
                for (int i = 0; i < dmrDVDDisc.nKeywordsLength; i++) {
                    dvdDisc.AddKeyword(dmrDVDDisc.GetKeywordAt(i));
                }
                for (int i = 0; i < dmrDVDDisc.nFlagsLength; i++) {
                    dvdDisc.AddFlag(dmrDVDDisc.GetFlagAt(i));
                }
                // Length comes from nRunTime, the same field the writer fills from Length.
                dvdDisc.Length = dmrDVDDisc.nRunTime;
                dvdDisc.Mpaa = dmrDVDDisc.pMPAA;
                dvdDisc.Number = dmrDVDDisc.nDiscNumber;
                for (int i = 0; i < dmrDVDDisc.nProducersLength; i++) {
                    using (DMRValuePair pair = dmrDVDDisc.GetProducerAt(i)) {
                        dvdDisc.AddProducer(LowLevelEntityConverter.PerformerFromValuePair(pair));
                    }
                }
                dvdDisc.Rating = dmrDVDDisc.nRating;
                dvdDisc.RegionCodes = dmrDVDDisc.pRegionCodes;
                dvdDisc.ReleaseDate = dmrDVDDisc.pDVDReleaseDate;
                dvdDisc.Review = dmrDVDDisc.pReview;
                dvdDisc.ReviewLinked = dmrDVDDisc.pReviewLinked;
                dvdDisc.ScreenFormats = dmrDVDDisc.pScreenFormats;
                for (int i = 0; i < dmrDVDDisc.nSide1Length; i++) {
                    using (DMRDVDChapter dmrChapter = dmrDVDDisc.GetSide1ChaptersAt(i)) {
                        dvdDisc.AddSide1Chapter(LowLevelEntityConverter.Convert(dmrChapter));
                    }
                }
                for (int i = 0; i < dmrDVDDisc.nSide2Length; i++) {
                    using (DMRDVDChapter dmrChapter = dmrDVDDisc.GetSide2ChaptersAt(i)) {
                        dvdDisc.AddSide2Chapter(LowLevelEntityConverter.Convert(dmrChapter));
                    }
                }
                for (int i = 0; i < dmrDVDDisc.nSimilarDVDsLength; i++) {
                    using (DMRShortDVD dmrDvd = dmrDVDDisc.GetSimilarDvdAt(i)) {
                        dvdDisc.AddSimilar(LowLevelEntityConverter.Convert(dmrDvd));
                    }
                }
                dvdDisc.SoundFormats = dmrDVDDisc.pSoundFormats;
                dvdDisc.Studio = dmrDVDDisc.pStudio;
                dvdDisc.SubtitleLanguages = dmrDVDDisc.pSubtitleLanguages;
                dvdDisc.Synopsis = dmrDVDDisc.pSynopsis;
                dvdDisc.SynopsisLinked = dmrDVDDisc.pSynopsisLinked;
                for (int i = 0; i < dmrDVDDisc.nThemesLength; i++) {
                    using (DMRValuePair pair = dmrDVDDisc.GetThemeAt(i)) {
                        dvdDisc.AddTheme(ThemeFromValuePair(pair));
                    }
                }
                dvdDisc.Title = dmrDVDDisc.pTitle;
                for (int i = 0; i < dmrDVDDisc.nTonesLength; i++) {
                    using (DMRValuePair pair = dmrDVDDisc.GetToneAt(i)) {
                        dvdDisc.AddTone(ToneFromValuePair(pair));
                    }
                }
                dvdDisc.Upc = dmrDVDDisc.pUPC;
                dvdDisc.VideoId = dmrDVDDisc.pVideoID;
                dvdDisc.Year = dmrDVDDisc.pYear;

                return dvdDisc;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRDVDDisc to DvdDisc.", ex);
                return null;
            }
        }

        /// <summary>
        /// Copies chapter length, number, title number and title one to one.
        /// </summary>
        public static DvdChapter Convert(DMRDVDChapter dmrDVDChapter)
        {
            try {
                if (dmrDVDChapter == null) {
                    return null;
                }

                DvdChapter dvdChapter = new DvdChapter();
                dvdChapter.Length = dmrDVDChapter.nChapterTime;
                dvdChapter.Number = dmrDVDChapter.nChapterNumber;
                dvdChapter.TitleNumber = dmrDVDChapter.nTitleNumber;
                dvdChapter.Title = dmrDVDChapter.pChapterTitle;

                return dvdChapter;
            }
            catch (Exception ex) {
                log.Error("Error DMRDVDChapter to DvdChapter.", ex);
                return null;
            }
        }

        /// <summary>
        /// Each cast member gets a new Performer with its ID and three names; no Garnelia ID is
        /// read.
        /// </summary>
        public static DvdCastMember Convert(DMRDVDCast dmrDVDCastMember)
        {
            try {
                if (dmrDVDCastMember == null) {
                    return null;
                }

                DvdCastMember dvdCastMember = new DvdCastMember();
                dvdCastMember.CharacterName = dmrDVDCastMember.pCharacterName;
                dvdCastMember.Performer = new Performer(dmrDVDCastMember.pPerformerID,
                    dmrDVDCastMember.pPerformerName, dmrDVDCastMember.pPerformerNameYOMI,
                    dmrDVDCastMember.pPerformerKeyName);

                return dvdCastMember;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRDVDCastMember to DvdCastMember.", ex);
                return null;
            }
        }

        /// <summary>
        /// Packs the fingerprint's metadata into the extra data structure: counts cast to short,
        /// culture split into packed language and country, the explicit-content flag as a number,
        /// and the text fields copied into the Unicode string fields. Null gives null and any
        /// failure is logged and gives null.
        /// </summary>
        public static DMRExtraFingerprintData Convert(Fingerprint fingerprint)
        {
            try {
                if (fingerprint == null) {
                    return null;
                }

                DMRExtraFingerprintData extraData = new DMRExtraFingerprintData();
                extraData.nAlbumDiscCount = (short)fingerprint.AlbumDiscCount;
                extraData.nAlbumDiscNumber = (short)fingerprint.AlbumDiscNumber;
                extraData.nAlbumTrackCount = (short)fingerprint.AlbumTrackCount;
                extraData.nBitrate = fingerprint.Bitrate;
                extraData.nCountry = LowLevelEntityConverter.DMRCountryFromCulture(fingerprint.Culture);
                extraData.nLanguage = LowLevelEntityConverter.DMRLanguageFromCulture(fingerprint.Culture);
                // True writes 1 and false writes 0.
                extraData.nExplicitContent = (short)(fingerprint.ExplicitContent ? 1 : 0);
                extraData.nTrackNum = fingerprint.TrackNumber;
                extraData.pUnicodeAlbum = fingerprint.Album;
                extraData.pUnicodeArtist = fingerprint.Artist;
                extraData.pUnicodeComment = fingerprint.Comment;
                extraData.pUnicodeFilename = fingerprint.FileName;
                extraData.pUnicodeISRC = fingerprint.Isrc;
                extraData.pUnicodeLabel = fingerprint.Label;
                extraData.pUnicodeReleaseDate = fingerprint.ReleaseDate;
                extraData.pUnicodeSong = fingerprint.Song;
                extraData.pUnicodeThirdPartyID = fingerprint.ThirdPartyId;
                extraData.pUnicodeUPC = fingerprint.Upc;

                return extraData;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRExtraFingerprintData to Fingerprint.", ex);
                return null;
            }
        }
        #endregion

        #region hl -> dmr
        /// <summary>
        /// Maps the four known formats one to one. Any other value becomes the generator's
        /// unknown-format hint instead of failing.
        /// </summary>
        public static FingerprintGeneratorFileTypeHint_e Convert(AudioFileFormat audioFileFormat)
        {
            switch (audioFileFormat) {
                case AudioFileFormat.MP3:
                    return FingerprintGeneratorFileTypeHint_e.FINGERPRINT_GENERATOR_FILE_FORMAT_MP3;
                case AudioFileFormat.WMA:
                    return FingerprintGeneratorFileTypeHint_e.FINGERPRINT_GENERATOR_FILE_FORMAT_WMA;
                case AudioFileFormat.WAV:
                    return FingerprintGeneratorFileTypeHint_e.FINGERPRINT_GENERATOR_FILE_FORMAT_WAV;
                case AudioFileFormat.CDA:
                    return FingerprintGeneratorFileTypeHint_e.FINGERPRINT_GENERATOR_FILE_FORMAT_CDA;
                default:
                    return FingerprintGeneratorFileTypeHint_e.FINGERPRINT_GENERATOR_FILE_FORMAT_UNKNOWN;
            }
        }

        /// <summary>
        /// Unlike the file format mapping, an unrecognized connection type throws
        /// ArgumentException, because this mapping has no default engine.
        /// </summary>
        public static InetSendRecvEngine_e Convert(EngineConnection connection)
        {
            switch (connection) {
                case EngineConnection.Libcurl:
                    return InetSendRecvEngine_e.INET_SEND_RECV_ENGINE_LIBCURL;
                case EngineConnection.WinINet:
                    return InetSendRecvEngine_e.INET_SEND_RECV_ENGINE_WININET;
                default:
                    throw new ArgumentException("Unknown EngineConnection, cannot convert.");
            }
        }

        /// <summary>
        /// Builds a new pair that includes the Garnelia ID. A null performer gives null, and a failure
        /// is logged and returns null.
        /// </summary>
        public static DMRValuePairYOMI ValuePairYOMIFromPerformer(Performer performer)
        {
            try {
                if (performer == null) {
                    return null;
                }

                DMRValuePairYOMI dmrValuePairYOMI = new DMRValuePairYOMI();
                // The Garnelia ID is included here but is not copied by CopyToValuePairYOMI.
                dmrValuePairYOMI.pID = performer.Id;
                dmrValuePairYOMI.pValue = performer.Name;
                dmrValuePairYOMI.pValueYOMI = performer.NameYomi;
                dmrValuePairYOMI.pKeyValue = performer.KeyName;
                dmrValuePairYOMI.pGarneliaID = performer.GarneliaId;

                return dmrValuePairYOMI;
            }
            catch (Exception ex) {
                log.Error("Error converting performer to DMRValuePairYOMI.", ex);
                return null;
            }
        }

        /// <summary>
        /// Fills an existing pair in place with the ID and the three names. A null performer leaves
        /// the pair unchanged. Unlike the CopyConvert methods, a failure is only logged, not
        /// rethrown, so the caller goes on with the pair as far as it was written.
        /// </summary>
        public static void CopyToValuePairYOMI(Performer performer, DMRValuePairYOMI dmrValuePairYomi)
        {
            try {
                if (performer != null) {
                    dmrValuePairYomi.pID = performer.Id;
                    dmrValuePairYomi.pValue = performer.Name;
                    dmrValuePairYomi.pValueYOMI = performer.NameYomi;
                    dmrValuePairYomi.pKeyValue = performer.KeyName;
                }
            }
            catch (Exception ex) {
                log.Error("Error converting performer to DMRValuePairYOMI.", ex);
            }
        }

        /// <summary>
        /// A plain pair holds only ID and name, so the resulting Performer has no yomi, key name or
        /// Garnelia ID.
        /// </summary>
        public static Performer PerformerFromValuePair(DMRValuePair dmrValuePair)
        {
            try {
                return dmrValuePair != null ? new Performer(dmrValuePair.pID, dmrValuePair.pValue) : null;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRValuePair to Performer.", ex);
                return null;
            }
        }

        /// <summary>
        /// Carries all five fields, including the Garnelia ID, into the Performer.
        /// </summary>
        public static Performer PerformerFromValuePairYomi(DMRValuePairYOMI dmrValuePairYomi)
        {
            try {
                return dmrValuePairYomi != null ? new Performer(dmrValuePairYomi.pID, dmrValuePairYomi.pValue,
                    dmrValuePairYomi.pValueYOMI, dmrValuePairYomi.pKeyValue, dmrValuePairYomi.pGarneliaID) : null;
            }
            catch (Exception ex) {
                log.Error("Error converting DMRValuePairYOMI to performer.", ex);
                return null;
            }
        }

        /// <summary>
        /// Unpacks two characters from each short, high byte first, and joins them as
        /// language-country. Language 0x656E and country 0x5553 give 'e','n' and 'U','S', so the
        /// name is "en-US". A language of zero or less gives null, and a country of zero or less
        /// gives a neutral culture, apart from the one language handled in the else branch.
        /// </summary>
        public static CultureInfo CultureFromDMRLanguageAndCountry(short dmrLanguage, short dmrCountry)
        {
            // Because the parameter is a signed short, a packed value with a high byte of 0x80 or
            // more is negative and is also treated as no language.
            if (dmrLanguage <= 0) {
                return null;
            }

            StringBuilder builder = new StringBuilder();
            // The shift moves the high byte down to become the first character, and masking with
            // 0xFF keeps exactly one byte per character.
            builder.Append((char)((dmrLanguage >> 8) & 0xFF));
            builder.Append((char)(dmrLanguage & 0xFF));
            if (dmrCountry > 0) {
                builder.Append('-');
                builder.Append((char)((dmrCountry >> 8) & 0xFF));
                builder.Append((char)(dmrCountry & 0xFF));
            }
            else if(dmrLanguage == 31336) { //NORDEVEXLang_e: zh
                // This runs only when there is no country: the script subtag is appended for the
                // one language value tested above, so the name gets "-Hans" instead of staying
                // neutral.
                builder.Append("-Hans");
            }

            try {
                // For a name that CultureInfo does not accept, the constructor throws, and the
                // catch logs it and returns null.
                return new CultureInfo(builder.ToString());
            }
            catch (Exception ex) {
                log.Error("Error converting country and language to culture.", ex);
                return null;
            }
        }

        /// <summary>
        /// Packs the first two characters of the culture's two-letter ISO language name into a
        /// short, first character in the high byte. "en" gives 0x65 shifted to 0x6500, then OR
        /// 0x6E, which is 0x656E or 25966. A null culture gives 0, which the reverse conversion
        /// reads as no culture.
        /// </summary>
        public static short DMRLanguageFromCulture(CultureInfo culture)
        {
            if (culture == null) {
                return 0;
            }

            String twoLetterLanguage = culture.TwoLetterISOLanguageName;

            // The unsigned UInt16 keeps the shift and OR free of sign effects. For ASCII letters
            // the high byte is below 0x80, so the final short is positive.
            UInt16 dmrLang = twoLetterLanguage[0];
            dmrLang <<= 8;
            dmrLang |= twoLetterLanguage[1];

            return (short)dmrLang;
        }

        /// <summary>
        /// Packs the two-letter country subtag that ends the culture name, for example "en-US"
        /// gives "US" and then 0x5553. A null culture, a name shorter than five characters, or one
        /// that ends in no two-letter subtag, gives 0, which the reverse conversion treats as no
        /// country.
        /// </summary>
        public static short DMRCountryFromCulture(CultureInfo culture)
        {
            if (culture == null) {
                return 0;
            }

            // Name is used, not a region object, so the country is whatever two-letter subtag ends
            // the name.
            String name = culture.Name;
            if (name.Length < 5) {
                // This culture must not have a country set, or may be neutral.
                return 0;
            }
            // The country is the last subtag of the name when it has two letters, as in "en-US" or
            // "zh-Hans-CN". A script or region code such as "zh-Hans" or "es-419" gives no country.
            String country = name.Substring(name.LastIndexOf('-') + 1);
            if (country.Length != 2) {
                return 0;
            }

            UInt16 dmrCountry = country[0];
            dmrCountry <<= 8;
            dmrCountry |= country[1];

            return (short)dmrCountry;
        }

        /// <summary>
        /// Null gives null; otherwise the pair's ID and value become a Theme. Unlike the Performer
        /// helpers there is no try block, so an exception here propagates to the calling Convert.
        /// </summary>
        public static Theme ThemeFromValuePair(DMRValuePair dmrValuePair)
        {
            if (dmrValuePair == null) {
                return null;
            }

            return new Theme(dmrValuePair.pID, dmrValuePair.pValue);
        }

        /// <summary>
        /// Null gives null; otherwise the pair's ID and value become a Tone, just as for themes.
        /// </summary>
        public static Tone ToneFromValuePair(DMRValuePair dmrValuePair)
        {
            if (dmrValuePair == null) {
                return null;
            }

            return new Tone(dmrValuePair.pID, dmrValuePair.pValue);
        }

        /// <summary>
        /// Builds an Attribute from the property ID and name, then the value ID and name, in that
        /// constructor order. Null gives null.
        /// </summary>
        public static Attribute AttributeFromDMRAttribute(DMRGarneliaAttribute dmrGarneliaAttribute)
        {
            if (dmrGarneliaAttribute == null) {
                return null;
            }

            return new Attribute(dmrGarneliaAttribute.pPropAttrID, dmrGarneliaAttribute.pPropAttr,
                dmrGarneliaAttribute.pValueAttrID, dmrGarneliaAttribute.pValueAttr);
        }

        /// <summary>
        /// Maps a connection library result code to an exception object that the caller is to
        /// throw. Only invalid argument, allocation failure and timeout have their own exception
        /// types, and any other code becomes a CommunicationException.
        /// </summary>
        public static Exception ConvertErrorCode(InetSendRecvResultCode_e inetSendRecvErrorCode)
        {
            if (InetSendRecvResultCode_e.INET_SEND_RECV_INVALID_ARG_ERROR == inetSendRecvErrorCode) {
                return new ArgumentException("Invalid argument reported by Internet connection library.");
            }
            else if (InetSendRecvResultCode_e.INET_SEND_RECV_MEMALLOC_ERROR == inetSendRecvErrorCode) {
                return new OutOfMemoryException("Out of memory error reported by Internet connection library.");
            }
            else if (InetSendRecvResultCode_e.INET_SEND_RECV_TIMEOUT_ERROR == inetSendRecvErrorCode) {
                return new TimeoutException("Connection timeout.");
            }
            else {
                return new CommunicationException("Could not connect to server, or the connection was lost.");
            }
        }

        /// <summary>
        /// Reads ResultCode from the generator exception and returns a new exception for the caller
        /// to throw. File open and read errors both give AudioFileAccessException. Invalid argument
        /// and a missing decoder both give ArgumentException with the no-decoder message.
        /// Allocation gives OutOfMemoryException, and anything else UnexpectedErrorException.
        /// </summary>
        public static Exception ConvertErrorCode(FingerprintGeneratorException ex)
        {
            FingerprintGeneratorReturnCodes_e errorCode = ex.ResultCode;
            if (FingerprintGeneratorReturnCodes_e.FINGERPRINT_GENERATOR_ERROR_FILEOPEN == errorCode
                || FingerprintGeneratorReturnCodes_e.FINGERPRINT_GENERATOR_ERROR_FILEREAD == errorCode) {
                return new AudioFileAccessException("Error accessing audio file.");
            }
            else if (FingerprintGeneratorReturnCodes_e.FINGERPRINT_GENERATOR_ERROR_INVALIDARGUMENT == errorCode
                || FingerprintGeneratorReturnCodes_e.FINGERPRINT_GENERATOR_ERROR_NODECODER == errorCode) {
                return new ArgumentException("No decoder found for audio file.");
            }
            else if (FingerprintGeneratorReturnCodes_e.FINGERPRINT_GENERATOR_ERROR_ALLOC == errorCode) {
                return new OutOfMemoryException("Allocation error generating fingerprint.");
            }
            else {
                return new UnexpectedErrorException("Unexpected error generating fingerprint from file.");
            }
        }

        /// <summary>
        /// Applies the same mapping as ConvertErrorCode(int) to the exception's ResultCode. The two
        /// lists must be kept in step for both paths to give the same exception for the same code.
        /// </summary>
        public static Exception Convert(DMRException dmrException)
        {
            if (LassoLowLevelHelpers.DMR_SERVER_FAILEDAUTH == dmrException.ResultCode) {
                return new LassoServerException("The Lasso server returned an authentication error.");
            }
            else if (LassoLowLevelHelpers.DMR_SERVER_INVALIDDATA == dmrException.ResultCode) {
                return new LassoServerException("The Lasso server returned an invalid data error.");
            }
            else if (LassoLowLevelHelpers.DMR_SERVER_TOOBUSY == dmrException.ResultCode) {
                return new LassoServerException("The Lasso server is too busy at this time.");
            }
            else if (LassoLowLevelHelpers.DMR_INVALIDPOINTER == dmrException.ResultCode) {
                // The single-string ArgumentNullException constructor takes a parameter name, not
                // a message, so "Unknown" becomes the parameter name.
                return new ArgumentNullException("Unknown");
            }
            else if (LassoLowLevelHelpers.DMR_INDEXOUTOFRANGE == dmrException.ResultCode) {
                return new IndexOutOfRangeException("Index out of range detected.");
            }
            else if (LassoLowLevelHelpers.DMR_TOO_SMALL == dmrException.ResultCode) {
                // A too-small result is reported as an ArgumentException about the audio file
                // size.
                return new ArgumentException("The provided audio file is too small.");
            }
            else if (LassoLowLevelHelpers.DMR_INVALIDDATA == dmrException.ResultCode
                || LassoLowLevelHelpers.DMR_INVALIDMETATYPE == dmrException.ResultCode
                || LassoLowLevelHelpers.DMR_USERID_SIZE == dmrException.ResultCode) {
                return new ArgumentException("Invalid argument detected.");
            }
            else if (LassoLowLevelHelpers.DMR_MALLOCFAILED == dmrException.ResultCode) {
                return new OutOfMemoryException("Allocation error.");
            }
            else {
                return new UnexpectedErrorException("Unexpected error detected.");
            }
        }

        /// <summary>
        /// Maps a raw result code to an exception using the LassoLowLevelHelpers constants. The
        /// three server errors become LassoServerException, the pointer, index, size and argument
        /// codes become the matching argument or index exceptions, allocation failure becomes
        /// OutOfMemoryException, and any other code becomes UnexpectedErrorException. Codes are
        /// compared in this order, so if two constants share a value the earlier branch wins.
        /// </summary>
        public static Exception ConvertErrorCode(int dmrErrorCode)
        {
            if (LassoLowLevelHelpers.DMR_SERVER_FAILEDAUTH == dmrErrorCode) {
                return new LassoServerException("The Lasso server returned an authentication error.");
            }
            else if (LassoLowLevelHelpers.DMR_SERVER_INVALIDDATA == dmrErrorCode) {
                return new LassoServerException("The Lasso server returned an invalid data error.");
            }
            else if (LassoLowLevelHelpers.DMR_SERVER_TOOBUSY == dmrErrorCode) {
                return new LassoServerException("The Lasso server is too busy at this time.");
            }
            else if (LassoLowLevelHelpers.DMR_INVALIDPOINTER == dmrErrorCode) {
                return new ArgumentNullException("Unknown");
            }
            else if (LassoLowLevelHelpers.DMR_INDEXOUTOFRANGE == dmrErrorCode) {
                return new IndexOutOfRangeException("Index out of range detected.");
            }
            else if (LassoLowLevelHelpers.DMR_TOO_SMALL == dmrErrorCode) {
                return new ArgumentException("The provided audio file is too small.");
            }
            else if (LassoLowLevelHelpers.DMR_INVALIDDATA == dmrErrorCode
                || LassoLowLevelHelpers.DMR_INVALIDMETATYPE == dmrErrorCode
                || LassoLowLevelHelpers.DMR_USERID_SIZE == dmrErrorCode) {
                return new ArgumentException("Invalid argument detected.");
            }
            else if (LassoLowLevelHelpers.DMR_MALLOCFAILED == dmrErrorCode) {
                return new OutOfMemoryException("Allocation error.");
            }
            else {
                return new UnexpectedErrorException("Unexpected error detected.");
            }
        }
        #endregion

        /// <summary>
        /// One log4net logger is shared by every static method, and each catch block writes its
        /// message and exception here.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(LowLevelEntityConverter));
    }
}
