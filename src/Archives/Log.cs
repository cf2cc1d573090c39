using System;
using System.Diagnostics;

namespace Archives
{
	/// <summary>
	/// Writes the errors of this part to the trace listeners.
	/// </summary>
	internal static class Log
	{
		public static void Error(Exception e)
		{
			Trace.TraceError(e.ToString());
		}
	}
}
