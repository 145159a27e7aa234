using System;
using NORDEVEX.Lasso;

namespace NORDEVEX.Lasso.Example
{
	/// <summary>
	/// Looks up an album by CD TOC and by artist and title, and a track by the fingerprint of a WAV
	/// file. Usage: Example SERVER-URI SERVICE-ACCESS-KEY FILE.wav
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length != 3)
			{
				Console.Error.WriteLine("usage: Example SERVER-URI SERVICE-ACCESS-KEY FILE.wav");
				return 2;
			}

			Engine engine = new Engine();
			engine.ServerUri = new Uri(args[0]);
			engine.ServiceAccessKey = args[1];
			engine.DeviceId = engine.LookupUniqueDeviceId();
			Console.WriteLine("Device id: " + engine.DeviceId);

			// The TOC of a four-track CD: 2 seconds of lead-in, then each track's length in frames.
			CdToc cdToc = CdToc.Generate(new int[] { 15750, 18000, 13500, 22500 }, 150);
			Print("By CD TOC " + cdToc, engine.Lookup(new AlbumRequest(cdToc), 5));

			Album album = new Album();
			album.Title = "Harbour Lights";
			album.Artist = new Performer();
			album.Artist.Name = "The Quayside Band";
			Print("By artist and title", engine.Lookup(new AlbumRequest(album), 5));

			Fingerprint fingerprint = Fingerprint.Generate(args[2], AudioFileFormat.WAV);
			Console.WriteLine("By fingerprint of " + args[2] + ":");
			foreach (TrackResponse response in engine.Lookup(new TrackRequest(fingerprint), 5))
				Console.WriteLine("  {0} ({1}%)", response.Track.Title, response.Confidence);
			return 0;
		}

		static void Print(string lookup, System.Collections.Generic.IList<AlbumResponse> responses)
		{
			Console.WriteLine(lookup + ":");
			foreach (AlbumResponse response in responses)
				Console.WriteLine("  {0} - {1}, {2} disc(s) ({3}%)", response.Album.Artist.Name, response.Album.Title, response.Album.Discs.Count, response.Confidence);
		}
	}
}
