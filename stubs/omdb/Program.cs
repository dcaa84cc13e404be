// Stand-in for the OMDb web API (www.omdbapi.com), which this machine cannot reach. It answers
// the title and episode look-ups of Valtavia's settings window from catalogue.json beside it and
// serves the poster images in posters/. start.sh points the host names here and starts it.
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

string folder = args.Length > 0 ? args[0] : AppContext.BaseDirectory;
JsonNode catalogue = JsonNode.Parse(File.ReadAllText(Path.Combine(folder, "catalogue.json")))!;
var keys = catalogue["keys"]!.AsArray().Select(key => (string?)key).ToList();

// The host name resolves to 127.0.0.1 through the hosts file, so only that address is bound.
var listener = new HttpListener();
listener.Prefixes.Add("http://www.omdbapi.com:80/");
listener.Start();
Console.WriteLine("OMDb stand-in listening on www.omdbapi.com:80");

while (true)
{
    HttpListenerContext context = listener.GetContext();
    var query = context.Request.QueryString;
    string path = context.Request.Url!.AbsolutePath;
    byte[] body;
    if (path.StartsWith("/posters/"))
    {
        string file = Path.Combine(folder, "posters", Path.GetFileName(Uri.UnescapeDataString(path)));
        context.Response.StatusCode = File.Exists(file) ? 200 : 404;
        context.Response.ContentType = "image/jpeg";
        body = File.Exists(file) ? File.ReadAllBytes(file) : Array.Empty<byte>();
    }
    else
    {
        context.Response.ContentType = "application/json; charset=utf-8";
        body = Encoding.UTF8.GetBytes(answer(context.Response, query["apikey"], query["t"], query["Season"], query["Episode"]));
    }
    context.Response.OutputStream.Write(body);
    context.Response.Close();
}

string answer(HttpListenerResponse response, string? key, string? title, string? season, string? episode)
{
    if (!keys.Contains(key))
    {
        response.StatusCode = 401;
        return error("Invalid API key!");
    }
    bool isEpisode = season != null && episode != null;
    // Titles match whatever their case; an episode is found by its series' title and numbers.
    JsonNode? record = isEpisode
        ? catalogue["episodes"]!.AsArray().FirstOrDefault(node => same(node!["Series"], title)
            && number(node!["Season"]) == number(season) && number(node!["Episode"]) == number(episode))
        : catalogue["titles"]!.AsArray().FirstOrDefault(node => same(node!["Title"], title));
    if (record == null)
    {
        return error(isEpisode ? "Series or episode not found!" : "Movie not found!");
    }
    JsonObject hit = record.DeepClone().AsObject();
    hit["Response"] = "True";
    return hit.ToJsonString();
}

static bool same(JsonNode? node, string? title) => string.Equals((string?)node, title?.Trim(), StringComparison.OrdinalIgnoreCase);

static int number(object? text) => int.TryParse(text?.ToString(), out int value) ? value : -1;

static string error(string message) => new JsonObject { ["Response"] = "False", ["Error"] = message }.ToJsonString();
