// Stands in for Unity Ads (UnityEngine.Advertisements): a video "plays" at once and ends finished.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		public static bool isSupported { get { return true; } }

		public static void Initialize (string appId, bool testMode)
		{
		}

		public static void Show (string zoneId, ShowOptions options)
		{
			AndroidPlugin.Core.record("video: " + zoneId);
			if (options != null && options.resultCallback != null)
				Engine.NextFrame(() => options.resultCallback(ShowResult.Finished));
		}
	}
}
