// Stand-in for Mozilla's geckodriver, which no registry here serves: it takes the W3C WebDriver
// commands that Selenium sends for the specs and hands them to the real Firefox over Marionette,
// Firefox's own remote protocol. One session at a time, the commands the specs call only.
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;

var commands = new Dictionary<string, string>
{
    ["url"] = "WebDriver:Navigate",
    ["element"] = "WebDriver:FindElement",
    ["value"] = "WebDriver:ElementSendKeys",
    ["click"] = "WebDriver:ElementClick",
    ["text"] = "WebDriver:GetElementText",
};
var builder = WebApplication.CreateSlimBuilder();
builder.Logging.ClearProviders();
builder.WebHost.UseUrls("http://localhost:" + args[Array.IndexOf(args, "--port") + 1]);
var app = builder.Build();
Process firefox = null;
string profile = null;
NetworkStream marionette = null;
var messageId = 0;

app.Run(async context =>
{
    var path = context.Request.Path.Value.Trim('/').Split('/');
    var body = await new StreamReader(context.Request.Body).ReadToEndAsync();
    var parameters = body.Length > 0 ? JsonNode.Parse(body).AsObject() : new JsonObject();
    if (path.Length > 3 && path[2] == "element")
    {
        parameters["id"] = path[3];
    }
    (bool ok, string body) reply;
    try
    {
        if (path[0] == "status")
        {
            reply = Answer(null, JsonNode.Parse("{\"ready\": true, \"message\": \"\"}"));
        }
        else if (path.Length == 1)
        {
            StartFirefox();
            // Capabilities in the request body are dropped and an empty set is sent, unlike
            // geckodriver, which reads them, such as moz:firefoxOptions.
            reply = Send("WebDriver:NewSession", new JsonObject());
        }
        else if (path.Length == 2)
        {
            reply = Send("Marionette:Quit", new JsonObject());
            firefox.WaitForExit();
            Directory.Delete(profile, true);
        }
        else
        {
            // Only these five endpoints are passed on, and the HTTP method is ignored, so a GET on
            // url is sent as a navigation. Geckodriver serves the full W3C set, told apart by
            // method.
            reply = commands.TryGetValue(path[^1], out var name) ? Send(name, parameters)
                : Answer(JsonNode.Parse("{\"error\": \"unknown command\", \"message\": \"\", \"stacktrace\": \"\"}"), null);
        }
    }
    catch (Exception e)
    {
        reply = Answer(new JsonObject { ["error"] = "unknown error", ["message"] = e.Message, ["stacktrace"] = "" }, null);
    }
    // Every error gets status 500 here, unlike geckodriver, which follows the W3C mapping, such as
    // 404 for unknown command.
    context.Response.StatusCode = reply.ok ? 200 : 500;
    context.Response.ContentType = "application/json; charset=utf-8";
    await context.Response.WriteAsync(reply.body);
});
app.Run();

// A W3C answer: its value is the error, else the result's value.
(bool ok, string body) Answer(JsonNode error, JsonNode result)
{
    var value = error ?? (result is JsonObject o && o.ContainsKey("value") ? o["value"] : result);
    return (error == null, "{\"value\": " + (value?.ToJsonString() ?? "null") + "}");
}

void StartFirefox()
{
    var free = new TcpListener(IPAddress.Loopback, 0);
    free.Start();
    var port = ((IPEndPoint)free.LocalEndpoint).Port;
    free.Stop();
    profile = Directory.CreateTempSubdirectory("geckodriver").FullName;
    File.WriteAllText(Path.Combine(profile, "user.js"), $"user_pref(\"marionette.port\", {port});");
    firefox = Process.Start("firefox", $"--marionette --no-remote --profile {profile}");
    while (marionette == null)
    {
        try
        {
            marionette = new TcpClient("127.0.0.1", port).GetStream();
        }
        catch (SocketException) when (!firefox.HasExited)
        {
            Thread.Sleep(100);
        }
    }
    Read();
}

// Marionette messages are LENGTH:JSON; a command is [0, id, name, parameters], its reply [1, id, error, result].
(bool ok, string body) Send(string name, JsonObject parameters)
{
    var bytes = Encoding.UTF8.GetBytes(new JsonArray(0, ++messageId, name, parameters).ToJsonString());
    marionette.Write(Encoding.ASCII.GetBytes(bytes.Length + ":"));
    marionette.Write(bytes);
    JsonNode reply;
    do
    {
        reply = Read();
    }
    while ((int)reply[1] != messageId);
    return Answer(reply[2], reply[3]);
}

JsonNode Read()
{
    var length = "";
    for (int b; (b = marionette.ReadByte()) != ':';)
    {
        length += b < 0 ? throw new IOException("Firefox closed Marionette") : (char)b;
    }
    var bytes = new byte[int.Parse(length)];
    marionette.ReadExactly(bytes);
    return JsonNode.Parse(bytes);
}
