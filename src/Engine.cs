/*
 * Wraps a native lookup library behind typed request and response objects. Each public lookup or
 * submit call builds a fresh native handle from the current access key, device id, user id and
 * server host. A private helper then validates the request, applies a field mask to the handle and
 * generates a native request, and SendDMRRequest sends it. Typed lookups pass the reply through
 * ParseDMRServerResponse and a per-kind Extract method that reads results by 1-based index. The
 * XML lookups instead strip an HTTP-style status line and return the body text. Native result
 * codes and exceptions are logged and converted into the library's own exception types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using log4net;

namespace NORDEVEX.Lasso
{
    /// <summary>
    /// Provides a convenient wrapper for the lower level Lasso server interface
    /// </summary>
    public sealed class Engine
    {
        /// <summary>
        /// Shared logger for the class. Every catch block that converts or wraps an exception logs
        /// it here before throwing.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Engine));
        /// <summary>
        /// Client information string passed to the native ID request in LookupUniqueDeviceId. It is
        /// not used anywhere else in this class.
        /// </summary>
        private const string IdLookupClientInformation = "Lasso.NET";

        /// <summary>
        /// Settings read through the properties each time a call builds a handle or sends a
        /// request. Setters do no validation, so a bad value only shows up when a later call uses
        /// it.
        /// </summary>
        private string serviceAccessKey;
        private string deviceId;
        private string userId;
        private Uri serverUri;
        private EngineConnection connection;
        /// <summary>
        /// Response timeout in milliseconds, handed to InetSendRecv on every send. When nothing is
        /// assigned it is 60000 ms, which is 60 seconds.
        /// </summary>
        private int timeout = 60000;

        /// <summary>
        /// Creates a new instance of the <see cref="NORDEVEX.Lasso.Engine"/> class.
        /// </summary>
        public Engine()
        {
        }

        /// <summary>
        /// Returns an <see cref="NORDEVEX.Lasso.XmlResponse"/> instance containing the XML returned by
        /// the server for the provided album request.
        /// </summary>
        /// <param name="request">The album request.</param>
        /// <param name="maxResponses">The maximum number of responses to return.</param>
        /// <returns>An XmlResponse instance containing the XML returned by the server.</returns>
        public XmlResponse LookupXml(AlbumRequest request, int maxResponses)
        {
            // Argument checks run before any native handle exists, so a bad call throws
            // ArgumentNullException or ArgumentException without touching the native layer.
            if (null == request) throw new ArgumentNullException("request");
            if (maxResponses <= 0) throw new ArgumentException("maxResponses must be > 0.");

            // The XML lookups differ from the typed Lookup overloads only in the second transport
            // argument. The handle is the outer using, so the response data is disposed first and
            // the handle last. Both are disposed only after ExtractXmlFromDMRResponse has copied
            // the body into a managed string.
            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_XML, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
            using (LowLevel.DMRResponseData dmrResponseData = LookupAlbum(request, maxResponses, dmrHandle))
                return ExtractXmlFromDMRResponse(request, dmrResponseData, dmrHandle);
        }

        /// <summary>
        /// Returns an <see cref="NORDEVEX.Lasso.XmlResponse"/> instance containing the XML returned by
        /// the server for the provided album-tracks request.
        /// </summary>
        /// <param name="request">The album-tracks request.</param>
        /// <param name="maxResponses">The maximum number of responses to return.</param>
        /// <returns>An XmlResponse instance containing the XML returned by the server.</returns>
        public XmlResponse LookupXml(AlbumTracksRequest request, int maxResponses)
        {
            if (null == request) throw new ArgumentNullException("request");
            if (maxResponses <= 0) throw new ArgumentException("maxResponses must be > 0.");

            // Builds the same request as the typed album-tracks overload through
            // LookupAlbumTracks. Only the reading differs: the body comes back as text, without
            // the response-type check that ParseDMRServerResponse applies.
            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_XML, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
            using (LowLevel.DMRResponseData dmrResponseData = LookupAlbumTracks(request, maxResponses, dmrHandle))
                return ExtractXmlFromDMRResponse(request, dmrResponseData, dmrHandle);
        }

        /// <summary>
        /// Returns an <see cref="NORDEVEX.Lasso.XmlResponse"/> instance containing the XML returned by
        /// the server for the provided DVD request.
        /// </summary>
        /// <param name="request">The DVD request.</param>
        /// <param name="maxResponses">The maximum number of responses to return.</param>
        /// <returns>An XmlResponse instance containing the XML returned by the server.</returns>
        public XmlResponse LookupXml(DvdRequest request, int maxResponses)
        {
            if (null == request) throw new ArgumentNullException("request");
            if (maxResponses <= 0) throw new ArgumentException("maxResponses must be > 0.");

            // DVD TOC, Bluray TOC, id, UPC and title requests are all routed by LookupDvd, so each
            // of them can produce XML output here.
            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_XML, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
            using (LowLevel.DMRResponseData dmrResponseData = LookupDvd(request, maxResponses, dmrHandle))
                return ExtractXmlFromDMRResponse(request, dmrResponseData, dmrHandle);
        }

        /// <summary>
        /// Returns an <see cref="NORDEVEX.Lasso.XmlResponse"/> instance containing the XML returned by
        /// the server for the provided performer request.
        /// </summary>
        /// <param name="request">The performer request.</param>
        /// <param name="maxResponses">The maximum number of responses to return.</param>
        /// <returns>An XmlResponse instance containing the XML returned by the server.</returns>
        public XmlResponse LookupXml(PerformerRequest request, int maxResponses)
        {
            if (null == request) throw new ArgumentNullException("request");
            if (maxResponses <= 0) throw new ArgumentException("maxResponses must be > 0.");

            // This path never calls ParseDMRServerResponse, so the people-versus-performer
            // response-type check made in ExtractPerformerFromDMRResponse does not apply to XML
            // performer lookups.
            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_XML, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
            using (LowLevel.DMRResponseData dmrResponseData = LookupPerformer(request, maxResponses, dmrHandle))
                return ExtractXmlFromDMRResponse(request, dmrResponseData, dmrHandle);
        }

        /// <summary>
        /// Returns an <see cref="NORDEVEX.Lasso.XmlResponse"/> instance containing the XML returned by the
        /// server for the provided track request.
        /// </summary>
        /// <param name="request">The track request.</param>
        /// <param name="maxResponses">The maximum number of responses to return.</param>
        /// <returns>An XmlResponse instance containing the XML returned by the server.</returns>
        public XmlResponse LookupXml(TrackRequest request, int maxResponses)
        {
            if (null == request) throw new ArgumentNullException("request");
            if (maxResponses <= 0) throw new ArgumentException("maxResponses must be > 0.");

            // Unlike the typed track Lookup, this overload has no outer catch. Exceptions from
            // LookupTrack reach the caller with their own types.
            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_XML, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
            using (LowLevel.DMRResponseData dmrResponseData = LookupTrack(request, maxResponses, dmrHandle))
                return ExtractXmlFromDMRResponse(request, dmrResponseData, dmrHandle);
        }

        /// <summary>
        /// Returns a list of responses from the Lasso engine server based on the AlbumRequest
        /// </summary>
        public IList<AlbumResponse> Lookup(AlbumRequest request, int maxResponses)
        {
            // Returns an empty list rather than null when the server reports no match, because
            // ParseDMRServerResponse sets the response count to zero in that case.
            if (null == request) throw new ArgumentNullException("request");
            if (maxResponses <= 0) throw new ArgumentException("maxResponses must be > 0.");

            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
            using (LowLevel.DMRResponseData dmrResponseData = LookupAlbum(request, maxResponses, dmrHandle))
                return ExtractAlbumFromDMRResponse(request, dmrResponseData, dmrHandle);
        }

        /// <summary>
        /// Returns a list of <see cref="NORDEVEX.Lasso.PerformerResponse"/> instances for the supplied
        /// <see cref="NORDEVEX.Lasso.PerformerRequest"/>.
        /// </summary>
        /// <param name="request">The query to be performed.</param>
        /// <param name="maxResponses">The maximum number of responses to return.</param>
        /// <returns>A list of <see cref="NORDEVEX.Lasso.PerformerResponse"/> instances.</returns>
        public IList<PerformerResponse> Lookup(PerformerRequest request, int maxResponses)
        {
            if (null == request) throw new ArgumentNullException("request");
            if (maxResponses <= 0) throw new ArgumentException("maxResponses must be > 0.");

            // The handle setup is the same for music performers and creative team members. The
            // expected response type is chosen later from the request's PerformerType.
            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
            using (LowLevel.DMRResponseData dmrResponseData = LookupPerformer(request, maxResponses, dmrHandle))
                return ExtractPerformerFromDMRResponse(request, dmrResponseData, dmrHandle);
        }

        /// <summary>
        /// Returns a list of <see cref="NORDEVEX.Lasso.TrackResponse"/> instances for the supplied
        /// <see cref="NORDEVEX.Lasso.TrackRequest"/>.
        /// </summary>
        /// <param name="request">The query to be performed.</param>
        /// <param name="maxResponses">The maximum number of responses to return.</param>
        /// <returns>A list of <see cref="NORDEVEX.Lasso.TrackResponse"/> instances.</returns>
        public IList<TrackResponse> Lookup(TrackRequest request, int maxResponses)
        {
            if (null == request) throw new ArgumentNullException("request");
            if (maxResponses <= 0) throw new ArgumentException("maxResponses must be > 0.");

            // Everything inside this try is logged and rethrown as ExecutionEngineException, with
            // the original as inner exception. That includes ArgumentException from LookupTrack's
            // request validation and the converted server errors. Only the two argument checks
            // above escape with their own types.
            try
            {
                using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
                {
                    Type handleType = dmrHandle.m_pHandle.GetType();
                    if (handleType != null)
                    {
                        using (LowLevel.DMRResponseData dmrResponseData = LookupTrack(request, maxResponses, dmrHandle))
                            return ExtractTrackFromDMRResponse(request, dmrResponseData, dmrHandle);
                    }
                    throw new System.ExecutionEngineException("SDK Initilization failed.");
                }
            }
            catch (System.Exception e)
            {
                log.Error("Error generating track request.", e);
                throw new System.ExecutionEngineException("Unexpected error generating track request.", e);
            }
        }

        /// <summary>
        /// Returns a list of responses from the Lasso engine server based on the DvdRequest
        /// </summary>
        public IList<DvdResponse> Lookup(DvdRequest request, int maxResponses)
        {
            if (null == request) throw new ArgumentNullException("request");
            if (maxResponses <= 0) throw new ArgumentException("maxResponses must be > 0.");

            // DVD and Bluray lookups share this overload. Which TOC or Dvd field drives the
            // request is decided in LookupDvd.
            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
            using (LowLevel.DMRResponseData dmrResponseData = LookupDvd(request, maxResponses, dmrHandle))
                return ExtractDvdFromDMRResponse(request, dmrResponseData, dmrHandle);
        }

        /// <summary>
        /// Returns a list of responses from the Lasso engine server based on the AlbumTracksRequest
        /// </summary>
        public IList<AlbumTracksResponse> Lookup(AlbumTracksRequest request, int maxResponses)
        {
            if (null == request) throw new ArgumentNullException("request");
            if (maxResponses <= 0) throw new ArgumentException("maxResponses must be > 0.");

            // Each result pairs an album with the requested tracks. Its confidence is taken from
            // the album inside each track-to-album record.
            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
            using (LowLevel.DMRResponseData dmrResponseData = LookupAlbumTracks(request, maxResponses, dmrHandle))
                return ExtractAlbumTracksFromDMRResponse(request, dmrResponseData, dmrHandle);
        }

        /// <summary>
        /// Returns an implementation defined identifier intended to uniquely identify this Device.
        /// </summary>
        public string LookupUniqueDeviceId()
        {
            // Only ServerUri is checked on this path, so a unique id can be requested before
            // DeviceId is set. The handle is still built with whatever DeviceId currently holds,
            // even an empty value.
            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
                return LookupUniqueDeviceId(dmrHandle);
        }

        /// <summary>
        /// Submits an album to the Lasso server.
        /// </summary>
        public void SubmitAlbum(CdToc submissionAlbumCdToc, Album submissionAlbum)
        {
            // Both arguments are required. This overload sends a confidence of 0 to the album
            // converter.
            if (null == submissionAlbumCdToc) throw new ArgumentNullException("submissionAlbumCdToc");
            if (null == submissionAlbum) throw new ArgumentNullException("submissionAlbum");

            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
            using (LowLevel.DMRResponseData dmrResponseData = SubmitAlbum(submissionAlbumCdToc, submissionAlbum, 0, dmrHandle))
                ParseDMRServerResponse(dmrResponseData, dmrHandle, LowLevel.DMR_RESPONSE.DMR_RESPONSE_ACCEPTED);
        }

        /// <summary>
        /// Submits an album to the Lasso server.
        /// </summary>
        public void SubmitAlbum(CdToc submissionAlbumCdToc, Album submissionAlbum, int confidence)
        {
            // confidence goes unchanged to LowLevelEntityConverter.Convert together with the
            // album. No range check is applied here.
            if (null == submissionAlbumCdToc) throw new ArgumentNullException("submissionAlbumCdToc");
            if (null == submissionAlbum) throw new ArgumentNullException("submissionAlbum");

            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
            using (LowLevel.DMRResponseData dmrResponseData = SubmitAlbum(submissionAlbumCdToc, submissionAlbum, confidence, dmrHandle))
                ParseDMRServerResponse(dmrResponseData, dmrHandle, LowLevel.DMR_RESPONSE.DMR_RESPONSE_ACCEPTED);
        }

        /// <summary>
        /// Submits a DVD to the Lasso server.
        /// </summary>
        public void SubmitDvd(DvdToc submissionDvdToc, Dvd submissionDvd)
        {
            if (null == submissionDvdToc) throw new ArgumentNullException("submissionDvdToc");
            if (null == submissionDvd) throw new ArgumentNullException("submissionDvd");

            // The DVD TOC is turned into its string form here. SubmitDvd sends that string's
            // character count as the length argument.
            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
            using (LowLevel.DMRResponseData dmrResponseData = SubmitDvd(submissionDvdToc.ToString(), submissionDvd, dmrHandle))
                ParseDMRServerResponse(dmrResponseData, dmrHandle, LowLevel.DMR_RESPONSE.DMR_RESPONSE_ACCEPTED);
        }

        /// <summary>
        /// Submits a bluray to the Lasso server.
        /// </summary>
        public void SubmitBluray(BlurayToc submissionBlurayToc, Dvd submissionBluray)
        {
            if (null == submissionBlurayToc) throw new ArgumentNullException("submissionBlurayToc");
            if (null == submissionBluray) throw new ArgumentNullException("submissionDvd");

            // A Bluray submission reuses the DVD submission path. Only the TOC string differs, and
            // the disc metadata is carried as a Dvd object.
            using (LowLevel.DMRHandle dmrHandle = new LowLevel.DMRHandle(ServiceAccessKey, DeviceId, UserId, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_TRANSPORT.DMR_TRANSPORT_HTTP, LowLevel.DMR_ENCODING.DMR_ENCODING_UTF8, ServerUri.Host))
            using (LowLevel.DMRResponseData dmrResponseData = SubmitDvd(submissionBlurayToc.ToString(), submissionBluray, dmrHandle))
                ParseDMRServerResponse(dmrResponseData, dmrHandle, LowLevel.DMR_RESPONSE.DMR_RESPONSE_ACCEPTED);
        }


        #region Properties
        /// <summary>
        /// The Service Access Key provided by the service operator.
        /// </summary>
        public string ServiceAccessKey
        {
            // Read only when a handle is built at the start of each public call.
            get { return serviceAccessKey; }
            set { serviceAccessKey = value; }
        }

        /// <summary>
        /// The unique device ID of the machine making the request.  This can
        /// be anything as long as it is unique to the device.
        /// </summary>
        public string DeviceId
        {
            // Must be non-empty before any lookup or submission, because CheckLookupRequirements
            // throws InvalidOperationException otherwise.
            get { return deviceId; }
            set { deviceId = value; }
        }

        /// <summary>
        /// A unique user identifier.
        /// </summary>
        public string UserId
        {
            // Passed into every handle. No check is made that it is set.
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>
        /// The URI of the host on which to perform the query.
        /// </summary>
        public Uri ServerUri
        {
            // Two forms of this URI are used. Host goes into each handle, while the full ToString
            // form, with scheme, port and path, is the send target in SendDMRRequest.
            get { return serverUri; }
            set { serverUri = value; }
        }

        /// <summary>
        /// Time to wait for a response from the Lasso server in milliseconds before
        /// timing out the request.
        /// </summary>
        public int Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                // No range check is made. The value goes straight to InetSendRecv on the next
                // send.
                timeout = value;
            }
        }

        /// <summary>
        /// Gets sets the connection settings for communicating with the Lasso servers.
        /// </summary>
        public EngineConnection Connection
        {
            get
            {
                return connection;
            }
            set
            {
                // SendDMRRequest converts whatever value is held here at send time, separately for
                // each request.
                connection = value;
            }
        }

        #endregion

        #region Private methods


        /// <summary>
        /// Lookup and submit helpers call this first. It tests DeviceId before the server URI, so a
        /// missing device id is reported ahead of a missing URI.
        /// </summary>
        private void CheckLookupRequirements()
        {
            if (string.IsNullOrEmpty(DeviceId)) throw new InvalidOperationException("Cannot lookup request before specifying a valid device id.");

            CheckConnectionRequirements();
        }

        /// <summary>
        /// Also used alone by LookupUniqueDeviceId, which needs a server but no device id.
        /// </summary>
        private void CheckConnectionRequirements()
        {
            if (null == ServerUri) throw new InvalidOperationException("No valid server URI specified.");
        }

        #region Generic Album methods


        /// <summary>
        /// Dispatches an album request to exactly one lookup path. The mask is applied to the
        /// handle before any field validation. A CD TOC takes priority over Album fields, and
        /// setting both throws.
        /// </summary>
        private LowLevel.DMRResponseData LookupAlbum(AlbumRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            CheckLookupRequirements();

            // Set up the mask flags
            SetAlbumMask(dmrHandle, request.Mask);

            if (null != request.CdToc)
            {
                if (null != request.Album) throw new ArgumentException("Setting both AlbumRequest.CdToc and AlbumRequest.Album is not currently supported.");
                return LookupAlbumByCdToc(request, maxResponses, dmrHandle);
            }

            if (null != request.Album)
            {
                // Identifier precedence is Id, then GarneliaId, then Upc, then Title. A stronger
                // identifier may not be combined with Title or Upc.
                if (!string.IsNullOrEmpty(request.Album.Id))
                {
                    if (!string.IsNullOrEmpty(request.Album.Title)) throw new ArgumentException("Setting both AlbumRequest.Album.Id and AlbumRequest.Album.Title is not currently supported.");
                    if (!string.IsNullOrEmpty(request.Album.Upc)) throw new ArgumentException("Setting both AlbumRequest.Album.Id and AlbumRequest.Album.Upc is not currently supported.");
                    return LookupAlbumById(request, maxResponses, dmrHandle);
                }

                if (!string.IsNullOrEmpty(request.Album.GarneliaId))
                {
                    if (!string.IsNullOrEmpty(request.Album.Title)) throw new ArgumentException("Setting both AlbumRequest.Album.GarneliaId and AlbumRequest.Album.Title is not currently supported.");
                    if (!string.IsNullOrEmpty(request.Album.Upc)) throw new ArgumentException("Setting both AlbumRequest.Album.GarneliaId and AlbumRequest.Album.Upc is not currently supported.");
                    return LookupAlbumByGarneliaId(request, maxResponses, dmrHandle);
                }

                if (!string.IsNullOrEmpty(request.Album.Upc))
                {
                    if (!string.IsNullOrEmpty(request.Album.Title)) throw new ArgumentException("Setting both AlbumRequest.Album.Upc and AlbumRequest.Album.Title is not currently supported.");
                    return LookupAlbumByUpc(request, maxResponses, dmrHandle);
                }

                // A Title with no stronger identifier lands here. An Artist name set alongside it
                // changes the search type inside LookupAlbumByTitle.
                if (!string.IsNullOrEmpty(request.Album.Title))
                {
                    return LookupAlbumByTitle(request, maxResponses, dmrHandle);
                }

                // Album is present but has no Id, GarneliaId, Upc or Title. An Artist alone is not
                // enough to identify an album.
                throw new ArgumentException("The provided AlbumRequest did not contain album identifying information.");
            }

            // Neither CdToc nor Album was set on the request.
            throw new ArgumentException("The provided AlbumRequest did not contain album identifying information.");
        }

        /// <summary>
        /// Builds a CD TOC request from the track lengths, disc start and disc length, then sends
        /// it. The native free call in finally runs whether generation, conversion or sending
        /// fails. The using then disposes the request object.
        /// </summary>
        private LowLevel.DMRResponseData LookupAlbumByCdToc(AlbumRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            using (LowLevel.DMRRequestData dmrRequestData = new LowLevel.DMRRequestData())
            {
                // Wrap array and mark length property
                try
                {
                    // The int array lives only through request generation and is disposed before
                    // the send. Its length is set explicitly to the track count: 12 tracks give 12
                    // allocated slots and an m_nLength of 12.
                    using (LowLevel.DMRIntArray intArray = new LowLevel.DMRIntArray())
                    {
                        int[] requestTrackLengths = request.CdToc.TrackLengths;
                        intArray.AllocateInts(requestTrackLengths.Length);
                        intArray.m_nLength = requestTrackLengths.Length;

                        // Copies the lengths in order. An empty TrackLengths array gives a
                        // zero-length native array and no copies.
                        for (int i = 0; i < requestTrackLengths.Length; i++)
                        {
                            intArray.SetIntAt(i, requestTrackLengths[i]);
                        }

                        int result = LowLevel.LassoLowLevelHelpers.DMR_OK;

                        try
                        {
                            // maxResponses is narrowed to short with an unchecked cast, so only
                            // values from 1 to 32767 arrive unchanged. The request's culture is
                            // mapped to a native language value for this call.
                            result = LowLevel.LassoLowLevelHelpers.DMRGenerateCDTOCRequestWrapper(dmrHandle, intArray, request.CdToc.DiscStart, request.CdToc.DiscLength, (short) maxResponses, LowLevelEntityConverter.DMRLanguageFromCulture(request.Language), dmrRequestData);
                        }
                        catch (System.Exception e)
                        {
                            log.Error("Error generating CD TOC from drive.", e);
                            throw new UnexpectedErrorException("Unexpected error generating CD TOC request.", e);
                        }

                        // The result check sits outside the inner try, so the exception from
                        // ConvertErrorCode is not caught by the catch-all and rewrapped as
                        // UnexpectedErrorException.
                        if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                            throw LowLevelEntityConverter.ConvertErrorCode(result);
                    }

                    return SendDMRRequest(dmrHandle, dmrRequestData);
                }
                finally
                {
                    // Runs on every exit path, including when SendDMRRequest throws, so the native
                    // free call is always made for this request.
                    LowLevel.LassoLowLevelHelpers.DMRFreeCDTOCRequestWrapper(dmrRequestData);
                }
            }
        }

        /// <summary>
        /// An album Id is sent as a one-element id list under the album ID lookup type.
        /// </summary>
        private LowLevel.DMRResponseData LookupAlbumById(AlbumRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            return LookupEntityById(request, maxResponses, LowLevel.DMR_IDLOOKUPTYPE.DMR_IDLOOKUP_ALBUMID, new[] { request.Album.Id }, dmrHandle);
        }

        private LowLevel.DMRResponseData LookupAlbumByGarneliaId(AlbumRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            // A GarneliaId uses the same album ID lookup type as a regular Id. Only the value sent
            // differs.
            return LookupEntityById(request, maxResponses, LowLevel.DMR_IDLOOKUPTYPE.DMR_IDLOOKUP_ALBUMID, new[] { request.Album.GarneliaId }, dmrHandle);
        }

        /// <summary>
        /// A UPC uses the text-search path, not the id path, and asks for album responses.
        /// </summary>
        private LowLevel.DMRResponseData LookupAlbumByUpc(AlbumRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            return LookupEntityByText(request, maxResponses, LowLevel.DMR_RESPONSE.DMR_RESPONSE_ALBUM, LowLevel.DMR_SEARCHTYPE.DMR_SEARCH_UPC, request.Album.Upc, dmrHandle);
        }

        private LowLevel.DMRResponseData LookupAlbumByTitle(AlbumRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
        	// A title on its own is searched as an album title. With an artist name, the query
        	// becomes the name, a newline, then the title, under the performer-name search type.
        	// For example, artist X and title Y give X, newline, Y.
        	var searchTerms = request.Album.Title;
            var searchType = LowLevel.DMR_SEARCHTYPE.DMR_SEARCH_ALBUMTITLE;

			if (request.Album.Artist != null && !string.IsNullOrEmpty(request.Album.Artist.Name))
			{
			    searchTerms = request.Album.Artist.Name + "\n" + searchTerms;
			    searchType = LowLevel.DMR_SEARCHTYPE.DMR_SEARCH_PERFORMERNAME;
			}

            return LookupEntityByText(request, maxResponses, LowLevel.DMR_RESPONSE.DMR_RESPONSE_ALBUM, searchType, searchTerms, dmrHandle);
        }


        /// <summary>
        /// Parses the reply, then reads each result by 1-based index, so three responses mean calls
        /// with 1, 2 and 3. A failing read throws, so no partial list is returned. A not-found
        /// reply yields an empty list.
        /// </summary>
        private IList<AlbumResponse> ExtractAlbumFromDMRResponse(LassoRequest request, LowLevel.DMRResponseData dmrResponseData, LowLevel.DMRHandle dmrHandle)
        {
            ParseDMRServerResponse(dmrResponseData, dmrHandle, LowLevel.DMR_RESPONSE.DMR_RESPONSE_ALBUM);

            var albumResponses = new List<AlbumResponse>();

            for (int i = 0; i < dmrResponseData.m_nNumResponses; ++i)
            {
                // Each result gets a fresh holder. Convert builds the managed album before the
                // native album is disposed at the end of its using.
                using (LowLevel.DMRAlbumHolder dmrAlbumHolder = new LowLevel.DMRAlbumHolder())
                {
                    try
                    {
                        int result = LowLevel.LassoLowLevelHelpers.DMRGetAlbumWrapper(dmrHandle, i + 1, dmrAlbumHolder);

                        // A non-OK code is thrown as DMRException inside the try, so the first
                        // catch converts it through LowLevelEntityConverter. Any other exception
                        // becomes UnexpectedErrorException.
                        if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                            throw new LowLevel.DMRException("DMRGetAlbumWrapper failed while extracting an album response.", result);

                    }
                    catch (LowLevel.DMRException e)
                    {
                        log.Error("Error extracting album from Lasso server response.", e);
                        throw LowLevelEntityConverter.Convert(e);
                    }
                    catch (System.Exception e)
                    {
                        log.Error("Error extracting album from Lasso server response.", e);
                        throw new UnexpectedErrorException("Unexpected error retrieving album response.", e);
                    }

                    using (LowLevel.DMRAlbum dmrAlbum = dmrAlbumHolder.m_pContent)
                    {
                        albumResponses.Add(new AlbumResponse(LowLevelEntityConverter.Convert(dmrAlbum), request, dmrAlbum.nConfidence));
                    }
                }
            }

            return albumResponses;
        }

        #endregion

        #region Generic Album-to-Tracks methods


        /// <summary>
        /// Album-tracks lookups reuse the album mask and accept only the Tracks list as input. A
        /// null list throws ArgumentException.
        /// </summary>
        private LowLevel.DMRResponseData LookupAlbumTracks(AlbumTracksRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            CheckLookupRequirements();

            // Set up the mask flags
            SetAlbumMask(dmrHandle, request.Mask);

            if (null != request.Tracks)
            {
                return LookupAlbumTracksByTracks(request, maxResponses, dmrHandle);
            }

            throw new ArgumentException("The provided AlbumTracksRequest did not contain identifying information.");
        }

        /// <summary>
        /// Collects one id per track, in list order. For tracks {Id a}, {GarneliaId b} and {Id c,
        /// GarneliaId d}, the ids sent are a, b and c. An empty list passes every check and sends
        /// zero ids.
        /// </summary>
        private LowLevel.DMRResponseData LookupAlbumTracksByTracks(AlbumTracksRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            var trackIds = new List<string>(request.Tracks.Count);
            foreach (var t in request.Tracks)
            {
                // A track must carry at least one of Id or GarneliaId. Id wins when both are set,
                // and one bad entry rejects the whole request.
                if (null == t || (string.IsNullOrEmpty(t.Id) && string.IsNullOrEmpty(t.GarneliaId)))
                {
                    throw new ArgumentException("The provided AlbumTracksRequest contained null tracks or tracks with an empty or null ID.");
                }
                if (!string.IsNullOrEmpty(t.Id))
                {
                    trackIds.Add(t.Id);
                }
                else if (!string.IsNullOrEmpty(t.GarneliaId))
                {
                    trackIds.Add(t.GarneliaId);
                }
            }

            // FewestAlbumsMode switches to the fewest-albums lookup type. Otherwise the track ids
            // are sent under the album ID lookup type.
            return LookupEntityById(request, maxResponses, request.FewestAlbumsMode ? LowLevel.DMR_IDLOOKUPTYPE.DMR_IDLOOKUP_TRACKIDFEWESTALBUMS : LowLevel.DMR_IDLOOKUPTYPE.DMR_IDLOOKUP_ALBUMID, trackIds, dmrHandle);
        }


        /// <summary>
        /// Uses the same 1-based reading loop as albums, but each result is a track-to-album
        /// record. The record's album is disposed inside the record's using after conversion, and
        /// its confidence becomes the response confidence.
        /// </summary>
        private IList<AlbumTracksResponse> ExtractAlbumTracksFromDMRResponse(LassoRequest request, LowLevel.DMRResponseData dmrResponseData, LowLevel.DMRHandle dmrHandle)
        {
            ParseDMRServerResponse(dmrResponseData, dmrHandle, LowLevel.DMR_RESPONSE.DMR_RESPONSE_TRACKTOALBUM);

            var albumTracksResponses = new List<AlbumTracksResponse>();

            for (int i = 0; i < dmrResponseData.m_nNumResponses; ++i)
            {
                using (LowLevel.DMRTrackToAlbumHolder dmrTrackToAlbumHolder = new LowLevel.DMRTrackToAlbumHolder())
                {
                    try
                    {
                        int result = LowLevel.LassoLowLevelHelpers.DMRGetTrackToAlbumWrapper(dmrHandle, i + 1, dmrTrackToAlbumHolder);

                        if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                            throw new LowLevel.DMRException("DMRGetTrackToAlbumWrapper failed.", result);
                    }
                    catch (LowLevel.DMRException e)
                    {
                        log.Error("Error extracting album-tracks from Lasso server response.", e);
                        throw LowLevelEntityConverter.Convert(e);
                    }
                    catch (System.Exception e)
                    {
                        log.Error("Error extracting album-tracks from Lasso server response.", e);
                        throw new UnexpectedErrorException("Unexpected error retrieving AlbumTracks response.", e);
                    }

                    using (LowLevel.DMRTrackToAlbum dmrTrackToAlbum = dmrTrackToAlbumHolder.m_pContent)
                    {
                        using (LowLevel.DMRAlbum dmrAlbum = dmrTrackToAlbum.pAlbum)
                        {
                            albumTracksResponses.Add(new AlbumTracksResponse(LowLevelEntityConverter.Convert(dmrTrackToAlbum), request, dmrAlbum.nConfidence));
                        }
                    }
                }
            }

            return albumTracksResponses;
        }

        #endregion

        #region Generic DVD methods


        /// <summary>
        /// Checks the DVD TOC first, then the Bluray TOC, then the Dvd fields. Pairing either TOC
        /// with Dvd throws, while DvdToc and BlurayToc together are not compared, so DvdToc is
        /// used.
        /// </summary>
        private LowLevel.DMRResponseData LookupDvd(DvdRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            CheckLookupRequirements();

            // Set up the mask flags
            SetDvdMask(dmrHandle, request.Mask);

            if (null != request.DvdToc)
            {
                if (null != request.Dvd) throw new ArgumentException("Setting both DvdRequest.DvdToc and DvdRequest.Dvd is not currently supported.");
                return LookupDvdByDvdToc(request, maxResponses, dmrHandle);
            }
            
            if (null != request.BlurayToc)
            {
                if (null != request.Dvd) throw new ArgumentException("Setting both DvdRequest.BlurayToc and DvdRequest.Dvd is not currently supported.");
                return LookupDvdByBlurayToc(request, maxResponses, dmrHandle);
            }
            
            if (null != request.Dvd)
            {
                // Id takes precedence over FirstDiscUpc, which takes precedence over Title. Id
                // cannot be combined with either of the others, and FirstDiscUpc cannot be
                // combined with Title.
                if (!string.IsNullOrEmpty(request.Dvd.Id))
                {
                    if (!string.IsNullOrEmpty(request.Dvd.Title)) throw new ArgumentException("Setting both DvdRequest.Dvd.Id and DvdRequest.Dvd.Title is not currently supported.");
                    if (!string.IsNullOrEmpty(request.Dvd.FirstDiscUpc)) throw new ArgumentException("Setting both DvdRequest.Dvd.Id and DvdRequest.Dvd.Upc is not currently supported.");
                    return LookupDvdById(request, maxResponses, dmrHandle);
                }

                if (!string.IsNullOrEmpty(request.Dvd.FirstDiscUpc))
                {
                    if (!string.IsNullOrEmpty(request.Dvd.Title)) throw new ArgumentException("Setting both DvdRequest.Dvd.Upc and DvdRequest.Dvd.Title is not currently supported.");
                    return LookupDvdByUpc(request, maxResponses, dmrHandle);
                }

                if (!string.IsNullOrEmpty(request.Dvd.Title))
                {
                    return LookupDvdByTitle(request, maxResponses, dmrHandle);
                }

                throw new ArgumentException("The provided DvdRequest did not contain DVD identifying information.");
            }

            throw new ArgumentException("The provided DvdRequest did not contain DVD identifying information.");
        }

        /// <summary>
        /// The DVD TOC reaches the native generator as a string, with its Length passed alongside,
        /// so a 40-character TOC string gives a length argument of 40. The native free call in
        /// finally runs on every exit path.
        /// </summary>
        private LowLevel.DMRResponseData LookupDvdByDvdToc(DvdRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            using (LowLevel.DMRRequestData dmrRequestData = new LowLevel.DMRRequestData())
            {
                try
                {
                    int result = LowLevel.LassoLowLevelHelpers.DMR_OK;

                    try
                    {
                        string dvdTocString = request.DvdToc.ToString();
                        result = LowLevel.LassoLowLevelHelpers.DMRGenerateDVDTOCRequestWrapper(dmrHandle, dvdTocString, dvdTocString.Length, (short)maxResponses, LowLevelEntityConverter.DMRLanguageFromCulture(request.Language), dmrRequestData);
                    }
                    catch (System.Exception e)
                    {
                        log.Error("Error generating DVD request from DVD TOC.", e);
                        throw new UnexpectedErrorException("Unexpected error generating DVD request from DVD TOC.", e);
                    }

                    if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                        throw LowLevelEntityConverter.ConvertErrorCode(result);

                    return SendDMRRequest(dmrHandle, dmrRequestData);
                }
                finally
                {
                    LowLevel.LassoLowLevelHelpers.DMRFreeDVDTOCRequestWrapper(dmrRequestData);
                }
            }
        }

        /// <summary>
        /// Mirrors the DVD TOC path with the Bluray generator and its own free call. The reply is
        /// still parsed and read as DVD responses.
        /// </summary>
        private LowLevel.DMRResponseData LookupDvdByBlurayToc(DvdRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            using (var dmrRequestData = new LowLevel.DMRRequestData())
            {
                try
                {
                    int result = LowLevel.LassoLowLevelHelpers.DMR_OK;

                    try
                    {
                        string blurayTocString = request.BlurayToc.ToString();
                        result = LowLevel.LassoLowLevelHelpers.DMRGenerateBlurayTOCRequestWrapper(dmrHandle, blurayTocString, blurayTocString.Length, (short)maxResponses, LowLevelEntityConverter.DMRLanguageFromCulture(request.Language), dmrRequestData);
                    }
                    catch (System.Exception e)
                    {
                        log.Error("Error generating DVD request from Bluray TOC.", e);
                        throw new UnexpectedErrorException("Unexpected error generating DVD request from Bluray TOC.", e);
                    }

                    if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                        throw LowLevelEntityConverter.ConvertErrorCode(result);

                    return SendDMRRequest(dmrHandle, dmrRequestData);
                }
                finally
                {
                    LowLevel.LassoLowLevelHelpers.DMRFreeBlurayTOCRequestWrapper(dmrRequestData);
                }
            }
        }

        /// <summary>
        /// As with albums, the DVD Id travels as a single-element id list.
        /// </summary>
        private LowLevel.DMRResponseData LookupDvdById(DvdRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            return LookupEntityById(request, maxResponses, LowLevel.DMR_IDLOOKUPTYPE.DMR_IDLOOKUP_DVDID, new[] { request.Dvd.Id }, dmrHandle);
        }

        /// <summary>
        /// UPC and title lookups share the text-search path and differ only in search type. The UPC
        /// searched is the first disc's.
        /// </summary>
        private LowLevel.DMRResponseData LookupDvdByUpc(DvdRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            return LookupEntityByText(request, maxResponses, LowLevel.DMR_RESPONSE.DMR_RESPONSE_DVD, LowLevel.DMR_SEARCHTYPE.DMR_SEARCH_UPC, request.Dvd.FirstDiscUpc, dmrHandle);
        }

        private LowLevel.DMRResponseData LookupDvdByTitle(DvdRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            return LookupEntityByText(request, maxResponses, LowLevel.DMR_RESPONSE.DMR_RESPONSE_DVD, LowLevel.DMR_SEARCHTYPE.DMR_SEARCH_DVDTITLE, request.Dvd.Title, dmrHandle);
        }


        /// <summary>
        /// Reads results by 1-based index. A non-OK read breaks out of the loop, and the saved code
        /// is thrown after it, so no partial list is returned. Each DVD must have at least one
        /// disc, and its confidence is taken from disc 0.
        /// </summary>
        private IList<DvdResponse> ExtractDvdFromDMRResponse(LassoRequest request, LowLevel.DMRResponseData dmrResponseData, LowLevel.DMRHandle dmrHandle)
        {
            ParseDMRServerResponse(dmrResponseData, dmrHandle, LowLevel.DMR_RESPONSE.DMR_RESPONSE_DVD);

            var dvdResponses = new List<DvdResponse>();
            // Declared outside the loop so the code that stopped the loop survives for the check
            // after it.
            int result = LowLevel.LassoLowLevelHelpers.DMR_OK;

            for (int i = 0; i < dmrResponseData.m_nNumResponses; ++i)
            {
                using (LowLevel.DMRDVDHolder dmrDvdHolder = new LowLevel.DMRDVDHolder())
                {
                    try
                    {
                        result = LowLevel.LassoLowLevelHelpers.DMRGetDVDWrapper(dmrHandle, i + 1, dmrDvdHolder);

                        if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                            break;
                    }
                    catch (System.Exception e)
                    {
                        log.Error("Error extracting DVDs from Lasso server response.", e);
                        throw new UnexpectedErrorException("Unexpected error retrieving DVD response.", e);
                    }

                    // A DVD with zero discs throws UnexpectedErrorException instead of yielding a
                    // response, because GetDiscAt(0) below needs a first disc.
                    if (dmrDvdHolder.m_pContent.nDiscLength <= 0)
                        throw new UnexpectedErrorException("DVD response must contain at least one disc.");

                    using (LowLevel.DMRDVD dmrDvd = dmrDvdHolder.m_pContent)
                    {
                        using (LowLevel.DMRDVDDisc dmrDvdDisc = dmrDvd.GetDiscAt(0))
                        {
                            dvdResponses.Add(new DvdResponse(LowLevelEntityConverter.Convert(dmrDvd), request, dmrDvdDisc.nConfidence));
                        }
                    }
                }
            }

            if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                throw LowLevelEntityConverter.ConvertErrorCode(result);

            return dvdResponses;
        }

        #endregion

        #region Generic Performer methods


        /// <summary>
        /// Chooses Id, then GarneliaId, then Name. Combining Id or GarneliaId with Name throws. The
        /// performer mask is sent to the handle only when it is non-zero.
        /// </summary>
        private LowLevel.DMRResponseData LookupPerformer(PerformerRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            CheckLookupRequirements();

            // Set up the mask flags
            SetPerformerMask(dmrHandle, request.Mask);

            if (null != request.Performer)
            {
                if (!string.IsNullOrEmpty(request.Performer.Id))
                {
                    if (!string.IsNullOrEmpty(request.Performer.Name)) throw new ArgumentException("Setting both PerformerRequest.Performer.Id and PerformerRequest.Performer.Name is not currently supported.");
                    return LookupPerformerById(request, maxResponses, dmrHandle);
                }

                if (!string.IsNullOrEmpty(request.Performer.GarneliaId))
                {
                    if (!string.IsNullOrEmpty(request.Performer.Name)) throw new ArgumentException("Setting both PerformerRequest.Performer.GarneliaId and PerformerRequest.Performer.Name is not currently supported.");
                    return LookupPerformerByGarneliaId(request, maxResponses, dmrHandle);
                }

                if (!string.IsNullOrEmpty(request.Performer.Name))
                {
                    return LookupPerformerByName(request, maxResponses, dmrHandle);
                }

                throw new ArgumentException("The provided PerformerRequest did not contain performer identifying information.");
            }

            throw new ArgumentException("The provided PerformerRequest did not contain performer identifying information.");
        }

        /// <summary>
        /// PerformerType picks the lookup type. MusicPerformer uses the music performer type, and
        /// every other value uses the people type.
        /// </summary>
        private LowLevel.DMRResponseData LookupPerformerById(PerformerRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            return LookupEntityById(request, maxResponses, request.PerformerType == PerformerType.MusicPerformer ? LowLevel.DMR_IDLOOKUPTYPE.DMR_IDLOOKUP_MUSICPERFORMERID : LowLevel.DMR_IDLOOKUPTYPE.DMR_IDLOOKUP_PEOPLEID, new[] { request.Performer.Id }, dmrHandle);
        }

        /// <summary>
        /// Uses the same lookup-type selection as LookupPerformerById. Only the value sent differs.
        /// </summary>
        private LowLevel.DMRResponseData LookupPerformerByGarneliaId(PerformerRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            return LookupEntityById(request, maxResponses, request.PerformerType == PerformerType.MusicPerformer ? LowLevel.DMR_IDLOOKUPTYPE.DMR_IDLOOKUP_MUSICPERFORMERID : LowLevel.DMR_IDLOOKUPTYPE.DMR_IDLOOKUP_PEOPLEID, new[] { request.Performer.GarneliaId }, dmrHandle);
        }

        /// <summary>
        /// For name searches, CreativeTeam asks for people results and any other PerformerType asks
        /// for performer results. ExtractPerformerFromDMRResponse derives its expected type the
        /// same way, so the two must change together.
        /// </summary>
        private LowLevel.DMRResponseData LookupPerformerByName(PerformerRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            if (PerformerType.CreativeTeam == request.PerformerType)
            {
                return LookupEntityByText(request, maxResponses, LowLevel.DMR_RESPONSE.DMR_RESPONSE_PEOPLE, LowLevel.DMR_SEARCHTYPE.DMR_SEARCH_PERFORMERNAME, request.Performer.Name, dmrHandle);
            }

            // Default to music performer
            return LookupEntityByText(request, maxResponses, LowLevel.DMR_RESPONSE.DMR_RESPONSE_PERFORMER, LowLevel.DMR_SEARCHTYPE.DMR_SEARCH_PERFORMERNAME, request.Performer.Name, dmrHandle);
        }


        /// <summary>
        /// The cast assumes a PerformerRequest, which holds for its only caller, the performer
        /// Lookup overload. A non-OK read breaks the loop, and the code is thrown after it.
        /// </summary>
        private IList<PerformerResponse> ExtractPerformerFromDMRResponse(LassoRequest request, LowLevel.DMRResponseData dmrResponseData, LowLevel.DMRHandle dmrHandle)
        {
            ParseDMRServerResponse(dmrResponseData, dmrHandle, PerformerType.CreativeTeam == ((PerformerRequest)request).PerformerType ? LowLevel.DMR_RESPONSE.DMR_RESPONSE_PEOPLE : LowLevel.DMR_RESPONSE.DMR_RESPONSE_PERFORMER);

            var performerResponses = new List<PerformerResponse>();
            int result = LowLevel.LassoLowLevelHelpers.DMR_OK;

            for (int i = 0; i < dmrResponseData.m_nNumResponses; ++i)
            {
                using (LowLevel.DMRPerformerHolder dmrPerformerHolder = new LowLevel.DMRPerformerHolder())
                {
                    try
                    {
                        result = LowLevel.LassoLowLevelHelpers.DMRGetPerformerWrapper(dmrHandle, i + 1, dmrPerformerHolder);

                        if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                            break;
                    }
                    catch (System.Exception e)
                    {
                        log.Error("Error extracting performers from Lasso server response.", e);
                        throw new UnexpectedErrorException("Unexpected error retrieving performer response.", e);
                    }

                    using (LowLevel.DMRPerformer dmrPerformer = dmrPerformerHolder.m_pContent)
                    {
                        // Every performer response gets the same fixed confidence of 10. No
                        // per-result confidence is read from the native record.
                        performerResponses.Add(new PerformerResponse(LowLevelEntityConverter.Convert(dmrPerformer), request, 10));
                    }
                }
            }

            if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                throw LowLevelEntityConverter.ConvertErrorCode(result);

            return performerResponses;
        }

        #endregion

        #region Generic Track methods


        /// <summary>
        /// Validates the request and routes it to one of four paths: fingerprint, Id, GarneliaId or
        /// title. The track mask is sent to the handle only when it is non-zero.
        /// </summary>
        private LowLevel.DMRResponseData LookupTrack(TrackRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            CheckLookupRequirements();

            // Set up the mask flags
            SetTrackMask(dmrHandle, request.Mask);

            // A fingerprint excludes Track. Among Track fields, Id comes before GarneliaId, which
            // comes before Title.
            if (null != request.Fingerprint)
            {
                if (null != request.Track) throw new ArgumentException("Setting both TrackRequest.Fingerprint and TrackRequest.Track is not currently supported.");
                return LookupTrackByFingerprint(request, maxResponses, dmrHandle);
            }

            if (null != request.Track)
            {
                if (!string.IsNullOrEmpty(request.Track.Id))
                {
                    if (!string.IsNullOrEmpty(request.Track.Title)) throw new ArgumentException("Setting both TrackRequest.Track.Id and TrackRequest.Track.Title is not currently supported.");
                    return LookupTrackById(request, maxResponses, dmrHandle);
                }

                if (!string.IsNullOrEmpty(request.Track.GarneliaId))
                {
                    if (!string.IsNullOrEmpty(request.Track.Title)) throw new ArgumentException("Setting both TrackRequest.Track.GarneliaID and TrackRequest.Track.Title is not currently supported.");
                    return LookupTrackByGarneliaId(request, maxResponses, dmrHandle);
                }

                if (!string.IsNullOrEmpty(request.Track.Title))
                {
                    return LookupTrackByTitle(request, maxResponses, dmrHandle);
                }

                throw new ArgumentException("The provided TrackRequest did not contain track identifying information.");
            }

            throw new ArgumentException("The provided TrackRequest did not contain track identifying information.");
        }

        /// <summary>
        /// Loads the fingerprint into the handle first: duration, sample rate and channel count,
        /// then its parts. These settings sit on the per-call handle, so they do not carry over to
        /// other calls. The extra fingerprint data is converted separately and disposed right after
        /// generation.
        /// </summary>
        private LowLevel.DMRResponseData LookupTrackByFingerprint(TrackRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            using (LowLevel.DMRRequestData dmrRequestData = new LowLevel.DMRRequestData())
            {
                try
                {
                    int result = LowLevel.LassoLowLevelHelpers.DMR_OK;

                    try
                    {
                        LowLevel.LassoLowLevelHelpers.DMRSetAudioFileDuration(dmrHandle, request.Fingerprint.Duration);
                        LowLevel.LassoLowLevelHelpers.DMRSetAudioFileFrequency(dmrHandle, request.Fingerprint.SampleRate);
                        LowLevel.LassoLowLevelHelpers.DMRSetAudioFileChannels(dmrHandle, request.Fingerprint.ChannelCount);

                        // Runs exactly three times and sets six parts in order: (0,0), (0,1),
                        // (1,0), (1,1), (2,0), (2,1).
                        for (int idx = 0; idx < 3; ++idx)
                        {
                            LowLevel.LassoLowLevelHelpers.DMRSetFingerprintPart(dmrHandle, idx, 0, request.Fingerprint.GetPart(idx, 0));
                            LowLevel.LassoLowLevelHelpers.DMRSetFingerprintPart(dmrHandle, idx, 1, request.Fingerprint.GetPart(idx, 1));
                        }

                        using (LowLevel.DMRExtraFingerprintData dmrExtraFingerprintData = LowLevelEntityConverter.Convert(request.Fingerprint))
                            result = LowLevel.LassoLowLevelHelpers.DMRGenerateFingerprintRequest3Wrapper(dmrHandle, null, dmrExtraFingerprintData, (short) maxResponses, LowLevelEntityConverter.DMRLanguageFromCulture(request.Language), dmrRequestData);
                    }
                    catch (System.Exception e)
                    {
                        log.Error("Error generating track request from fingerprint.", e);
                        throw new UnexpectedErrorException("Unexpected error generating track request from fingerprint.", e);
                    }

                    // Checked outside the try so the converted error keeps its own type instead of
                    // being wrapped.
                    if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                        throw LowLevelEntityConverter.ConvertErrorCode(result);

                    return SendDMRRequest(dmrHandle, dmrRequestData);
                }
                finally
                {
                    LowLevel.LassoLowLevelHelpers.DMRFreeFingerprintRequest3Wrapper(dmrRequestData);
                }
            }
        }

        /// <summary>
        /// Id and GarneliaId both use the track ID lookup type. Only the value sent differs.
        /// </summary>
        private LowLevel.DMRResponseData LookupTrackById(TrackRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            return LookupEntityById(request, maxResponses, LowLevel.DMR_IDLOOKUPTYPE.DMR_IDLOOKUP_TRACKID, new[] { request.Track.Id }, dmrHandle);
        }

        private LowLevel.DMRResponseData LookupTrackByGarneliaId(TrackRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            return LookupEntityById(request, maxResponses, LowLevel.DMR_IDLOOKUPTYPE.DMR_IDLOOKUP_TRACKID, new[] { request.Track.GarneliaId }, dmrHandle);
        }

        /// <summary>
        /// Performers must not be null, because Count is read first. With a first performer name,
        /// the terms are that name, a newline and the title, under performer-name search. Otherwise
        /// the title alone is searched as a track title. Only the first performer is used, even
        /// when several are set.
        /// </summary>
        private LowLevel.DMRResponseData LookupTrackByTitle(TrackRequest request, int maxResponses, LowLevel.DMRHandle dmrHandle)
        {
            var searchTerms = "";
            var searchType = LowLevel.DMR_SEARCHTYPE.DMR_SEARCH_TRACKTITLE;

            if (request.Track.Performers.Count > 0 && !string.IsNullOrEmpty(request.Track.Performers[0].Name))
            {
                searchTerms += request.Track.Performers[0].Name;
                searchTerms += "\n";
                searchTerms += request.Track.Title;
                searchType = LowLevel.DMR_SEARCHTYPE.DMR_SEARCH_PERFORMERNAME;               
            }
            else
            {
                searchTerms = request.Track.Title;
                searchType = LowLevel.DMR_SEARCHTYPE.DMR_SEARCH_TRACKTITLE;
            }

            return LookupEntityByText(request, maxResponses, LowLevel.DMR_RESPONSE.DMR_RESPONSE_TRACK, searchType, searchTerms, dmrHandle);
        }


        /// <summary>
        /// Uses the same break-then-throw pattern as DVDs and performers. Confidence comes from
        /// each native track record.
        /// </summary>
        private IList<TrackResponse> ExtractTrackFromDMRResponse(LassoRequest request, LowLevel.DMRResponseData dmrResponseData, LowLevel.DMRHandle dmrHandle)
        {
            ParseDMRServerResponse(dmrResponseData, dmrHandle, LowLevel.DMR_RESPONSE.DMR_RESPONSE_TRACK);

            var trackResponses = new List<TrackResponse>();
            int result = LowLevel.LassoLowLevelHelpers.DMR_OK;

            for (int i = 0; i < dmrResponseData.m_nNumResponses; ++i)
            {
                using (LowLevel.DMRTrackHolder dmrTrackHolder = new LowLevel.DMRTrackHolder())
                {
                    try
                    {
                        result = LowLevel.LassoLowLevelHelpers.DMRGetTrackWrapper(dmrHandle, i + 1, dmrTrackHolder);

                        if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                            break;
                    }
                    catch (System.Exception e)
                    {
                        log.Error("Error extracting tracks from Lasso server response.", e);
                        throw new UnexpectedErrorException("Unexpected error retrieving track response.", e);
                    }

                    using (LowLevel.DMRTrack dmrTrack = dmrTrackHolder.m_pContent)
                    {
                        trackResponses.Add(new TrackResponse(LowLevelEntityConverter.Convert(dmrTrack), request, dmrTrack.nConfidence));
                    }
                }
            }

            if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                throw LowLevelEntityConverter.ConvertErrorCode(result);

            return trackResponses;
        }

        #endregion


        #region XML response methods


        /// <summary>
        /// Checks the HTTP-style header at the top of the XML reply and returns a reader positioned
        /// at the body. The caller owns and disposes the returned reader. On failure the reader is
        /// closed: a non-2xx status throws LassoServerException, and a parse error throws
        /// UnexpectedErrorException.
        /// </summary>
        private StringReader GetDMRXmlResponseStringReader(string dmrResponseContent)
        {
            // Declared outside the try so the cleanup after the catches can reach it.
            StringReader stringReader = null;
            Exception exception = null;

            try
            {
                stringReader = new StringReader(dmrResponseContent);

                // First line is Version and Status Line.
                string statusLine = stringReader.ReadLine();
                // The code is the three characters after the nine-character prefix, so a status
                // line of HTTP/1.1 200 OK gives 200.
                int statusCode = int.Parse(statusLine.Substring(9, 3));

                // Integer division accepts the whole 2xx range: 200/100 and 204/100 are both 2. A
                // 404 gives 4 and goes to the else branch.
                if (2 == statusCode / 100)
                {
                    // Next line must be blank.
                    string blankLine = stringReader.ReadLine();

                    // A 2xx status without an empty second line falls through to the cleanup below
                    // with no stored exception. The generic UnexpectedErrorException is then
                    // thrown.
                    if (null != blankLine && 0 == blankLine.Length)
                    {
                        // Remaining lines are the body.
                        return stringReader;
                    }
                }
                else
                {
                    throw new LassoServerException(string.Format("HTTP {0} received from Lasso server.", statusCode));
                }
            }
            catch (LassoServerException e)
            {
                // Kept as it is, so callers see the HTTP status message rather than a generic
                // wrapper.
                exception = e;
            }
            catch (Exception e)
            {
               exception = new UnexpectedErrorException("Unexpected error parsing XML response.", e);
            }

            stringReader.Close();
			stringReader.Dispose();

            throw exception ?? new UnexpectedErrorException("Unexpected error parsing XML response.");
        }

        /// <summary>
        /// Reads the UTF-8 XML from the response data, drops the status line and blank line, and
        /// stores the rest as the XmlResponse body. No response-type check is made on this path.
        /// </summary>
        private XmlResponse ExtractXmlFromDMRResponse(LassoRequest request, LowLevel.DMRResponseData dmrResponseData, LowLevel.DMRHandle dmrHandle)
        {
            int nLength = 0;
            using (StringReader stringReader = GetDMRXmlResponseStringReader(LowLevel.LassoLowLevelHelpers.GetDMRResponseDataUtf8Xml(dmrResponseData, ref nLength)))
            {
                return new XmlResponse(stringReader.ReadToEnd(), request);
            }
        }

        #endregion


        /// <summary>
        /// Builds an album submission from the CD TOC and the converted album, then sends it.
        /// DeviceId and ServerUri are required first. The int array and the converted album are
        /// both disposed before the send, and the native request is freed in finally.
        /// </summary>
        private LowLevel.DMRResponseData SubmitAlbum(CdToc submissionAlbumCdToc, Album submissionAlbum, int confidence, LowLevel.DMRHandle dmrHandle)
        {
            CheckLookupRequirements();

            using (var dmrRequestData = new LowLevel.DMRRequestData())
	        {
                try
                {
                    // Wrap array and mark length property
                    using (LowLevel.DMRIntArray intArray = new LowLevel.DMRIntArray())
                    {
                        int[] requestTrackLengths = submissionAlbumCdToc.TrackLengths;
                        intArray.AllocateInts(requestTrackLengths.Length);
                        intArray.m_nLength = requestTrackLengths.Length;

                        for (int i = 0; i < requestTrackLengths.Length; i++)
                        {
                            intArray.SetIntAt(i, requestTrackLengths[i]);
                        }

                        try
                        {
                            using (LowLevel.DMRAlbum dmrAlbum = LowLevelEntityConverter.Convert(submissionAlbum, confidence))
                            {
                                // A non-OK code becomes DMRException so the first catch converts
                                // it. Other failures, including those from album conversion,
                                // become UnexpectedErrorException.
                                int nErr = LowLevel.LassoLowLevelHelpers.DMRGenerateSubmitAlbumWrapper(dmrHandle, intArray, submissionAlbumCdToc.DiscStart, submissionAlbumCdToc.DiscLength, dmrAlbum, dmrRequestData);

                                if (LowLevel.LassoLowLevelHelpers.DMR_OK != nErr)
                                    throw new LowLevel.DMRException("DMRGenerateSubmitAlbumWrapper failed.", nErr);
                            }
                        }
                        catch (LowLevel.DMRException e)
                        {
                            log.Error("Error generating album submission.", e);
                            throw LowLevelEntityConverter.Convert(e);
                        }
                        catch (System.Exception e)
                        {
                            log.Error("Error generating album submission.", e);
                            throw new UnexpectedErrorException("Unexpected error generating album submission request.", e);
                        }
                    }

                    return SendDMRRequest(dmrHandle, dmrRequestData);
                }
                finally
                {
                    LowLevel.LassoLowLevelHelpers.DMRFreeSubmitAlbumWrapper(dmrRequestData);
                }
            }
        }

        /// <summary>
        /// Shared by DVD and Bluray submissions. The TOC arrives already as a string, and its
        /// Length is sent with it.
        /// </summary>
        private LowLevel.DMRResponseData SubmitDvd(string dvdTOCString, Dvd submissionDvd, LowLevel.DMRHandle dmrHandle)
        {
            CheckLookupRequirements();

            using (LowLevel.DMRRequestData dmrRequestData = new LowLevel.DMRRequestData())
            {
                try
                {
                    try
                    {
                        using (LowLevel.DMRDVD dmrDvd = LowLevelEntityConverter.Convert(submissionDvd))
                        {
                            int nErr = LowLevel.LassoLowLevelHelpers.DMRGenerateSubmitDVDWrapper(dmrHandle, dvdTOCString, dvdTOCString.Length, dmrDvd, dmrRequestData);

                            if (LowLevel.LassoLowLevelHelpers.DMR_OK != nErr)
                                throw new LowLevel.DMRException("DMRGenerateSubmitDVDWrapper failed.", nErr);
                        }
                    }
                    catch (LowLevel.DMRException e)
                    {
                        log.Error("Error generating DVD submission.", e);
                        throw LowLevelEntityConverter.Convert(e);
                    }
                    catch (System.Exception e)
                    {
                        log.Error("Error generating DVD submission.", e);
                        throw new UnexpectedErrorException("Unexpected error generating DVD submission request.", e);
                    }

                    return SendDMRRequest(dmrHandle, dmrRequestData);
                }
                finally
                {
                    LowLevel.LassoLowLevelHelpers.DMRFreeSubmitDVDWrapper(dmrRequestData);
                }
            }
        }

        #region ID Lookup methods


        /// <summary>
        /// Generates an ID request with the client information string, sends it and checks for a
        /// unique-id reply. It then sets and reads the new id through the handle. The id comes back
        /// as a literal string from a separate response object. The request is freed on every exit
        /// path.
        /// </summary>
        private string LookupUniqueDeviceId(LowLevel.DMRHandle dmrHandle)
        {
            CheckConnectionRequirements();

            using (LowLevel.DMRRequestData dmrRequestData = new LowLevel.DMRRequestData())
            {
                try
                {
                    int intResult = LowLevel.LassoLowLevelHelpers.DMR_OK;

                    try
                    {
                        intResult = LowLevel.LassoLowLevelHelpers.DMRGenerateIDRequestWrapper(dmrHandle, IdLookupClientInformation, dmrRequestData);
                    }
                    catch (System.Exception e)
                    {
                        log.Error("Error generating unique device id request.", e);
                        throw new UnexpectedErrorException("Unexpected generating unique device id request.", e);
                    }

                    if (LowLevel.LassoLowLevelHelpers.DMR_OK != intResult)
                        throw LowLevelEntityConverter.ConvertErrorCode(intResult);

                    using (LowLevel.DMRResponseData dmrResponseData = SendDMRRequest(dmrHandle, dmrRequestData))
                    {
                        // A reply of another type throws here. A not-found reply still continues
                        // to the set and get calls, because ParseDMRServerResponse only zeroes the
                        // count.
                        ParseDMRServerResponse(dmrResponseData, dmrHandle, LowLevel.DMR_RESPONSE.DMR_RESPONSE_UNIQUEID);

                        using (LowLevel.DMRResponseData dmrUniqueIDResponseData = new LowLevel.DMRResponseData())
                        {
                            try
                            {
                                // Set must succeed before get is tried. If set fails, its code
                                // skips the get and is thrown below.
                                intResult = LowLevel.LassoLowLevelHelpers.DMRSetIDWrapper(dmrHandle);

                                if (LowLevel.LassoLowLevelHelpers.DMR_OK == intResult)
                                    intResult = LowLevel.LassoLowLevelHelpers.DMRGetIDWrapper(dmrHandle, dmrUniqueIDResponseData);
                            }
                            catch (System.Exception e)
                            {
                                log.Error("Error setting new unique device id.", e);
                                throw new UnexpectedErrorException("Unexpected error setting new unique device id.", e);
                            }

                            if (LowLevel.LassoLowLevelHelpers.DMR_OK != intResult)
                                throw LowLevelEntityConverter.ConvertErrorCode(intResult);

                            int nLength = 0;
                            return LowLevel.LassoLowLevelHelpers.GetDMRResponseDataLiteralString(dmrUniqueIDResponseData, ref nLength);
                        }
                    }
                }
                finally
                {
                    LowLevel.LassoLowLevelHelpers.DMRFreeIDRequestWrapper(dmrRequestData);
                }
            }
        }

        /// <summary>
        /// Shared by every UPC, title and name search. The response type tells the generator which
        /// kind of result to ask for, and the reply must later be parsed against that same type.
        /// </summary>
        private LowLevel.DMRResponseData LookupEntityByText(LassoRequest request, int maxResponses, LowLevel.DMR_RESPONSE dmrResponseType, LowLevel.DMR_SEARCHTYPE dmrSearchType, string searchTerm, LowLevel.DMRHandle dmrHandle)
        {
            using (LowLevel.DMRRequestData dmrRequestData = new LowLevel.DMRRequestData())
            {
                try
                {
                    try
                    {
                        int intResult = LowLevel.LassoLowLevelHelpers.DMRGenerateTextSearchRequestWrapper(dmrHandle, dmrResponseType, dmrSearchType, searchTerm, (short)maxResponses, LowLevelEntityConverter.DMRLanguageFromCulture(request.Language), dmrRequestData);

                        if (LowLevel.LassoLowLevelHelpers.DMR_OK != intResult)
                            throw new LowLevel.DMRException("DMRGenerateTextSearchRequestWrapper failed.", intResult);
                    }
                    catch (LowLevel.DMRException e)
                    {
                        log.Error("Error generating text lookup request.", e);
                        throw LowLevelEntityConverter.Convert(e);
                    }
                    catch (System.Exception e)
                    {
                        log.Error("Error generating text lookup request.", e);
                        throw new UnexpectedErrorException("Unexpected error generating text lookup request.", e);
                    }

                    return SendDMRRequest(dmrHandle, dmrRequestData);
                }
                finally
                {
                    LowLevel.LassoLowLevelHelpers.DMRFreeTextSearchRequestWrapper(dmrRequestData);
                }
            }
        }

        /// <summary>
        /// Shared by every id-based lookup. Ids are copied into a native value-length array in
        /// enumeration order, so slot 0 holds the first id. The array is disposed before the send,
        /// and the native request is freed in finally.
        /// </summary>
        private LowLevel.DMRResponseData LookupEntityById(LassoRequest request, int maxResponses, LowLevel.DMR_IDLOOKUPTYPE idLookupType, ICollection<string> ids, LowLevel.DMRHandle dmrHandle)
        {
            using (LowLevel.DMRRequestData dmrRequestData = new LowLevel.DMRRequestData())
            {
                try
                {
                    using (LowLevel.DMRValueLengthArray dmrValueLengthArray = new LowLevel.DMRValueLengthArray(ids.Count))
                    {
                        int count = 0;
                        foreach (var id in ids)
                        {
                            dmrValueLengthArray.SetValueLengthAt(count, id);
                            ++count;
                        }

                        try
                        {
                            int intResult = LowLevel.LassoLowLevelHelpers.DMRGenerateMetaIDRequestWrapper(dmrHandle, idLookupType, dmrValueLengthArray, (short)maxResponses, LowLevelEntityConverter.DMRLanguageFromCulture(request.Language), dmrRequestData);
                            if (LowLevel.LassoLowLevelHelpers.DMR_OK != intResult)
                                throw new LowLevel.DMRException("DMRGenerateMetaIDRequestWrapper failed.", intResult);
                        }
                        catch (LowLevel.DMRException e)
                        {
                            log.Error("Error generating ID lookup request.", e);
                            throw LowLevelEntityConverter.Convert(e);
                        }
                        catch (System.Exception e)
                        {
                            log.Error("Error generating ID lookup request.", e);
                            throw new UnexpectedErrorException("Unexpected error generating ID lookup request.", e);
                        }
                    }

                    // Sending happens inside the try, so the finally frees the request even when
                    // sending throws.
                    return SendDMRRequest(dmrHandle, dmrRequestData);
                }
                finally
                {
                    LowLevel.LassoLowLevelHelpers.DMRFreeMetaIDRequestWrapper(dmrRequestData);
                }
            }
        }


        #endregion

        /// <summary>
        /// Sends the request to the full ServerUri string, using the current Connection and
        /// Timeout. It returns the filled response, which the caller then owns and must dispose.
        /// </summary>
        private LowLevel.DMRResponseData SendDMRRequest(LowLevel.DMRHandle dmrHandle, LowLevel.DMRRequestData dmrRequestData)
        {
            // The response object is created before the send so the native call can fill it. It is
            // disposed here when the call throws or returns a non-OK result code.
            LowLevel.DMRResponseData dmrResponseData = new LowLevel.DMRResponseData();
            LowLevel.InetSendRecvResultCode_e result = LowLevel.InetSendRecvResultCode_e.INET_SEND_RECV_OK;

            try
            {
                result = LowLevel.LassoLowLevelHelpers.InetSendRecv(ServerUri.ToString(), LowLevelEntityConverter.Convert(connection), Timeout, dmrRequestData, dmrResponseData);
            }
            catch (System.Exception e)
            {
                log.Error("Error communicating with the Lasso servers.", e);
                dmrResponseData.Dispose();
                throw new CommunicationException("Error communicating with Lasso servers.", e);
            }

            // A transport result other than OK is converted through the ConvertErrorCode overload
            // for send-receive codes, separate from native lookup result codes.
            if (LowLevel.InetSendRecvResultCode_e.INET_SEND_RECV_OK != result)
            {
                dmrResponseData.Dispose();
                throw LowLevelEntityConverter.ConvertErrorCode(result);
            }

            return dmrResponseData;
        }


        /// <summary>
        /// Runs the native parser over the raw reply, then checks only the first response's type.
        /// If the first response is not-found, m_nNumResponses is zeroed so the extract loops read
        /// nothing. Any other unexpected type throws DMRException with DMR_FAIL, converted below.
        /// When the count is already zero, no type check happens.
        /// </summary>
        private void ParseDMRServerResponse(LowLevel.DMRResponseData dmrResponseData, LowLevel.DMRHandle dmrHandle, LowLevel.DMR_RESPONSE expectedDmrResponseType)
        {
            try
            {
                int result = LowLevel.LassoLowLevelHelpers.DMRParseServerResponseWrapper(dmrHandle, dmrResponseData);

                if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                    throw new LowLevel.DMRException("DMRParseServerResponseWrapper failed.", result);

                if (dmrResponseData.m_nNumResponses > 0)
                {
                    // The type query uses index 0, while the extract loops read results starting
                    // at index 1.
                    LowLevel.DMR_RESPONSE dmrResponseType = LowLevel.LassoLowLevelHelpers.DMRGetResponseTypeWrapper(dmrHandle, 0);

                    if (LowLevel.DMR_RESPONSE.DMR_RESPONSE_NOTFOUND == dmrResponseType)
                    {
                        dmrResponseData.m_nNumResponses = 0; // did not find any matches
                    }
                    else if (dmrResponseType != expectedDmrResponseType)
                    {
                        throw new LowLevel.DMRException(string.Format("Invalid return type {0}, expected {1}.", dmrResponseType.ToString(), expectedDmrResponseType.ToString()), LowLevel.LassoLowLevelHelpers.DMR_FAIL);
                    }
                }
            }
            catch (LowLevel.DMRException e)
            {
                log.Error("Error parsing Lasso server response.", e);
                throw LowLevelEntityConverter.Convert(e);
            }
            catch (System.Exception e)
            {
                log.Error("Error parsing Lasso server response.", e);
                throw new UnexpectedErrorException("Unexpected error parsing DMR response.", e);
            }
        }

        #region Mask configuration methods

        /// <summary>
        /// For All, no call is made and the handle keeps the mask it was created with. Any other
        /// value is converted and set on the handle.
        /// </summary>
        private void SetAlbumMask(LowLevel.DMRHandle dmrHandle, AlbumMasks albumMask)
        {
            if(AlbumMasks.All != albumMask)
            {
                int result = LowLevel.LassoLowLevelHelpers.DMR_OK;

                try
                {
                    result = LowLevel.LassoLowLevelHelpers.DMRSetAlbumMaskWrapper(dmrHandle, LowLevelEntityConverter.Convert(albumMask));
                }
                catch (System.Exception e)
                {
                    log.Error("Error setting album mask.", e);
                    throw new UnexpectedErrorException("Unexpected error setting album mask.", e);
                }

                if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                    throw LowLevelEntityConverter.ConvertErrorCode(result);
            }
        }

        /// <summary>
        /// Zero means no call is made. The skip test here is against zero, while the album and DVD
        /// masks test against All.
        /// </summary>
        private void SetTrackMask(LowLevel.DMRHandle dmrHandle, TrackMasks trackMask)
        {
            if(0 != trackMask)
            {
                int result = LowLevel.LassoLowLevelHelpers.DMR_OK;

                try
                {
                    result = LowLevel.LassoLowLevelHelpers.DMRSetTrackMaskWrapper(dmrHandle, LowLevelEntityConverter.Convert(trackMask));
                }
                catch (System.Exception e)
                {
                    log.Error("Error setting track mask.", e);
                    throw new UnexpectedErrorException("Unexpected error setting track mask.", e);
                }

                if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                    throw LowLevelEntityConverter.ConvertErrorCode(result);
            }
        }

        /// <summary>
        /// Zero skips the call, so the fresh handle's performer mask stays as it is.
        /// </summary>
        private void SetPerformerMask(LowLevel.DMRHandle dmrHandle, PerformerMasks performerMask)
        {
            if(0 != performerMask)
            {
                int result = LowLevel.LassoLowLevelHelpers.DMR_OK;

                try
                {
                    result = LowLevel.LassoLowLevelHelpers.DMRSetPerformerMaskWrapper(dmrHandle, LowLevelEntityConverter.Convert(performerMask));
                }
                catch (System.Exception e)
                {
                    log.Error("Error setting performer mask.", e);
                    throw new UnexpectedErrorException("Unexpected error setting performer mask.", e);
                }

                if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                    throw LowLevelEntityConverter.ConvertErrorCode(result);
            }
        }

        /// <summary>
        /// All skips the call, the same as the album mask. Any other value is converted and set,
        /// and a non-OK code is converted and thrown.
        /// </summary>
        private void SetDvdMask(LowLevel.DMRHandle dmrHandle, DvdMasks dvdMask)
        {
            if(DvdMasks.All != dvdMask)
            {
                int result = LowLevel.LassoLowLevelHelpers.DMR_OK;

                try
                {
                    result = LowLevel.LassoLowLevelHelpers.DMRSetDVDMaskWrapper(dmrHandle, LowLevelEntityConverter.Convert(dvdMask));
                }
                catch (System.Exception e)
                {
                    log.Error("Error setting DVD mask.", e);
                    throw new UnexpectedErrorException("Unexpected error setting DVD mask.", e);
                }

                if (LowLevel.LassoLowLevelHelpers.DMR_OK != result)
                    throw LowLevelEntityConverter.ConvertErrorCode(result);
            }
        }

        #endregion
        #endregion
    }
}
