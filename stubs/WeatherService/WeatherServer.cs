// Stand-in for the weather service that module 005 WEATHER_WBUG asks over HTTP/1.1
// (getLiveWeatherRSS, getForecastRSS, getAlertsRSS; see shared/modules/005-weather.md).
// Each reply is built from the data file (JSON, read at start): a list of locations, each found by
// "zipcode" or by "lat" and "long", holding its observation, up to seven forecast days and its alert
// titles. Values are stored in °F, inches and mph; unittype=0 sends them as stored, any other value
// converts them to °C, mb, km/h and mm. "{high}" and "{low}" in a prediction are that day's values.
// Replies carry Content-Length, and the connection stays open for the next request.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace WeatherService
{
    /// <summary>
    /// A thread per connection reads until a blank line ends the request head, raises Request with
    /// its first line and writes the reply from Answer; bytes after the head stay buffered as the
    /// start of the next request. Answer accepts only GET and picks the first location whose
    /// zipcode matches exactly or, without a zipcode, whose lat and long each lie within 0.005.
    /// Image links use the Host header, else localhost. Metric values keep the stored decimals for
    /// temperatures, one decimal for pressure and rain, and none for wind. Stop closes the listener
    /// and every tracked connection.
    /// </summary>
    public sealed class WeatherServer : IDisposable
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        readonly JsonElement[] locations;
        readonly List<TcpClient> clients = new();
        TcpListener listener;
        int connections;

        /// <summary>Raised for each request: connection number (from 1) and the request line.</summary>
        public event Action<int, string> Request;

        public WeatherServer(string dataFile)
        {
            using var doc = JsonDocument.Parse(File.ReadAllText(dataFile));
            locations = doc.RootElement.GetProperty("locations").EnumerateArray().Select(l => l.Clone()).ToArray();
        }

        /// <summary>Listens on 127.0.0.1:port (0 picks a free port) and returns the port.</summary>
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            var l = listener;
            new Thread(() => Accept(l)) { IsBackground = true }.Start();
            return ((IPEndPoint)l.LocalEndpoint).Port;
        }

        public void Stop()
        {
            listener?.Stop();
            listener = null;
            lock (clients) { foreach (var c in clients) c.Dispose(); clients.Clear(); }
        }

        public void Dispose() => Stop();

        void Accept(TcpListener l)
        {
            try
            {
                while (true)
                {
                    var c = l.AcceptTcpClient();
                    lock (clients) clients.Add(c);
                    var n = Interlocked.Increment(ref connections);
                    new Thread(() => Serve(c, n)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        /// <summary>Answers requests on one connection, one after another, until the client closes it.</summary>
        void Serve(TcpClient client, int number)
        {
            try
            {
                var stream = client.GetStream();
                var pending = new List<byte>();
                var buffer = new byte[4096];
                while (true)
                {
                    int end;
                    while ((end = HeaderEnd(pending)) < 0)
                    {
                        int n = stream.Read(buffer, 0, buffer.Length);
                        if (n <= 0) return;
                        pending.AddRange(buffer.Take(n));
                    }
                    var head = Encoding.Latin1.GetString(pending.ToArray(), 0, end);
                    pending.RemoveRange(0, end + 4);
                    var line = head.Split("\r\n")[0];
                    Request?.Invoke(number, line);
                    var (status, body) = Answer(line, head);
                    var bytes = Encoding.UTF8.GetBytes(body);
                    var header = $"HTTP/1.1 {status}\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: {bytes.Length}\r\n\r\n";
                    stream.Write(Encoding.ASCII.GetBytes(header).Concat(bytes).ToArray());
                }
            }
            catch (Exception) { }
            finally
            {
                lock (clients) clients.Remove(client);
                client.Dispose();
            }
        }

        static int HeaderEnd(List<byte> b)
        {
            for (int i = 0; i + 3 < b.Count; i++)
                if (b[i] == '\r' && b[i + 1] == '\n' && b[i + 2] == '\r' && b[i + 3] == '\n') return i;
            return -1;
        }

        (string, string) Answer(string line, string head)
        {
            var parts = line.Split(' ');
            if (parts.Length != 3 || parts[0] != "GET") return ("405 Method Not Allowed", "");
            var target = parts[1];
            var q = target.IndexOf('?');
            var path = q < 0 ? target : target[..q];
            var query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (q >= 0)
                foreach (var pair in target[(q + 1)..].Split('&', StringSplitOptions.RemoveEmptyEntries))
                {
                    var kv = pair.Split('=', 2);
                    query[Uri.UnescapeDataString(kv[0])] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1]) : "";
                }
            var host = head.Split("\r\n").Skip(1).Where(h => h.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                .Select(h => h[5..].Trim()).FirstOrDefault() ?? "localhost";
            var metric = query.TryGetValue("unittype", out var u) && u != "0";
            var loc = Find(query);
            if (loc is not JsonElement l) return ("404 Not Found", "<aws:weather></aws:weather>");
            return path.ToLowerInvariant() switch
            {
                "/getliveweatherrss.aspx" => ("200 OK", Live(l, metric, host)),
                "/getforecastrss.aspx" => ("200 OK", Forecast(l, metric, host)),
                "/getalertsrss.aspx" => ("200 OK", Alerts(l)),
                _ => ("404 Not Found", "<aws:weather></aws:weather>"),
            };
        }

        /// <summary>The location named by the query: "zipcode", or "lat" and "long".</summary>
        JsonElement? Find(Dictionary<string, string> query)
        {
            foreach (var l in locations)
            {
                if (query.TryGetValue("zipcode", out var zip))
                {
                    if (l.TryGetProperty("zipcode", out var z) && z.GetString() == zip) return l;
                }
                else if (query.TryGetValue("lat", out var lat) && query.TryGetValue("long", out var lon)
                    && double.TryParse(lat, NumberStyles.Float, Inv, out var la) && double.TryParse(lon, NumberStyles.Float, Inv, out var lo)
                    && l.TryGetProperty("lat", out var a) && l.TryGetProperty("long", out var b)
                    && Math.Abs(a.GetDouble() - la) < 0.005 && Math.Abs(b.GetDouble() - lo) < 0.005) return l;
            }
            return null;
        }

        static string Live(JsonElement l, bool metric, string host)
        {
            var t = DateTime.ParseExact(l.GetProperty("observed").GetString(), "yyyy-MM-dd HH:mm", Inv);
            string Temp(string name) => metric ? ToC(Raw(l, name)) : Raw(l, name);
            string Pres(string name) => metric ? Scale(Raw(l, name), 33.8639, 1) : Raw(l, name);
            string Rain(string name) => metric ? Scale(Raw(l, name), 25.4, 1) : Raw(l, name);
            var tempRate = metric ? Scale(Raw(l, "tempRate"), 5.0 / 9, Math.Max(1, Decimals(Raw(l, "tempRate")))) : Raw(l, "tempRate");
            var icon = l.GetProperty("icon").GetInt32().ToString("000");
            var s = new StringBuilder("<aws:weather><aws:ob>");
            s.Append($"<aws:ob-date><aws:year number=\"{t.Year}\" /><aws:month number=\"{t.Month}\" text=\"{t.ToString("MMMM", Inv)}\" />");
            s.Append($"<aws:day number=\"{t.Day}\" text=\"{t.DayOfWeek}\" />{Clock(t)}</aws:ob-date>");
            s.Append($"<aws:city-state>{l.GetProperty("city").GetString()}</aws:city-state>");
            s.Append($"<aws:current-condition icon=\"http://{host}/images/cond{icon}.gif\">{l.GetProperty("condition").GetString()}</aws:current-condition>");
            s.Append($"<aws:dew-point>{Temp("dewPoint")}</aws:dew-point>");
            s.Append($"<aws:feels-like>{Temp("feelsLike")}</aws:feels-like>");
            s.Append($"<aws:humidity>{Raw(l, "humidity")}</aws:humidity>");
            s.Append($"<aws:humidity-rate>{Raw(l, "humidityRate")}</aws:humidity-rate>");
            s.Append($"<aws:moon-phase moon-phase-img=\"http://{host}/images/moon{Raw(l, "moonPhase")}.gif\">{Raw(l, "moonPhase")}</aws:moon-phase>");
            s.Append($"<aws:pressure>{Pres("pressure")}</aws:pressure>");
            s.Append($"<aws:pressure-high>{Pres("pressureHigh")}</aws:pressure-high>");
            s.Append($"<aws:pressure-low>{Pres("pressureLow")}</aws:pressure-low>");
            s.Append($"<aws:pressure-rate>{Pres("pressureRate")}</aws:pressure-rate>");
            s.Append($"<aws:rain-month>{Rain("rainMonth")}</aws:rain-month>");
            s.Append($"<aws:rain-rate>{Rain("rainRate")}</aws:rain-rate>");
            s.Append($"<aws:rain-rate-max>{Rain("rainRateMax")}</aws:rain-rate-max>");
            s.Append($"<aws:rain-today>{Rain("rainToday")}</aws:rain-today>");
            s.Append($"<aws:rain-year>{Rain("rainYear")}</aws:rain-year>");
            s.Append($"<aws:temp>{Temp("temp")}</aws:temp>");
            s.Append($"<aws:temp-high>{Temp("tempHigh")}</aws:temp-high>");
            s.Append($"<aws:temp-low>{Temp("tempLow")}</aws:temp-low>");
            s.Append($"<aws:temp-rate>{tempRate}</aws:temp-rate>");
            s.Append($"<aws:sunrise>{Clock(Time(l, "sunrise"))}</aws:sunrise>");
            s.Append($"<aws:sunset>{Clock(Time(l, "sunset"))}</aws:sunset>");
            s.Append($"<aws:wind-speed-avg>{(metric ? Scale(Raw(l, "windAvg"), 1.609344, 0) : Raw(l, "windAvg"))}</aws:wind-speed-avg>");
            s.Append($"<aws:wind-direction-avg>{l.GetProperty("windDirection").GetString()}</aws:wind-direction-avg>");
            return s.Append("</aws:ob></aws:weather>").ToString();
        }

        static string Forecast(JsonElement l, bool metric, string host)
        {
            var day = DateTime.ParseExact(l.GetProperty("observed").GetString(), "yyyy-MM-dd HH:mm", Inv).Date;
            var s = new StringBuilder("<aws:weather><aws:forecasts>");
            foreach (var f in l.GetProperty("forecast").EnumerateArray())
            {
                var high = metric ? ToC(Raw(f, "high")) : Raw(f, "high");
                var low = metric ? ToC(Raw(f, "low")) : Raw(f, "low");
                var icon = f.GetProperty("icon").GetInt32().ToString("000");
                var prediction = f.GetProperty("prediction").GetString().Replace("{high}", high).Replace("{low}", low);
                s.Append($"<aws:forecast><aws:title>{day.DayOfWeek}</aws:title>");
                s.Append($"<aws:short-prediction>{f.GetProperty("short").GetString()}</aws:short-prediction>");
                s.Append($"<aws:image isNight=\"0\" icon=\"cond{icon}.gif\">http://{host}/images/cond{icon}.gif</aws:image>");
                s.Append($"<aws:prediction>{prediction}</aws:prediction>");
                s.Append($"<aws:high>{high}</aws:high><aws:low>{low}</aws:low></aws:forecast>");
                day = day.AddDays(1);
            }
            return s.Append("</aws:forecasts></aws:weather>").ToString();
        }

        static string Alerts(JsonElement l)
        {
            var titles = l.GetProperty("alerts").EnumerateArray().Select(a => a.GetString()).ToArray();
            if (titles.Length == 0) return "<aws:weather><aws:alerts /></aws:weather>";
            var s = new StringBuilder("<aws:weather><aws:alerts>");
            foreach (var t in titles) s.Append($"<aws:alert><aws:title>{t}</aws:title></aws:alert>");
            return s.Append("</aws:alerts></aws:weather>").ToString();
        }

        /// <summary>hour, minute and am-pm elements of a time of day.</summary>
        static string Clock(DateTime t) =>
            $"<aws:hour number=\"{(t.Hour + 11) % 12 + 1}\" hour-24=\"{t.Hour:00}\" /><aws:minute number=\"{t.Minute:00}\" /><aws:am-pm abbrv=\"{(t.Hour < 12 ? "AM" : "PM")}\" />";

        static DateTime Time(JsonElement l, string name) => DateTime.ParseExact(l.GetProperty(name).GetString(), "HH:mm", Inv);

        /// <summary>A value as written in the data file.</summary>
        static string Raw(JsonElement l, string name)
        {
            var v = l.GetProperty(name);
            return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
        }

        static int Decimals(string v) => v.Contains('.') ? v.Length - v.IndexOf('.') - 1 : 0;

        /// <summary>°F to °C, keeping the stored number of decimals.</summary>
        static string ToC(string f) => Format((double.Parse(f, Inv) - 32) * 5 / 9, Decimals(f));

        static string Scale(string v, double factor, int decimals) => Format(double.Parse(v, Inv) * factor, decimals);

        static string Format(double v, int decimals)
        {
            var r = Math.Round(v, decimals, MidpointRounding.AwayFromZero);
            return (r == 0 ? 0 : r).ToString("F" + decimals, Inv);
        }
    }
}
