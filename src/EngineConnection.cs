using System;

namespace NORDEVEX.Lasso
{
	/// <summary>
	/// The library an <see cref="Engine"/> uses to talk to the Lasso server.
	/// </summary>
	public enum EngineConnection
	{
		/// <summary> libcurl (the default). </summary>
		Libcurl = 0,
		/// <summary> WinINet. </summary>
		WinINet = 1
	}
}
