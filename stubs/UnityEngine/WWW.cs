// Stands in for Unity's WWW and WWWForm: real HTTP, sent only to the host named by WWW_BASE_URL.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

		volatile bool done;
		string textValue;
		string errorValue;

		public WWW(string url) : this(url, null) { }

		public WWW(string url, WWWForm form)
		{
			string target = rewrite(url);
			// Without WWW_BASE_URL the request ends at once with this error and no network call,
			// where Unity would contact the given URL.
			if (target == null) {
				textValue = "";
				errorValue = "Cannot connect to destination host: no network is reachable here (WWW_BASE_URL is not set)";
				done = true;
				return;
			}
			Task.Run(() => send(target, form));
		}

		// The request keeps its path and query; the scheme, host and port come from WWW_BASE_URL.
		static string rewrite(string url)
		{
			string baseUrl = Environment.GetEnvironmentVariable("WWW_BASE_URL");
			if (string.IsNullOrEmpty(baseUrl)) return null;
			Uri u;
			string pathAndQuery = Uri.TryCreate(url, UriKind.Absolute, out u) ? u.PathAndQuery : "/";
			return baseUrl.TrimEnd('/') + pathAndQuery;
		}

		async Task send(string target, WWWForm form)
		{
			try {
				HttpResponseMessage response;
				if (form == null) {
					response = await client.GetAsync(target);
				} else {
					response = await client.PostAsync(target, new FormUrlEncodedContent(form.fields));
				}
				textValue = Encoding.UTF8.GetString(await response.Content.ReadAsByteArrayAsync());
				if (!response.IsSuccessStatusCode)
					errorValue = (int)response.StatusCode + " " + response.ReasonPhrase;
			} catch (Exception e) {
				textValue = "";
				errorValue = e.GetBaseException().Message;
			}
			done = true;
		}

		public bool isDone { get { return done; } }
		public string text { get { return done ? textValue : ""; } }
		// null on success.
		public string error { get { return done ? errorValue : null; } }
	}

	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
	}
}
