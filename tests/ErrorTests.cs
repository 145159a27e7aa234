/*
 * Checks how the engine reports failures: empty results, server-side rejections, an unreachable or
 * slow server, malformed requests and a missing device id. Each test takes a fresh engine from the
 * shared fixture and changes one setting, such as the access key, server address, timeout or
 * device id, so only that fault is in play. Track lookups differ from the rest: their errors
 * arrive wrapped in ExecutionEngineException, with the real exception as InnerException.
 */
using System;
using System.Net;
using System.Net.Sockets;
using NORDEVEX.Lasso;
using Xunit;

namespace NORDEVEX.Lasso.Tests
{
	/// <summary>
	/// The Lasso collection gives these classes one shared LassoFixture and keeps them from running
	/// in parallel with each other.
	/// </summary>
	[Collection("Lasso")]
	public class ErrorTests
	{
		readonly LassoFixture fixture;
		public ErrorTests(LassoFixture fixture) { this.fixture = fixture; }

		/// <summary>
		/// Builds a request whose only key is the album Id.
		/// </summary>
		static AlbumRequest ById(string id)
		{
			Album album = new Album();
			album.Id = id;
			return new AlbumRequest(album);
		}

		[Fact]
		public void NothingFoundGivesAnEmptyList()
		{
			// A miss gives an empty list, not an exception.
			Assert.Empty(fixture.NewEngine().Lookup(ById("AL999"), 5));
		}

		[Fact]
		public void AWrongServiceAccessKeyIsALassoServerException()
		{
			Engine engine = fixture.NewEngine();
			engine.ServiceAccessKey = "WRONG";
			Assert.Throws<LassoServerException>(() => engine.Lookup(ById("AL001"), 5));
			Assert.Throws<LassoServerException>(() => engine.LookupXml(ById("AL001"), 5));
			// Track lookup reports the same server error wrapped, so the test checks the inner
			// exception.
			ExecutionEngineException wrapped = Assert.Throws<ExecutionEngineException>(() => engine.Lookup(new TrackRequest(new Track("TR001", null)), 5));
			Assert.IsType<LassoServerException>(wrapped.InnerException);
		}

		[Fact]
		public void NoServerIsACommunicationException()
		{
			// Binding to port 0 lets the system pick a free port, and stopping the listener leaves
			// that port closed, so nothing answers there.
			TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
			closed.Start();
			int port = ((IPEndPoint)closed.LocalEndpoint).Port;
			closed.Stop();
			Engine engine = fixture.NewEngine();
			engine.ServerUri = new Uri("http://127.0.0.1:" + port + "/");
			Assert.Throws<CommunicationException>(() => engine.Lookup(ById("AL001"), 5));
		}

		[Fact]
		public void AServerSlowerThanTheTimeoutIsATimeoutException()
		{
			using (RawListener listener = new RawListener(null))
			{
				Engine engine = fixture.NewEngine();
				engine.ServerUri = listener.Uri;
				// The listener is given no reply to send, so the lookup can only end through the
				// engine's timeout.
				engine.Timeout = 500;
				Assert.Throws<TimeoutException>(() => engine.Lookup(ById("AL001"), 5));
			}
		}

		/// <summary>
		/// Each entry breaks one request rule: a null request, a response limit of zero, no key at
		/// all, two keys at once (TOC with Id, Id with Title, UPC with Title, DVD Id with Title,
		/// performer Id with name), a track or DVD with nothing set, no performer, or a submission
		/// without a TOC.
		/// </summary>
		public static TheoryData<Action<Engine>> BadRequests = new TheoryData<Action<Engine>>
		{
			e => e.Lookup((AlbumRequest)null, 5),
			e => e.Lookup(ById("AL001"), 0),
			e => e.Lookup(new AlbumRequest(), 5),
			e => { AlbumRequest r = ById("AL001"); r.CdToc = CdToc.Generate(new[] { 1000 }, 150); e.Lookup(r, 5); },
			e => { AlbumRequest r = ById("AL001"); r.Album.Title = "Tide"; e.Lookup(r, 5); },
			e => { Album a = new Album(); a.Upc = "1"; a.Title = "Tide"; e.Lookup(new AlbumRequest(a), 5); },
			e => e.Lookup(new AlbumTracksRequest { Tracks = { new Track() } }, 5),
			e => e.Lookup(new DvdRequest(new Dvd()), 5),
			e => { Dvd d = new Dvd(); d.Id = "DVD001"; d.Title = "x"; e.Lookup(new DvdRequest(d), 5); },
			e => e.Lookup(new PerformerRequest(PerformerType.MusicPerformer), 5),
			e => e.Lookup(new PerformerRequest(PerformerType.MusicPerformer, new Performer("P001", "x")), 5),
			e => e.SubmitAlbum(null, new Album()),
		};

		[Theory, MemberData(nameof(BadRequests))]
		public void ABadRequestIsAnArgumentException(Action<Engine> lookup)
		{
			// ThrowsAny also accepts subclasses such as ArgumentNullException.
			Assert.ThrowsAny<ArgumentException>(() => lookup(fixture.NewEngine()));
		}

		[Fact]
		public void ABadTrackRequestIsWrappedAsTheTrackLookupDoes()
		{
			Track track = new Track("TR001", "Tide");
			ExecutionEngineException wrapped = Assert.Throws<ExecutionEngineException>(() => fixture.NewEngine().Lookup(new TrackRequest(track), 5));
			Assert.IsType<ArgumentException>(wrapped.InnerException);
		}

		[Fact]
		public void ALookupNeedsADeviceId()
		{
			Engine engine = fixture.NewEngine();
			engine.DeviceId = null;
			Assert.Throws<InvalidOperationException>(() => engine.Lookup(ById("AL001"), 5));
		}
	}
}
