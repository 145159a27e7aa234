/*
 * Checks audio fingerprints made from WAV files and from raw PCM fed in pieces. Fingerprints are
 * compared through their six parts, each read as a 64-bit hex number, so two fingerprints can be
 * scored by how many bits differ. Test audio and WAV files come from TestMedia and are written
 * into fresh folders from the fixture.
 */
using System;
using System.IO;
using System.Linq;
using NORDEVEX.Lasso;
using Xunit;

namespace NORDEVEX.Lasso.Tests
{
	[Collection("Lasso")]
	public class FingerprintTests
	{
		readonly LassoFixture fixture;
		public FingerprintTests(LassoFixture fixture) { this.fixture = fixture; }

		/// <summary>
		/// Reads parts (0,0), (0,1), (1,0), (1,1), (2,0), (2,1) in that order, with i / 2 as the
		/// first index and i % 2 as the second.
		/// </summary>
		static string[] Parts(Fingerprint fingerprint)
		{
			return Enumerable.Range(0, 6).Select(i => fingerprint.GetPart(i / 2, i % 2)).ToArray();
		}

		[Fact]
		public void APendingFingerprintFedBlockByBlockEqualsTheWavFilesFingerprint()
		{
			byte[] pcm = TestMedia.Melody(8, 1, TestMedia.Tide);
			Fingerprint fromFile = Fingerprint.Generate(TestMedia.Wav(Path.Combine(fixture.NewDir("wav"), "tide.wav"), pcm, 1), AudioFileFormat.WAV);

			// The settings must describe the same audio as the WAV above, or the two fingerprints
			// would not agree.
			using (PendingFingerprint pending = Fingerprint.CreatePendingFingerprint(8, 2, TestMedia.Rate, 1))
			{
				AddSamplesReturnCode code = AddSamplesReturnCode.NeedMore;
				int offset = 0;
				// Feeds at most 4096 bytes at a time and stops once AddSamples no longer asks for
				// more, so the last piece may be shorter.
				while (code == AddSamplesReturnCode.NeedMore && offset < pcm.Length)
				{
					int count = Math.Min(4096, pcm.Length - offset);
					code = pending.AddSamples(pcm.Skip(offset).Take(count).ToArray());
					offset += count;
				}

				Assert.Equal(AddSamplesReturnCode.Done, code);
				// Once done, further samples change nothing and still report Done.
				Assert.Equal(AddSamplesReturnCode.Done, pending.AddSamples(new byte[2]));
				Assert.Equal(Parts(fromFile), Parts(pending.Fingerprint));
				Assert.Equal(1, pending.Fingerprint.ChannelCount);
			}
			Assert.Equal(8, fromFile.Duration);
			Assert.Equal(TestMedia.Rate, fromFile.SampleRate);
		}

		[Fact]
		public void NearAudioGivesANearFingerprintAndOtherAudioAFarOne()
		{
			string dir = fixture.NewDir("wav");
			byte[] tide = TestMedia.Melody(8, 2, TestMedia.Tide);
			byte[] noisy = (byte[])tide.Clone();
			Random random = new Random(7);
			// Seed 7 makes the noise the same on every run, and XOR with 0 to 15 changes only the
			// four low bits of every even-indexed byte.
			for (int i = 0; i < noisy.Length; i += 2) noisy[i] ^= (byte)random.Next(0, 16);

			string[] reference = Parts(Fingerprint.Generate(TestMedia.Wav(Path.Combine(dir, "tide.wav"), tide, 2), AudioFileFormat.WAV));
			string[] near = Parts(Fingerprint.Generate(TestMedia.Wav(Path.Combine(dir, "noisy.wav"), noisy, 2), AudioFileFormat.WAV));
			string[] far = Parts(Fingerprint.Generate(TestMedia.Wav(Path.Combine(dir, "other.wav"), TestMedia.Melody(8, 2, 300, 300, 1200, 1200), 2), AudioFileFormat.WAV));

			Assert.InRange(Distance(reference, near), 0, 32);
			// Six 64-bit parts allow at most 384 differing bits, the upper bound here; near audio
			// must stay within 32 bits and other audio differ by at least 96.
			Assert.InRange(Distance(reference, far), 96, 384);
		}

		static int Distance(string[] a, string[] b)
		{
			int bits = 0;
			for (int i = 0; i < 6; i++)
				bits += System.Numerics.BitOperations.PopCount(Convert.ToUInt64(a[i], 16) ^ Convert.ToUInt64(b[i], 16));
			return bits;
		}

		[Fact]
		public void AFileThatCantBeReadOrDecodedGivesTheMappedException()
		{
			string dir = fixture.NewDir("wav");
			string text = Path.Combine(dir, "notes.wav");
			File.WriteAllText(text, "not audio at all");
			string wav = TestMedia.Wav(Path.Combine(dir, "tide.wav"), TestMedia.Melody(8, 1, TestMedia.Tide), 1);

			// A missing file is an access error, while a file that exists but is not audio, or a
			// WAV declared as MP3, is an argument error.
			Assert.Throws<AudioFileAccessException>(() => Fingerprint.Generate(Path.Combine(dir, "missing.wav"), AudioFileFormat.WAV));
			Assert.Throws<ArgumentException>(() => Fingerprint.Generate(text, AudioFileFormat.WAV));
			Assert.Throws<ArgumentException>(() => Fingerprint.Generate(wav, AudioFileFormat.MP3));
		}

		/// <summary>
		/// Each row breaks one setting: zero duration, one byte per sample, zero sample rate, three
		/// channels.
		/// </summary>
		[Theory]
		[InlineData(0, 2, TestMedia.Rate, 1)]
		[InlineData(8, 1, TestMedia.Rate, 1)]
		[InlineData(8, 2, 0, 1)]
		[InlineData(8, 2, TestMedia.Rate, 3)]
		public void APendingFingerprintNeedsValidAudioSettings(int duration, int bytesPerSample, int sampleRate, int channels)
		{
			Assert.Throws<ArgumentException>(() => Fingerprint.CreatePendingFingerprint(duration, bytesPerSample, sampleRate, channels));
		}

		[Fact]
		public void APendingFingerprintRejectsNoSamples()
		{
			using (PendingFingerprint pending = Fingerprint.CreatePendingFingerprint(8, 2, TestMedia.Rate, 2))
			{
				Assert.Throws<ArgumentNullException>(() => pending.AddSamples(null));
				Assert.Throws<ArgumentException>(() => pending.AddSamples(new byte[0]));
				// 4096 bytes fall short of eight seconds of stereo audio here, so no fingerprint
				// exists yet.
				Assert.Equal(AddSamplesReturnCode.NeedMore, pending.AddSamples(new byte[4096]));
				Assert.Null(pending.Fingerprint);
			}
		}
	}
}
