using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// What <see cref="PendingFingerprint.AddSamples"/> reports after a block of samples.
	/// </summary>
	public enum AddSamplesReturnCode
	{
		/// <summary> More samples are needed. </summary>
		NeedMore,
		/// <summary> The fingerprint is done; see <see cref="PendingFingerprint.Fingerprint"/>. </summary>
		Done,
		/// <summary> An error occurred; see <see cref="PendingFingerprint.ErrorDetail"/>. </summary>
		Error
	}
}
