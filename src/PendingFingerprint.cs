namespace NORDEVEX.Lasso
{
	using System;
	using System.Runtime.InteropServices;

	using NORDEVEX.Lasso.LowLevel;
	using log4net;

	/// <summary>
	/// A pending fingerprint is a fingerprint that has not yet been completed.  The samples can
	/// be added to the fingerprint one block at a time, so the complete set of data does not have to
	/// be loaded in at once.
	/// </summary>
	/// <seealso cref="AddSamplesReturnCode"/>
	public sealed class PendingFingerprint : IDisposable
	{
		#region Fields

		private static readonly ILog log = LogManager.GetLogger(typeof(PendingFingerprint));

		private int offset;
		private string errorDetail;
		private Fingerprint fingerprint;
		private DMRHandle dmrHandle;
		private bool disposed;

		/// <summary>
		/// These values are kept to build the Fingerprint once the native side reports completion.
		/// </summary>
		private int duration, sampleRate, channelCount, bytesPerSample;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a PendingFingerprintObject.  You would rarely ever need to do this.
		/// </summary>
		/// <param name="duration">
		/// The duration of the fingerprint.
		/// </param>
		/// <param name="bytesPerSample">
		/// The number of bytes-per-sample.
		/// </param>
		/// <param name="sampleRate">
		/// The sample rate of the data that samples will be added to.
		/// </param>
		/// <param name="channelCount">
		/// The number of channels in the data that samples will be added to.
		/// </param>
		/// <throws> ArgumentException </throws>
		internal PendingFingerprint(int duration, int bytesPerSample, int sampleRate, int channelCount)
		{
			if (duration <= 0)
				throw new ArgumentException("Invalid duration.");

			// Only 16-bit samples are accepted.
			if (2 != bytesPerSample)
				throw new ArgumentException("Only 2 bytes-per-sample audio is supported at this time.");

			if (sampleRate <= 0)
				throw new ArgumentException("Invalid sample rate.");

			if (1 != channelCount && 2 != channelCount)
				throw new ArgumentException("Invalid channel count.");

			this.duration = duration;
			this.bytesPerSample = bytesPerSample;
			this.sampleRate = sampleRate;
			this.channelCount = channelCount;

			// The native handle is created here, so a start failure surfaces from the constructor
			// as a converted exception.
			this.CreateDMRHandle();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns a <see cref="Fingerprint"/> if one has been generated, otherwise
		/// it returns null.
		/// </summary>
		public Fingerprint Fingerprint
		{
			get { return fingerprint; }
		}


		#endregion

		#region Methods

		/// <summary>
		/// Standard IDisposable dispose pattern.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Finalizer.
		/// </summary>
		~PendingFingerprint()
		{
			Dispose(false);
		}

		/// <summary>
		/// Returns the offset reported when the fingerprint was started.
		/// </summary>
		public int Offset
		{
			get { return offset; }
		}

		/// <summary>
		/// Adds a block of sample data to the fingerprint.
		/// </summary>
		/// <param name="samples"> The sample data, cannot be null or empty. </param>
		/// <returns> Whether more samples are needed, the fingerprint is done, or an error occurred. </returns>
		public AddSamplesReturnCode AddSamples(byte[] samples)
		{
			if (samples == null) { throw new ArgumentNullException("samples"); }
			if (samples.Length == 0) { throw new ArgumentException("samples array cannot be empty."); }

			// Once a fingerprint exists, further blocks are ignored and make no native call.
			if (fingerprint != null)
				return AddSamplesReturnCode.Done;


			// Marshal.SizeOf of a byte is 1, so nSize equals samples.Length.
			int nSize = Marshal.SizeOf(samples[0]) * samples.Length;
			// The finally block frees this buffer on every path, including the early returns.
			IntPtr pnt = Marshal.AllocHGlobal(nSize);

			try
			{
				// Copy the managed data into the unmanaged buffer
				Marshal.Copy(samples, 0, pnt, samples.Length);
				SWIGTYPE_p_unsigned_char ucb = UnsignedCharBufferHelper.CreateUnsignedBuffer(pnt);
				// The length passed is the byte count, not a sample count.
				int ret = LassoLowLevelHelpers.DMRGenerateFingerprint3Wrapper(dmrHandle, ucb, samples.Length);
				// The handle stays open so the next block continues the same fingerprint.
				if (LassoLowLevelHelpers.DMR_NEED_MORE == ret)
					return AddSamplesReturnCode.NeedMore;
				else if (LassoLowLevelHelpers.DMR_OK != ret)
				{
					// After a native error the handle is kept and the cause is reported through
					// ErrorDetail.
					errorDetail = LowLevelEntityConverter.ConvertErrorCode(ret).ToString();
					return AddSamplesReturnCode.Error;
				}

				// This must run before the handle is disposed, because Fingerprint is built from
				// the handle and RetrieveFingerprint throws if it is null.
				this.RetrieveFingerprint();

				dmrHandle.Dispose();
				// Nulling the handle stops Dispose from releasing it again and stops
				// RetrieveFingerprint from running twice.
				dmrHandle = null;

			}
			catch (Exception ex)
			{
			  log.Error("Error adding samples to fingerprint.", ex);
			  // Exceptions are not propagated; callers learn of them only through the Error return
			  // code and ErrorDetail.
			  errorDetail = "Error adding samples to fingerprint. Details as follow: " + ex.ToString();
			  return AddSamplesReturnCode.Error;
			}
			finally
			{
				Marshal.FreeHGlobal(pnt);
			}

			return AddSamplesReturnCode.Done;
		}

		/// <summary>
		/// The detailed error description if an error has occurred.
		/// </summary>
		public string ErrorDetail
		{
			get
			{
				return errorDetail;
			}
		}

		private void Dispose(bool disposing)
		{
			if (!disposed)
			{
				// The handle is only touched when called from Dispose, not from the finalizer.
				if (disposing)
				{
					if (dmrHandle != null)
						dmrHandle.Dispose();
				}
			}
			disposed = true;
		}

		private void RetrieveFingerprint()
		{
			// A live handle and no existing fingerprint are required, so this runs at most once
			// per instance.
			if (this.dmrHandle == null)
				throw new InvalidOperationException("Cannot retrieve fingerprint.");

			if (this.fingerprint != null)
				throw new InvalidOperationException("Cannot retrieve fingerprint.");

			fingerprint = new Fingerprint(this.dmrHandle, this.duration, this.bytesPerSample,
				this.sampleRate, this.channelCount);
		}

		/// <summary>
		/// Gets us a DMRHandle and stores the offset it reports.
		/// After the last call to AddSamples, RetrieveFingerprint is called to actually
		/// create the fingerprint object we hand back to the client.
		/// </summary>
		/// <throws>
		/// DMRException when we don't have the critical metadata available to making a fingerprint.
		/// </throws>
		private void CreateDMRHandle()
		{
			if (this.dmrHandle != null)
				throw new InvalidOperationException("Cannot perform action.");

			dmrHandle = new DMRHandle();
			try
			{
				int ret = LassoLowLevelHelpers.DMRNewFingerprint3Wrapper(dmrHandle, channelCount, sampleRate, duration);
				// A negative result is a native error code; zero or more is the offset exposed by
				// Offset.
				if (ret < 0)
					throw new DMRException("DMRNewFingerprint3Wrapper failed.", ret);

				offset = ret;
			}
			catch (DMRException ex)
			{
				log.Error("Error creating new fingerprint via DMR handle.", ex);
				// DMRException is turned into the library's public exception type; other failures
				// are wrapped as UnexpectedErrorException.
				throw LowLevelEntityConverter.Convert(ex);
			}
			catch (Exception ex)
			{
				log.Error("Error creating new fingerprint via DMR handle.", ex);
				throw new UnexpectedErrorException("Unexpected error generating fingerprint.", ex);
			}
		}

		#endregion
	}
}
