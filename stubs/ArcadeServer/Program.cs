// Stands in for the game's arcade level server: serves action=getlevels from a file and prints each result it is sent.
// Usage: ArcadeServer PORT LEVELSFILE
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

static class Program
{
	static int Main (string[] args)
	{
		if (args.Length < 2) {
			Console.Error.WriteLine("usage: ArcadeServer PORT LEVELSFILE");
			return 2;
		}
		string levelsFile = args[1];
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
		listener.Start();
		Console.WriteLine("arcade server on 127.0.0.1:" + args[0]);
		while (true) {
			HttpListenerContext ctx = listener.GetContext();
			string answer = "";
			try {
				answer = handle(ctx.Request, levelsFile);
			} catch (Exception e) {
				Console.Error.WriteLine("error: " + e.Message);
				ctx.Response.StatusCode = 500;
			}
			byte[] body = Encoding.UTF8.GetBytes(answer);
			ctx.Response.ContentType = "text/plain; charset=utf-8";
			ctx.Response.ContentLength64 = body.Length;
			ctx.Response.OutputStream.Write(body, 0, body.Length);
			ctx.Response.Close();
		}
	}

	static string handle (HttpListenerRequest req, string levelsFile)
	{
		NameValueCollection fields = new NameValueCollection(req.QueryString);
		if (req.HasEntityBody) {
			using (StreamReader r = new StreamReader(req.InputStream, req.ContentEncoding))
				fields.Add(HttpUtility.ParseQueryString(r.ReadToEnd()));
		}
		string action = fields["action"];
		if (action == "getlevels") {
			// One level a line, each ended by '\n'.
			IEnumerable<string> lines = File.ReadAllLines(levelsFile).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#"));
			return string.Concat(lines.Select(l => l + "\n"));
		}
		if (action == "check" || action == "solutionTMP") {
			Console.WriteLine(action + ": " + string.Join(" ", fields.AllKeys.Where(k => k != "action").Select(k => k + "=" + fields[k])));
			return "OK";
		}
		Console.WriteLine("unknown: " + req.RawUrl);
		return "";
	}
}
