// Stands in for the remote forecast (Dark Sky "si" shape) and place-search (geocode.earth / Pelias) services.
// Weather is computed from the place, the date and the hour; places come from gazetteer.csv.
using System.Globalization;
using System.Text;

// The key path segment is never read, so any key is accepted, unlike Dark Sky, which answers a bad
// key with an error. The units and exclude query parameters are not bound either, so every
// response has the same fields and scale whatever the caller asks for.
var inv = CultureInfo.InvariantCulture;
var places = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "gazetteer.csv"), Encoding.UTF8).Skip(1)
    .Select(l => l.Split(',')).Where(f => f.Length == 5)
    .Select(f => new Place(f[0], f[1], f[2], double.Parse(f[3], inv), double.Parse(f[4], inv))).ToList();

var builder = WebApplication.CreateBuilder();
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();
app.Urls.Add("http://127.0.0.1:" + (args.Length > 0 ? args[0] : "5080"));

app.MapGet("/forecast/{key}/{latlon}", (string latlon, string extend, string lang) =>
{
    var p = latlon.Split(',');
    if (p.Length != 2 || !double.TryParse(p[0], NumberStyles.Float, inv, out double lat) || !double.TryParse(p[1], NumberStyles.Float, inv, out double lon)
        || Math.Abs(lat) > 90 || Math.Abs(lon) > 180)
        return Results.BadRequest(new { code = 400, error = "The given location is invalid." });
    return Results.Json(new Weather(lat, lon, lang).Forecast(DateTimeOffset.UtcNow.ToUnixTimeSeconds(), extend == "hourly"));
});

// Matching is a prefix test on accent- and case-folded words of the name from a local list, with
// later comma parts tested against region and country. Every hit is a locality with confidence 1,
// unlike Pelias, which ranks results and also returns other layers.
IResult Search(string text, int? size)
{
    var parts = (text ?? "").Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries).Select(Fold).ToArray();
    var hits = parts.Length == 0 ? new List<Place>() : places.Where(pl => Words(pl.Name).Any(w => w.StartsWith(parts[0]))
            && parts.Skip(1).All(q => Words(pl.Region + " " + pl.Country).Any(w => w.StartsWith(q))))
        .OrderBy(pl => Fold(pl.Name).StartsWith(parts[0]) ? 0 : 1).Take(Math.Clamp(size ?? 10, 1, 40)).ToList();
    var features = hits.Select((pl, i) => new
    {
        type = "Feature",
        geometry = new { type = "Point", coordinates = new[] { pl.Lon, pl.Lat } },
        properties = new
        {
            id = (places.IndexOf(pl) + 1).ToString(inv), gid = "gazetteer:locality:" + (places.IndexOf(pl) + 1), layer = "locality", source = "gazetteer",
            name = pl.Name, confidence = 1, accuracy = "centroid", country = pl.Country, region = pl.Region, locality = pl.Name,
            label = pl.Name + ", " + (pl.Region == pl.Name ? "" : pl.Region + ", ") + pl.Country
        }
    }).ToArray();
    return Results.Json(new
    {
        geocoding = new { version = "0.2", query = new { text, size = size ?? 10 }, timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() },
        type = "FeatureCollection",
        features,
        bbox = hits.Count == 0 ? null : new[] { hits.Min(h => h.Lon), hits.Min(h => h.Lat), hits.Max(h => h.Lon), hits.Max(h => h.Lat) }
    });
}
// Both routes run the same search, unlike Pelias, where autocomplete and search behave
// differently.
app.MapGet("/v1/autocomplete", (string text, int? size) => Search(text, size));
app.MapGet("/v1/search", (string text, int? size) => Search(text, size));
app.Run();

static string Fold(string s) => new string(s.Normalize(NormalizationForm.FormD)
    .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray()).ToLowerInvariant();
static string[] Words(string s) => Fold(s).Split(' ', '-', '\'').Prepend(Fold(s)).ToArray();

