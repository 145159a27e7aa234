// Stand-in for the Lasso server, used by the tests and the example; not the real server.
// Masks: each mask field that is 0 removes the answer's matching field elements.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace NORDEVEX.Lasso.Stubs
{
    internal static class Masks
    {
        // One line a mask field: mask object, entity it narrows, mask field, the entity's field elements.
        // Mask fields the library never sets (reviewLinked, biographyLinked, synopsisLinked,
        // dvddescriptionLinked, audiolanguages) are left out: the linked texts follow their main field.
        // nConfidence is never listed, so no mask removes it.
        private static readonly string[] Table =
        {
            "DMRAlbumMask DMRAlbum albumID pAlbumID",
            "DMRAlbumMask DMRAlbum artistID pArtistID",
            "DMRAlbumMask DMRAlbum artistKeyName pArtistKeyName",
            "DMRAlbumMask DMRAlbum artistName pArtistName",
            "DMRAlbumMask DMRAlbum artistNameYOMI pArtistNameYOMI",
            "DMRAlbumMask DMRAlbum classicaldata pClassicalData",
            "DMRAlbumMask DMRAlbum copyright pCopyright",
            "DMRAlbumMask DMRAlbum credits pCredits",
            "DMRAlbumMask DMRAlbum date pDate",
            "DMRAlbumMask DMRAlbum discs pDiscs",
            "DMRAlbumMask DMRAlbum flags pFlags",
            "DMRAlbumMask DMRAlbum genre pGenreCode pGenreDesc",
            "DMRAlbumMask DMRAlbum imageURL pImageURL",
            "DMRAlbumMask DMRAlbum keyTitle pKeyTitle",
            "DMRAlbumMask DMRAlbum metastyle pMetaStyle",
            "DMRAlbumMask DMRAlbum numDiscs nNumDiscs",
            "DMRAlbumMask DMRAlbum pick nPick",
            "DMRAlbumMask DMRAlbum rating nRating",
            "DMRAlbumMask DMRAlbum releases pReleases",
            "DMRAlbumMask DMRAlbum review pReview pReviewLinked",
            "DMRAlbumMask DMRAlbum similarAlbums pSimilarAlbums",
            "DMRAlbumMask DMRAlbum styles pStyles",
            "DMRAlbumMask DMRAlbum themes pThemes",
            "DMRAlbumMask DMRAlbum thirdPartyID pThirdPartyID",
            "DMRAlbumMask DMRAlbum time nTime",
            "DMRAlbumMask DMRAlbum title pTitle",
            "DMRAlbumMask DMRAlbum titleYOMI pTitleYOMI",
            "DMRAlbumMask DMRAlbum tones pTones",
            "DMRAlbumMask DMRAlbum garneliaMusicID pGarneliaAlbumID pGarneliaReleaseID pGarneliaArtistID",
            "DMRAlbumMask DMRAlbum garneliaAttribute pGarneliaAttribute",

            "DMRTrackMask DMRTrack trackID pTrackID",
            "DMRTrackMask DMRTrack title pTitle",
            "DMRTrackMask DMRTrack titleYOMI pTitleYOMI",
            "DMRTrackMask DMRTrack pick nPick",
            "DMRTrackMask DMRTrack time nTime",
            "DMRTrackMask DMRTrack composers pComposers",
            "DMRTrackMask DMRTrack performers pPerformers",
            "DMRTrackMask DMRTrack genre pGenreCode pGenreDesc",
            "DMRTrackMask DMRTrack copyright pCopyright",
            "DMRTrackMask DMRTrack audioSample pAudioSample",
            "DMRTrackMask DMRTrack isrc pISRC",
            "DMRTrackMask DMRTrack descriptors pDescriptors",
            "DMRTrackMask DMRTrack classicaldata pClassicalData",
            "DMRTrackMask DMRTrack keyTitle pKeyTitle",
            "DMRTrackMask DMRTrack year nYear",
            "DMRTrackMask DMRTrack thirdPartyID pThirdPartyID",
            "DMRTrackMask DMRTrack trackFlags pTrackFlags",
            "DMRTrackMask DMRTrack garneliaMusicID pGarneliaTrackID",

            "DMRPerformerMask DMRPerformer performerID pPerformerID",
            "DMRPerformerMask DMRPerformer performerName pPerformerName",
            "DMRPerformerMask DMRPerformer performerNameYOMI pPerformerNameYOMI",
            "DMRPerformerMask DMRPerformer performerKeyName pPerformerKeyName",
            "DMRPerformerMask DMRPerformer genre pGenreCode pGenreDesc",
            "DMRPerformerMask DMRPerformer styles pStyles",
            "DMRPerformerMask DMRPerformer biography pBiography pBiographyLinked",
            "DMRPerformerMask DMRPerformer yearsActive pYearsActive",
            "DMRPerformerMask DMRPerformer birth pBirth",
            "DMRPerformerMask DMRPerformer birthPlace pBirthPlace",
            "DMRPerformerMask DMRPerformer death pDeath",
            "DMRPerformerMask DMRPerformer deathPlace pDeathPlace",
            "DMRPerformerMask DMRPerformer albums pAlbums",
            "DMRPerformerMask DMRPerformer labels pLabels",
            "DMRPerformerMask DMRPerformer members pMembers",
            "DMRPerformerMask DMRPerformer similarArtists pSimilarArtists",
            "DMRPerformerMask DMRPerformer imageURL pImageURL",
            "DMRPerformerMask DMRPerformer movies pDVDs",
            "DMRPerformerMask DMRPerformer influences pInfluences",
            "DMRPerformerMask DMRPerformer followers pFollowers",
            "DMRPerformerMask DMRPerformer tones pTones",
            "DMRPerformerMask DMRPerformer garneliaPerformerID pGarneliaPerformerID",
            "DMRPerformerMask DMRPerformer garneliaAttribute pGarneliaAttribute",

            "DMRDVDMask DMRDVD dvID pDVD_ID",
            "DMRDVDMask DMRDVD dvdtitle pTitle",
            "DMRDVDMask DMRDVD dvdkeytitle pKeyTitle",
            "DMRDVDMask DMRDVD dvdimage pDVDImage",
            "DMRDVDMask DMRDVD numdiscs nDiscCount",
            "DMRDVDMask DMRDVD discs pDisc",
            "DMRDVDMask DMRDVDDisc videoID pVideoID",
            "DMRDVDMask DMRDVDDisc disctitle pTitle",
            "DMRDVDMask DMRDVDDisc dvddisckeytitle pKeyTitle",
            "DMRDVDMask DMRDVDDisc discnumber nDiscNumber",
            "DMRDVDMask DMRDVDDisc genre pGenre",
            "DMRDVDMask DMRDVDDisc studio pStudio",
            "DMRDVDMask DMRDVDDisc year pYear",
            "DMRDVDMask DMRDVDDisc mpaa pMPAA",
            "DMRDVDMask DMRDVDDisc amgrating nRating",
            "DMRDVDMask DMRDVDDisc directors pDirectors",
            "DMRDVDMask DMRDVDDisc producers pProducers",
            "DMRDVDMask DMRDVDDisc cast pCast",
            "DMRDVDMask DMRDVDDisc synopsis pSynopsis pSynopsisLinked",
            "DMRDVDMask DMRDVDDisc dvddescription pDVDDescription pDVDDescriptionLinked",
            "DMRDVDMask DMRDVDDisc review pReview pReviewLinked",
            "DMRDVDMask DMRDVDDisc themes pThemes",
            "DMRDVDMask DMRDVDDisc tones pTones",
            "DMRDVDMask DMRDVDDisc subtitlelanguages pSubtitleLanguages",
            "DMRDVDMask DMRDVDDisc upc pUPC",
            "DMRDVDMask DMRDVDDisc runtime nRunTime",
            "DMRDVDMask DMRDVDDisc screenformats pScreenFormats",
            "DMRDVDMask DMRDVDDisc aspectratios pAspectRatios",
            "DMRDVDMask DMRDVDDisc regioncodes pRegionCodes",
            "DMRDVDMask DMRDVDDisc flags pFlags",
            "DMRDVDMask DMRDVDDisc dvdreleasedate pDVDReleaseDate",
            "DMRDVDMask DMRDVDDisc soundformats pSoundFormats",
            "DMRDVDMask DMRDVDDisc features pFeatures",
            "DMRDVDMask DMRDVDDisc keywords pKeywords",
            "DMRDVDMask DMRDVDDisc side1 pSide1",
            "DMRDVDMask DMRDVDDisc side2 pSide2",
            "DMRDVDMask DMRDVDDisc similardvds pSimilarDVDs",
        };

        private static readonly string[][] Lines = Table.Select(l => l.Split(' ')).ToArray();

        /// <summary>Narrows answer (and the entities inside it) by mask; a null mask changes nothing.</summary>
        public static void Apply(XElement mask, XElement answer)
        {
            if (mask == null) return;
            foreach (string[] line in Lines)
            {
                if (line[0] != mask.Name.LocalName || ((string)mask.Element(line[2]))?.Trim() != "0") continue;
                foreach (XElement entity in answer.DescendantsAndSelf(line[1]).ToList())
                    entity.Elements().Where(e => line.Skip(3).Contains(e.Name.LocalName)).Remove();
            }
        }
    }
}
