using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;

namespace RadControlsWebTeste.Tests;

/// <summary>
/// Starts the site through ./start.sh, waits until it answers (the first request compiles the pages),
/// and stops it, with its child processes, at the end.
/// </summary>
public sealed class Site : IDisposable
{
    public const string Url = "http://127.0.0.1:8080/";

    private readonly Process _process;

    public Site()
    {
        string root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
        _process = Process.Start(new ProcessStartInfo(Path.Combine(root, "start.sh")) { WorkingDirectory = root })!;
        using var client = new HttpClient { Timeout = TimeSpan.FromMinutes(2) };
        DateTime deadline = DateTime.Now.AddMinutes(5);
        while (!_process.HasExited && DateTime.Now < deadline)
        {
            try
            {
                if (client.GetAsync(Url + "WebForm1.aspx").Result.IsSuccessStatusCode)
                    return;
            }
            catch (AggregateException)
            {
            }
            Thread.Sleep(1000);
        }
        Dispose();
        throw new InvalidOperationException("./start.sh did not serve WebForm1.aspx");
    }

    public void Dispose()
    {
        _process.Kill(entireProcessTree: true);
        _process.WaitForExit();
    }
}

/// <summary>
/// One browser session: each postback sends the hidden fields of the previous answer, with
/// __EVENTTARGET and __EVENTARGUMENT as a link would, and keeps the session cookie.
/// </summary>
public sealed class Browser
{
    private readonly HttpClient _client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
    {
        BaseAddress = new Uri(Site.Url),
        Timeout = TimeSpan.FromMinutes(2),
    };

    private string _page = "";
    private string _html = "";

    public string Get(string page)
    {
        _page = page;
        return _html = _client.GetStringAsync(page).Result;
    }

    public string Post(string target, string argument, params (string Name, string Value)[] fields)
    {
        Dictionary<string, string> form = Regex.Matches(_html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        form["__EVENTTARGET"] = target;
        form["__EVENTARGUMENT"] = argument;
        foreach (var (name, value) in fields)
            form[name] = value;
        HttpResponseMessage response = _client.PostAsync(_page, new FormUrlEncodedContent(form)).Result.EnsureSuccessStatusCode();
        return _html = response.Content.ReadAsStringAsync().Result;
    }
}
