/*
 * Stand-in for the marketplace site that the plug-in reads, which can't be reached here: an
 * HttpListener on 127.0.0.1 serving POST login, list?page=N and api/users/{id} from market.json.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

/// <summary>
/// Serves market.json on a loopback port found by briefly binding port 0, with a background loop
/// passing each request to Serve. A login that matches an account stores a new session id and sets
/// it as a cookie; user replies drop phone unless the request carries one.
/// </summary>
public class MarketServer
{
    /// <summary>The number of ads on one list page.</summary>
    const int PageSize = 3;

    public readonly string Url;
    readonly JObject data;
    readonly HashSet<string> sessions = new();
    readonly HttpListener listener = new();

    public MarketServer()
    {
        data = JObject.Parse(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(MarketServer).Assembly.Location), "market.json")));
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        Url = $"http://127.0.0.1:{((IPEndPoint)free.LocalEndpoint).Port}/";
        free.Stop();
        listener.Prefixes.Add(Url);
        listener.Start();
        Task.Run(async () =>
        {
            while (true) Serve(await listener.GetContextAsync());
        });
    }

    void Serve(HttpListenerContext context)
    {
        HttpListenerRequest request = context.Request;
        HttpListenerResponse response = context.Response;
        string path = request.Url.AbsolutePath.Trim('/');
        string body = "Not found";
        response.StatusCode = 404;
        if (path == "login" && request.HttpMethod == "POST")
        {
            Dictionary<string, string> form = new StreamReader(request.InputStream).ReadToEnd().Split('&')
                .Select(p => p.Split('=')).ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1].Replace('+', ' ')));
            if (data["accounts"].Any(a => (string)a["username"] == form["username"] && (string)a["password"] == form["password"]))
            {
                string session = Guid.NewGuid().ToString("N");
                sessions.Add(session);
                response.SetCookie(new Cookie("session", session, "/"));
                (response.StatusCode, body) = (200, "Welcome");
            }
            else (response.StatusCode, body) = (401, "Wrong username or password");
        }
        else if (path == "list")
        {
            int page = int.Parse(request.QueryString["page"]);
            body = "<html><body>" + string.Concat(data["ads"].Skip((page - 1) * PageSize).Take(PageSize)
                .Select(a => $"<a class=\"ad\" href=\"{a["url"]}\" data-user=\"{a["user"]}\">{a["title"]}</a>")) + "</body></html>";
            response.StatusCode = 200;
        }
        else if (path.StartsWith("api/users/") && data["users"][path.Substring(10)] is JObject user)
        {
            user = (JObject)user.DeepClone();
            if (!sessions.Contains(request.Cookies["session"]?.Value ?? "")) user.Remove("phone");
            (response.StatusCode, body) = (200, user.ToString());
        }
        byte[] bytes = Encoding.UTF8.GetBytes(body);
        response.OutputStream.Write(bytes, 0, bytes.Length);
        response.Close();
    }
}