record Place(string Name, string Region, string Country, double Lat, double Lon);

record Wx(long Time, double Temp, double Feels, double Dew, double Hum, double Press, double Wind, double Gust, int Bearing,
    double Cloud, int Uv, double Vis, double Prob, double Inten, string Type, string Icon);

class Weather(double lat, double lon, string lang)
{
    readonly int off = (int)Math.Round(lon / 15), la = (int)Math.Round(lat * 10), lo = (int)Math.Round(lon * 10);
    static double Clamp(double v) => Math.Clamp(v, 0, 1);
    static double R(double v, int d = 2) => Math.Round(v, d) == -1 ? -1.01 : Math.Round(v, d);

    // Repeatable pseudo-random value in [0,1) for this place, a 3-hour slot and a channel.
    double Noise(long slot, int ch)
    {
        ulong x = (ulong)(uint)la * 0x9E3779B97F4A7C15UL ^ (ulong)(uint)lo * 0xC2B2AE3D27D4EB4FUL ^ (ulong)slot * 0x165667B19E3779F9UL ^ (ulong)ch * 0x27D4EB2F165667C5UL;
        x ^= x >> 30; x *= 0xBF58476D1CE4E5B9UL; x ^= x >> 27; x *= 0x94D049BB133111EBUL; x ^= x >> 31;
        return (x >> 11) / (double)(1UL << 53);
    }

    // Smooth process over time: noise at every `hours`-th hour, eased in between.
    double S(long t, int ch, int hours = 3)
    {
        double h = t / (hours * 3600.0); long k = (long)Math.Floor(h); double f = h - k;
        f = f * f * (3 - 2 * f);
        return Noise(k, ch * 100 + hours) * (1 - f) + Noise(k + 1, ch * 100 + hours) * f;
    }

    static double Decl(long t) => 23.44 * Math.Sin(2 * Math.PI * (284 + DateTimeOffset.FromUnixTimeSeconds(t).DayOfYear) / 365.0) * Math.PI / 180;

    double SinElevation(long t)
    {
        double solar = (t % 86400) / 3600.0 + lon / 15, d = Decl(t), phi = lat * Math.PI / 180;
        return Math.Sin(phi) * Math.Sin(d) + Math.Cos(phi) * Math.Cos(d) * Math.Cos((solar - 12) * 15 * Math.PI / 180);
    }

    // Sunrise and sunset (Unix s) of the local day starting at dayStart.
    (long, long) Sun(long dayStart)
    {
        double phi = lat * Math.PI / 180, w = Math.Acos(Math.Clamp(-Math.Tan(phi) * Math.Tan(Decl(dayStart + 43200)), -0.995, 0.995));
        double noon = 12 + off - lon / 15, half = w * 180 / Math.PI / 15;
        return (dayStart + (long)((noon - half) * 3600), dayStart + (long)((noon + half) * 3600));
    }

