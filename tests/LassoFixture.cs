using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NORDEVEX.Lasso;
using NORDEVEX.Lasso.Stubs;
using Xunit;

namespace NORDEVEX.Lasso.Tests
{
	/// <summary>
	/// One stand-in server for the whole test run, on a free loopback port, with the shipped catalog.
	/// </summary>
	public sealed class LassoFixture : IDisposable
	{
		public const string Key = "TEST-KEY";
		public readonly StubServer Server;
		public readonly string TempDir;

		public LassoFixture()
		{
			Server = new StubServer(0, Key, null);
			Server.Start();
			TempDir = Path.Combine(Path.GetTempPath(), "lasso-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(TempDir);
		}

		public Engine NewEngine()
		{
			Engine engine = new Engine();
			engine.ServerUri = Server.Uri;
			engine.ServiceAccessKey = Key;
			engine.DeviceId = "test-device";
			return engine;
		}

		public string NewDir(string name)
		{
			string dir = Path.Combine(TempDir, name + "-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		public void Dispose()
		{
			Server.Dispose();
			Directory.Delete(TempDir, true);
		}
	}

	[CollectionDefinition("Lasso")]
	public sealed class LassoCollection : ICollectionFixture<LassoFixture> { }

	/// <summary>
	/// Test audio and test discs, made the way the README says.
	/// </summary>
	public static class TestMedia
	{
		public const int Rate = 11025;

		/// <summary>The tune of track TR001 "Tide" in the stand-in catalog.</summary>
		public static readonly double[] Tide = { 440, 660, 550, 880, 495, 770, 330, 990 };

		/// <summary>
		/// 16-bit PCM: one tone a second, the frequencies in turn, each channel the same.
		/// </summary>
		public static byte[] Melody(int seconds, int channels, params double[] frequencies)
		{
			byte[] pcm = new byte[seconds * Rate * channels * 2];
			for (int i = 0; i < seconds * Rate; i++)
			{
				double f = frequencies[(i / Rate) % frequencies.Length];
				short s = (short)(10000 * Math.Sin(2 * Math.PI * f * i / Rate));
				for (int c = 0; c < channels; c++)
				{
					pcm[(i * channels + c) * 2] = (byte)s;
					pcm[(i * channels + c) * 2 + 1] = (byte)(s >> 8);
				}
			}
			return pcm;
		}

		public static string Wav(string path, byte[] pcm, int channels)
		{
			using (BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + pcm.Length);
				w.Write(Encoding.ASCII.GetBytes("WAVEfmt ")); w.Write(16); w.Write((short)1); w.Write((short)channels);
				w.Write(Rate); w.Write(Rate * channels * 2); w.Write((short)(channels * 2)); w.Write((short)16);
				w.Write(Encoding.ASCII.GetBytes("data")); w.Write(pcm.Length); w.Write(pcm);
			}
			return path;
		}

		/// <summary>
		/// A VIDEO_TS folder with two IFO files of the given contents.
		/// </summary>
		public static string VideoTs(string dir, string content)
		{
			File.WriteAllText(Path.Combine(dir, "VIDEO_TS.IFO"), "DVDVIDEO-VMG " + content);
			File.WriteAllText(Path.Combine(dir, "VTS_01_0.IFO"), "DVDVIDEO-VTS " + content);
			return dir;
		}

		/// <summary>
		/// An AACS folder with a Unit_Key_RO.inf of the given contents.
		/// </summary>
		public static string Aacs(string dir, string content)
		{
			File.WriteAllText(Path.Combine(dir, "Unit_Key_RO.inf"), "AACS " + content);
			return dir;
		}
	}

	/// <summary>
	/// A loopback listener that accepts one connection, keeps what the client sent, and answers
	/// with the given HTTP response (or never, when it is null).
	/// </summary>
	public sealed class RawListener : IDisposable
	{
		readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		readonly Thread thread;
		public string Received = "";

		public RawListener(string response)
		{
			listener.Start();
			thread = new Thread(() =>
			{
				try
				{
					using (TcpClient client = listener.AcceptTcpClient())
					{
						NetworkStream stream = client.GetStream();
						byte[] buffer = new byte[65536];
						while (!Received.Contains("</request>"))
						{
							int n = stream.Read(buffer, 0, buffer.Length);
							if (n <= 0) break;
							Received += Encoding.UTF8.GetString(buffer, 0, n);
						}
						if (response == null) { Thread.Sleep(5000); return; }
						byte[] answer = Encoding.UTF8.GetBytes(response);
						stream.Write(answer, 0, answer.Length);
					}
				}
				catch (Exception) { }
			});
			thread.IsBackground = true;
			thread.Start();
		}

		public Uri Uri { get { return new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/"); } }

		public void Dispose()
		{
			listener.Stop();
		}
	}
}
