// Stands in for the Android plugin bridge (Core, Mmusia, Adskit, Analytics): it records and prints what it is asked.
using System;
using System.Collections.Generic;

namespace AndroidPlugin
{
	public static class Core
	{
		// Every page opened, share, track, achievement, score and banner change, in order.
		public static List<string> recorded = new List<string>();

		internal static EventHandler handler;

		public static void Initialize (EventHandler eventHandler)
		{
			handler = eventHandler;
			// The promoted app is ready once the plugin is up.
			callback(h => h.Mmusia_AppOfTheDayReady("appoftheday"));
		}

		// A fresh device for the next test: forgets the handler, sign-in, banners, test-owned items and the record (the cloud slot stays).
		public static void reset ()
		{
			handler = null;
			recorded.Clear();
			GameServices.signedIn = false;
			GameServices.AppState.reset();
			Adskit.reset();
			Inapp.reset();
		}

		// Answers from Java arrive on the next frame.
		internal static void callback (Action<EventHandler> call)
		{
			UnityEngine.Engine.NextFrame(() => {
				if (handler != null) call(handler);
			});
		}

		internal static void record (string line)
		{
			recorded.Add(line);
			Console.WriteLine(line);
		}

		public static string getPackageName ()
		{
			return "com.example.bubblegame";
		}

		public static void showBrowser (string url)
		{
			record("browser: " + url);
		}

		public static void share (string msg, string subject, string title, string url)
		{
			record("share: " + title + " | " + subject + " | " + msg + " | " + url);
		}

		public static void showGooglePlayGamePage ()
		{
			record("store page: " + getPackageName());
		}
	}

	public static class Mmusia
	{
		public static void showMoreGames () { Core.record("more games"); }

		public static void showOtherGames () { Core.record("other games"); }

		public static void showNews () { Core.record("news"); }

		public static void startAsk4Rate () { Core.record("ask4rate start"); }

		public static void showAsk4Rate () { Core.record("ask4rate show"); }
	}

	public static class Adskit
	{
		public enum AdType { BANNER, LARGE_BANNER, SMART_BANNER }

		// Banner ids are given in the order the views are added, from 0.
		static List<string> views = new List<string>();

		public static HashSet<int> shown = new HashSet<int>();

		internal static void reset ()
		{
			views.Clear();
			shown.Clear();
		}

		public static void addAdView (string adKey, AdProvider provider, AdType type, AdPos pos)
		{
			views.Add(adKey);
			Core.record("ads add: " + (views.Count - 1) + " " + provider + " " + type + " " + pos);
		}

		public static void showAds (int id)
		{
			shown.Add(id);
			Core.record("ads show: " + id);
		}

		public static void hideAds (int id)
		{
			shown.Remove(id);
			Core.record("ads hide: " + id);
		}
	}

	public static class Analytics
	{
		public static void trackAndDispatch (string track)
		{
			Core.record("track: " + track);
		}
	}

	// The callbacks the plugin makes; the game overrides the ones it needs.
	public abstract class EventHandler
	{
		public virtual void Mmusia_onAsk4RateClickYes () {}
		public virtual void Mmusia_onAsk4RateClickNeverAgain () {}
		public virtual void Mmusia_onAsk4RateClickLater () {}
		public virtual void Mmusia_AppOfTheDayReady (string key) {}
		public virtual void GameServices_onSignInFailed () {}
		public virtual void GameServices_onSignInCanceled () {}
		public virtual void GameServices_onSignInSucceeded () {}
		public virtual void GameServices_onStateConflict (int stateKey, string resolvedVersion, byte[] localData, byte[] serverData) {}
		public virtual void GameServices_onStateLoaded (int statusCode, int stateKey, byte[] data) {}
		public virtual void GameServices_onAchievementsLoaded (int statusCode, List<Achievement> data) {}
		public virtual void Inapp_onProductDetails (List<Inapp.ProductDetails> data) {}
		public virtual void Inapp_onPurchaseDetails (List<Inapp.PurchaseDetails> data) {}
		public virtual void Inapp_onPurchase (Inapp.PurchaseDetails data) {}
	}
}