    public Wx At(long t)
    {
        double cloud = Clamp((0.7 * S(t, 1, 18) + 0.3 * S(t, 1)) * 1.6 - 0.3), wet = 0.7 * S(t, 2, 12) + 0.3 * S(t, 2), wv = 0.6 * S(t, 3, 12) + 0.4 * S(t, 3);
        double prob = cloud > 0.6 ? Clamp((wet - 0.5) * 3) * cloud : 0, inten = prob > 0.3 ? Math.Pow(wet - 0.5, 2) * 50 * cloud : 0;
        var utc = DateTimeOffset.FromUnixTimeSeconds(t);
        double season = Math.Cos(2 * Math.PI * (utc.DayOfYear - 200) / 365.0) * Math.Sign(lat);
        double localHour = ((t + off * 3600) % 86400) / 3600.0;
        double temp = 27 - 0.006 * lat * lat + (lat > 0 ? 0.2 : 0.13) * Math.Abs(lat) * season + (1.5 + 2.5 * (1 - cloud)) * Math.Cos(2 * Math.PI * (localHour - 15) / 24)
            + (S(t, 5, 24) - 0.5) * 6 - 2 * prob;
        double hum = Math.Min(0.98, 0.5 + 0.35 * cloud + 0.15 * prob), wind = 3 + 60 * wv * wv * wv, gust = wind * 1.4 + 8 * S(t, 6);
        double g = Math.Log(hum) + 17.62 * temp / (243.12 + temp), dew = 243.12 * g / (17.62 - g);
        double feels = temp < 10 && wind > 4.8 ? 13.12 + 0.6215 * temp - 11.37 * Math.Pow(wind, 0.16) + 0.3965 * temp * Math.Pow(wind, 0.16)
            : temp > 26 ? temp + (hum - 0.4) * (temp - 26) : temp;
        double sinEl = SinElevation(t);
        bool day = sinEl > -0.01, fog = hum > 0.84 && wind < 7 && prob < 0.1;
        string type = prob > 0.1 ? (temp <= 0.5 ? "snow" : temp <= 2 ? "sleet" : "rain") : null, dn = day ? "day" : "night";
        string icon = prob >= 0.5 && inten >= 0.3 ? (type == "rain" && inten > 7.6 && temp > 18 ? "thunder" : type)
            : fog ? "fog" : wind >= 45 ? "wind" : cloud >= 0.8 ? "cloudy" : cloud >= 0.3 ? "partly-cloudy-" + dn : "clear-" + dn;
        return new Wx(t, temp, feels, dew, hum, 1028 - 30 * cloud - 8 * wv, wind, gust, (int)(S(t, 4) * 360) % 360, cloud,
            (int)Math.Round(Math.Max(0, 12 * Math.Pow(Math.Max(0, sinEl), 1.5) * (1 - 0.6 * cloud))), fog ? 600 : 20000 * (1 - 0.75 * prob), prob, inten, type, icon);
    }

    static readonly Dictionary<string, string[]> Texts = new()
    {
        // clear, partly, cloudy, light rain, rain, heavy rain, snow, sleet, fog, wind, thunder, day suffix, hour suffix
        ["en"] = ["Clear", "Partly Cloudy", "Mostly Cloudy", "Light Rain", "Rain", "Heavy Rain", "Snow", "Sleet", "Foggy", "Windy", "Thunderstorms", " throughout the day.", " for the hour."],
        ["de"] = ["Klar", "Teilweise bewölkt", "Überwiegend bewölkt", "Leichter Regen", "Regen", "Starker Regen", "Schnee", "Schneeregen", "Nebel", "Windig", "Gewitter", " im Tagesverlauf.", " in der nächsten Stunde."],
        ["fr"] = ["Ciel dégagé", "Partiellement nuageux", "Plutôt nuageux", "Pluie légère", "Pluie", "Forte pluie", "Neige", "Neige fondue", "Brouillard", "Venteux", "Orages", " toute la journée.", " pour l'heure à venir."],
    };
    /// <summary>
    /// Only en, de and fr have texts here, and any other language falls back to English, unlike
    /// Dark Sky, which supported many languages.
    /// </summary>
    string[] L => Texts.GetValueOrDefault(lang ?? "en") ?? Texts["en"];

    string Text(string icon, double inten) => icon switch
    {
        "rain" => L[inten < 2.5 ? 3 : inten > 7.6 ? 5 : 4], "snow" => L[6], "sleet" => L[7], "fog" => L[8], "wind" => L[9], "thunder" => L[10],
        "cloudy" => L[2], _ => icon.StartsWith("partly") ? L[1] : L[0]
    };

