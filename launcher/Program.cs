// The start: reads commands, one a line, and plays Android's part through the host side of the
// Android stand-in, printing what a user would see. Every result comes from the app's own code.
using AndroidStandIn;

// These defaults apply unless overridden. Flags are read as name/value pairs, so a flag with no
// value after it is ignored because of the i + 1 bound.
string data = "data", api = "http://127.0.0.1:5080";
for (int i = 0; i + 1 < args.Length; i += 2)
{
    if (args[i] == "--data") data = args[i + 1];
    else if (args[i] == "--api") api = args[i + 1].TrimEnd('/');
}
Host.DataDir = data;
// The app's settings that point it at the local stand-in servers.
Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context).Edit()
    .PutString("apiForecast", api + "/forecast/").PutString("apiGeocode", api + "/v1/").Apply();

string line;
while ((line = Console.ReadLine()) != null)
{
    line = line.Trim();
    // Blank lines and lines starting with # are skipped and not echoed.
    if (line.Length == 0 || line.StartsWith("#")) continue;
    Console.WriteLine("> " + line);
    // Splits into the command and everything after it. rest keeps its inner spaces, and arg also
    // drops surrounding quotes, so click "Save" gives the arg Save.
    string[] parts = line.Split(' ', 2);
    string rest = parts.Length > 1 ? parts[1].Trim() : "";
    string arg = rest.Trim('"');
    try
    {
        Console.WriteLine(Run(parts[0], rest, arg));
    }
    catch (Exception e)
    {
        // A failing command prints its message and the loop goes on to the next line.
        Console.WriteLine("error: " + e.Message);
    }
}

static string Run(string command, string rest, string arg)
{
    var root = Host.Root;
    switch (command)
    {
        case "start":
            var words = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // For start Main city=Oslo flag, words[0] is Main and the extras are city=Oslo and
            // flag="". A repeated key makes ToDictionary throw, and an empty rest fails on
            // words[0]; both are printed as errors.
            var extras = words.Skip(1).Select(w => w.Split('=', 2)).ToDictionary(w => w[0], w => w.Length > 1 ? w[1] : "");
            Host.Start(words[0], extras);
            return Settle();
        case "screen": return Settle();
        case "click": return Host.Click(root, arg) ? Settle() : "no view " + arg;
        case "hold": return Host.Hold(root, arg) ? Settle() : "no view " + arg;
        case "type":
            // Uses rest, not arg: the first word names the view and the remaining text is typed as
            // is, quotes included.
            var t = rest.Split(' ', 2);
            return Host.Type(root, t[0], t.Length > 1 ? t[1] : "") ? Settle() : "no view " + t[0];
        case "menu": return Host.Menu(arg) ? Settle() : "no menu item " + arg;
        case "back": Host.Back(); return Settle();
        case "location":
            var ll = arg.Split(',');
            // Parsing with the invariant culture reads "1.5,2.25" the same in every locale. Input
            // with no comma fails on ll[1] and is reported as an error.
            Plugin.Geolocator.CrossGeolocator.SetDevicePosition(double.Parse(ll[0], System.Globalization.CultureInfo.InvariantCulture), double.Parse(ll[1], System.Globalization.CultureInfo.InvariantCulture));
            return "location set";
        case "widget": var views = Host.PlaceWidget(arg); Host.RunUntilIdle(); return views?.ToString() ?? "no widget " + arg;
        case "jobs": return Host.Jobs();
        // Runs the job, drains pending work, then shows the notifications it left behind.
        case "run": Host.RunJob(arg); Host.RunUntilIdle(); return Host.Notifications();
        case "broadcast": Host.Broadcast(arg); Host.RunUntilIdle(); return Host.Jobs();
        case "notifications": return Host.Notifications();
        case "opened": return string.Join("\n", Host.Opened);
        default: return "unknown command " + command;
    }
}

static string Settle()
{
    // Pending work is drained before the current activity is read, so the printed screen shows the
    // finished state.
    Host.RunUntilIdle();
    var activity = Host.CurrentActivity;
    return activity == null ? "(no activity)" : "[" + activity.GetType().Name + "]\n" + Host.Screen(Host.Root);
}
