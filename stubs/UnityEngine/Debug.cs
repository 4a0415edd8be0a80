// Stands in for Unity's Debug class: logs to standard error only when UNITY_LOG=1.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		static void write(string level, object message)
		{
			if (Environment.GetEnvironmentVariable("UNITY_LOG") == "1") Console.Error.WriteLine(level + (message == null ? "Null" : message.ToString()));
		}

		public static void Log(object message) { write("", message); }
		public static void LogWarning(object message) { write("Warning: ", message); }
		public static void LogError(object message) { write("Error: ", message); }
		public static void ClearDeveloperConsole() { }
	}
}