    object Point(Wx w, bool storm = false) => new Dictionary<string, object>
    {
        ["time"] = w.Time, ["summary"] = Text(w.Icon, w.Inten), ["icon"] = w.Icon,
        ["nearestStormDistance"] = storm ? (object)(w.Prob > 0.3 ? 0 : R(20 + 300 * (1 - w.Cloud), 0)) : null,
        ["nearestStormBearing"] = storm ? (object)((w.Bearing + 180) % 360) : null,
        ["precipProbability"] = R(w.Prob), ["precipIntensity"] = R(w.Inten, 3), ["precipType"] = w.Type,
        ["temperature"] = R(w.Temp), ["apparentTemperature"] = R(w.Feels), ["dewPoint"] = R(w.Dew), ["humidity"] = R(w.Hum),
        ["pressure"] = R(w.Press, 1), ["windSpeed"] = R(w.Wind), ["windGust"] = R(w.Gust), ["windBearing"] = w.Bearing,
        ["cloudCover"] = R(w.Cloud), ["uvIndex"] = w.Uv, ["visibility"] = R(w.Vis, 0)
    }.Where(kv => kv.Value != null).ToDictionary();

    object Day(long d0)
    {
        var hs = Enumerable.Range(0, 24).Select(i => At(d0 + i * 3600)).ToArray();
        var (rise, set) = Sun(d0);
        Wx hi = hs.MaxBy(h => h.Temp), lo = hs.MinBy(h => h.Temp), fhi = hs.MaxBy(h => h.Feels), flo = hs.MinBy(h => h.Feels), wet = hs.MaxBy(h => h.Inten);
        double prob = hs.Max(h => h.Prob), cloud = hs.Average(h => h.Cloud), wind = hs.Average(h => h.Wind);
        string icon = hs.Count(h => h.Prob >= 0.5) >= 3 ? wet.Type : wind >= 40 ? "wind" : cloud >= 0.75 ? "cloudy" : cloud >= 0.3 ? "partly-cloudy-day" : "clear-day";
        return new Dictionary<string, object>
        {
            ["time"] = d0, ["summary"] = Text(icon, wet.Inten) + L[11], ["icon"] = icon, ["sunriseTime"] = rise, ["sunsetTime"] = set,
            ["moonPhase"] = R(((d0 - 947182440) / 86400.0 / 29.530588 % 1 + 1) % 1),
            ["precipProbability"] = R(prob), ["precipIntensity"] = R(hs.Average(h => h.Inten), 3), ["precipIntensityMax"] = R(wet.Inten, 3),
            ["precipIntensityMaxTime"] = wet.Time, ["precipType"] = wet.Type,
            ["precipAccumulation"] = wet.Type == "snow" ? R(hs.Where(h => h.Type == "snow").Sum(h => h.Inten) / 10) : null,
            ["temperatureMin"] = R(lo.Temp), ["temperatureMinTime"] = (int)lo.Time, ["temperatureMax"] = R(hi.Temp), ["temperatureMaxTime"] = (int)hi.Time,
            ["apparentTemperatureMin"] = R(flo.Feels), ["apparentTemperatureMinTime"] = (int)flo.Time,
            ["apparentTemperatureMax"] = R(fhi.Feels), ["apparentTemperatureMaxTime"] = (int)fhi.Time,
            ["dewPoint"] = R(hs.Average(h => h.Dew)), ["humidity"] = R(hs.Average(h => h.Hum)), ["pressure"] = R(hs.Average(h => h.Press), 1),
            ["windSpeed"] = R(wind), ["windGust"] = R(hs.Max(h => h.Gust)), ["windBearing"] = hs[12].Bearing,
            ["cloudCover"] = R(cloud), ["uvIndex"] = hs.Max(h => h.Uv), ["visibility"] = R(hs.Average(h => h.Vis), 0)
        }.Where(kv => kv.Value != null).ToDictionary();
    }

