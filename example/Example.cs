#:project ../src/Leads.csproj
#:property PublishAot=false
/*
 * Runs the library's three jobs: a new session, SetData, and a user read from JSON.
 */
using System.Text.Json;
using Obsalin;

var session = new AppSession("example", "Example run", new AppSettings());
Console.WriteLine($"{session.Name}: TargetLimit {session.TargetLimit}, Page {session.Page}, ScrollKe {session.ScrollKe}");
session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log() });
Console.WriteLine($"Results {session.Results.Count}, Logs {session.Logs.Count}, LastUpdate {session.LastUpdate:O}");
var user = JsonSerializer.Deserialize<BikroyComUser>(args.Length > 0 ? args[0] : "{\"data\":{}}");
Console.WriteLine(user?.data != null ? "data filled" : "data not filled");