    // Severe weather in the next 48 hours gives one alert spanning the severe hours.
    object[] Alerts(Wx[] hours)
    {
        string[] en = ["Wind Warning", "Heavy Rain Warning", "Snow Warning", "Heat Warning", "Extreme Cold Warning"];
        string[] de = ["Sturmwarnung", "Starkregenwarnung", "Schneewarnung", "Hitzewarnung", "Warnung vor strengem Frost"];
        string[] fr = ["Alerte vent violent", "Alerte fortes pluies", "Alerte neige", "Alerte canicule", "Alerte grand froid"];
        int Kind(Wx h) => h.Gust >= 80 ? 0 : h.Inten >= 7.6 && h.Type == "rain" ? 1 : h.Inten >= 3 && h.Type == "snow" ? 2 : h.Temp >= 35 ? 3 : h.Temp <= -20 ? 4 : -1;
        var first = hours.Take(48).FirstOrDefault(h => Kind(h) >= 0);
        if (first == null) return null;
        int kind = Kind(first);
        var last = hours.SkipWhile(h => h != first).TakeWhile(h => Kind(h) == kind).Last();
        string title = (lang == "de" ? de : lang == "fr" ? fr : en)[kind];
        string desc = lang == "de" ? $"{title}: Böen bis {R(last.Gust, 0)} km/h, Niederschlag bis {R(first.Inten, 1)} mm/h, Temperatur {R(first.Temp, 0)} °C."
            : lang == "fr" ? $"{title} : rafales jusqu'à {R(last.Gust, 0)} km/h, précipitations jusqu'à {R(first.Inten, 1)} mm/h, température {R(first.Temp, 0)} °C."
            : $"{title}: gusts up to {R(last.Gust, 0)} km/h, precipitation up to {R(first.Inten, 1)} mm/h, temperature {R(first.Temp, 0)} °C.";
        return [new { title, severity = "warning", time = first.Time, expires = last.Time + 3600, description = desc }];
    }

    public object Forecast(long now, bool extend)
    {
        long h0 = now / 3600 * 3600, m0 = now / 60 * 60, d0 = (now + off * 3600) / 86400 * 86400 - off * 3600;
        var hours = Enumerable.Range(0, extend ? 169 : 49).Select(i => At(h0 + i * 3600L)).ToArray();
        var minutes = Enumerable.Range(0, 61).Select(i => At(m0 + i * 60L)).ToArray();
        var cur = At(now);
        var wetMin = minutes.FirstOrDefault(m => m.Prob >= 0.3);
        // The timezone is an Etc/GMT zone, and the offset is a whole number of hours taken from
        // the longitude alone, with no daylight saving. Dark Sky instead gives the place's named
        // zone and its real current offset.
        var r = new Dictionary<string, object>
        {
            ["latitude"] = lat, ["longitude"] = lon, ["timezone"] = off == 0 ? "Etc/GMT" : "Etc/GMT" + (off > 0 ? "-" : "+") + Math.Abs(off), ["offset"] = off,
            ["currently"] = Point(cur, true),
            ["minutely"] = new
            {
                summary = Text(wetMin?.Icon ?? cur.Icon, wetMin?.Inten ?? 0) + L[12], icon = wetMin?.Type ?? cur.Icon,
                data = minutes.Select(m => new Dictionary<string, object> { ["time"] = m.Time, ["precipProbability"] = R(m.Prob), ["precipIntensity"] = R(m.Inten, 3), ["precipType"] = m.Type }
                    .Where(kv => kv.Value != null).ToDictionary())
            },
            ["hourly"] = new { summary = Text(hours[0].Icon, hours[0].Inten) + L[11], icon = hours[0].Icon, data = hours.Select(h => Point(h)) },
            ["daily"] = new { summary = Text(hours[12].Icon, hours[12].Inten) + L[11], icon = hours[12].Icon, data = Enumerable.Range(0, 8).Select(i => Day(d0 + i * 86400L)) },
            ["alerts"] = Alerts(hours)
        };
        return r.Where(kv => kv.Value != null).ToDictionary();
    }
}
