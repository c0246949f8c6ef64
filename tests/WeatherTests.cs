/*
 * Tests the WEATHER_WBUG module end to end. Each test builds a Weather, which starts a
 * WeatherServer serving weather-data.json on a loopback port. It maps a per-port host name onto
 * that port through SPLUS_HOSTS and runs the module with default settings plus overrides. Tests
 * first wait for a marker line such as ALERTS=1 or TCPIP_STATUS=5, then check the printed lines
 * and the request lines the server recorded. Refresh repeats a round with changed inputs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WeatherService;
using Xunit;

namespace Tests
{
    public class WeatherTests
    {
        /// <summary>
        /// Shared by every Weather so two instances appending to SPLUS_HOSTS at once cannot
        /// overwrite each other's entry.
        /// </summary>
        static readonly object hostsLock = new();

        /// <summary>WEATHER_WBUG through the host, its service name mapped (SPLUS_HOSTS) onto a
        /// stand-in weather service on a free loopback port, with the requests that service saw.</summary>
        sealed class Weather : IDisposable
        {
            public readonly WeatherServer Server = new(Path.Combine(AppContext.BaseDirectory, "weather-data.json"));
            readonly List<string> requests = new();
            public readonly Run Run;
            public readonly string Key;

            public Weather(params string[] settings)
            {
                // Subscribed before Start so the first request is not missed; each entry is the
                // number the server passes with the request line, followed by that line.
                Server.Request += (n, line) => { lock (requests) requests.Add($"{n} {line}"); };
                var port = Server.Start(0);
                // The key is built from the port, so each instance gets its own host name, and the
                // API_KEY sent in every request is the same text.
                Key = "K" + port;
                // The variable is read, extended and written back, so earlier entries stay and the
                // new mapping is appended after a semicolon.
                lock (hostsLock)
                    Environment.SetEnvironmentVariable("SPLUS_HOSTS",
                        Environment.GetEnvironmentVariable("SPLUS_HOSTS") + $";{Key}.api.wxbug.net:80=127.0.0.1:{port}");
                // Defaults for every module input; zip code 10001 is the location the data file
                // answers with New York.
                var all = new Dictionary<string, string>
                {
                    ["API_KEY"] = Key, ["UNITS"] = "0", ["CURRENTTYPE"] = "zipcode", ["FORECASTTYPE"] = "zipcode",
                    ["CURRENTICONSIZE"] = "60x60", ["FORECASTICONSIZE"] = "60x60", ["ICONTYPE"] = "standard",
                    ["LATLONGINUS"] = "0", ["REMOVEHTMLENCODING"] = "0", ["CURRENTLOCATION"] = "10001", ["FORECASTLOCATION"] = "10001",
                };
                // Splits at the first '=' only, so a value such as "47.61,-122.33" or one holding
                // '=' stays whole, and a repeated key replaces the default.
                foreach (var s in settings) all[s[..s.IndexOf('=')]] = s[(s.IndexOf('=') + 1)..];
                Run = new Run("WEATHER_WBUG", all.Select(kv => $"{kv.Key}={kv.Value}").ToArray());
            }

            public string[] Requests { get { lock (requests) return requests.ToArray(); } }

            /// <summary>Sets the inputs, pushes UPDATE and waits until the line is printed again.</summary>
            public void Refresh(string line, params string[] set)
            {
                // Clearing first stops the WaitFor below from matching the same line left over
                // from the previous round.
                Run.Clear();
                Run.Set(set);
                // UPDATE is set to 1 and straight back to 0, so each call gives the module one
                // fresh change of UPDATE.
                Run.Set("UPDATE=1", "UPDATE=0");
                Run.WaitFor(line, 10000);
            }

            public void Has(params string[] lines)
            {
                var printed = Run.Lines;
                foreach (var l in lines) Assert.Contains(l, printed);
            }

            public void Dispose() { Run.Dispose(); Server.Dispose(); }
        }

        /// <summary>
        /// A verbatim literal, so the backslash stays in the text and expected lines compare
        /// against these four characters as written.
        /// </summary>
        const string Deg = @"\xBA";

        [Fact]
        public void Refresh_asks_live_then_forecast_then_alerts_on_one_socket_at_start_and_on_update()
        {
            using var w = new Weather();
            w.Run.WaitFor("ALERTS=1", 10000);
            // The expected request line, numbered 1 as the first connection; the forecast request
            // spells its parameter "outputType" while the others use "OutputType".
            string Get(string what, string output) => $"1 GET /get{what}.aspx?ACode={w.Key}&zipcode=10001&unittype=0&{output}=1 HTTP/1.1";
            Assert.Equal(new[] { Get("LiveWeatherRSS", "OutputType"), Get("ForecastRSS", "outputType"), Get("AlertsRSS", "OutputType") }, w.Requests);
            w.Refresh("ALERT[1]=Winter Storm Warning");
            // Requests after the first three are cut at ".aspx" and lose " GET ", leaving the
            // number and path; all three carry 2, the next number after the start-up round.
            Assert.Equal(new[] { "2 /getLiveWeatherRSS", "2 /getForecastRSS", "2 /getAlertsRSS" },
                w.Requests.Skip(3).Select(r => r[..(r.IndexOf(".aspx"))].Replace(" GET ", " ")));
        }

        [Fact]
        public void Live_reply_fills_the_current_conditions()
        {
            using var w = new Weather();
            w.Run.WaitFor("ALERTS=1", 10000);
            w.Has("FORECASTCITY=New York, NY", "FORECASTDATE=Wednesday, January 15, 2025", "FORECASTTIME=5:30 AM",
                "CURRENTCONDITION=Cloudy", "CURRENTICON=http://img.weather.weatherbug.com/forecast/icons/localized/60x60/en/standard/cond026.png",
                "CURRENTICON_AN=26", $"CURRENTTEMP=-3.7 {Deg}F", "CURRENTTEMP_AN=65532", $"CURRENTTEMPRATE=+0.5 {Deg}/hr",
                $"CURRENTTEMPHIGH=2 {Deg}F", $"CURRENTTEMPLOW=-8 {Deg}F", $"CURRENTTEMPFULL=-3.7 {Deg}F +0.5 {Deg}/hr",
                $"CURRENTFEELSLIKE=-12 {Deg}F", "CURRENTFEELSLIKE_AN=12", $"CURRENTDEWPOINT=-9 {Deg}F",
                "CURRENTHUMIDITY=64%", "CURRENTHUMIDITY_AN=64", "CURRENTHUMIDITYRATE=-3 %/hr", "CURRENTHUMIDITYFULL=64% -3 %/hr",
                "CURRENTPRESSURE=29.96\"", "CURRENTPRESSUREHIGH=30.02\"", "CURRENTPRESSURELOW=29.90\"",
                "CURRENTPRESSURERATE=-0.01 \"/hr", "CURRENTPRESSUREFULL=29.96\" -0.01 \"/hr", "CURRENTWINDAVG=6 mph WNW",
                "CURRENTRAINRATE=0.00 \"/hr", "CURRENTRAINRATEMAX=0.02 \"/hr", "CURRENTRAINTODAY=0.00\"", "CURRENTRAINMONTH=1.24\"",
                "CURRENTRAINYEAR=1.24\"", "CURRENTSUNRISE=7:18 AM", "CURRENTSUNSET=4:53 PM", "CURRENTMOON=-95",
                $"CURRENTMOONICON=http://{w.Key}.api.wxbug.net/images/moon-95.gif");
        }

        [Fact]
        public void Forecast_reply_fills_seven_days()
        {
            using var w = new Weather();
            w.Run.WaitFor("ALERTS=1", 10000);
            var days = new[] { "Wednesday", "Thursday", "Friday", "Saturday", "Sunday", "Monday", "Tuesday" };
            w.Has(days.Select((d, i) => $"FORECASTDAY[{i + 1}]={d}").ToArray());
            w.Has("FORECASTPREDICTIONSHORT[1]=Snow Showers", "FORECASTICON_AN[1]=44",
                "FORECASTICON[1]=http://img.weather.weatherbug.com/forecast/icons/localized/60x60/en/standard/cond044.png",
                "FORECASTPREDICTION[2]=Mostly cloudy and cold. High 12&amp;deg;.", $"FORECASTHIGH[2]=12 {Deg}F", $"FORECASTLOW[2]=1 {Deg}F",
                "FORECASTPREDICTIONSHORT[7]=Cloudy", $"FORECASTHIGH[7]=34 {Deg}F", $"FORECASTLOW[7]=24 {Deg}F");
        }

        [Fact]
        public void Alerts_fill_the_titles_and_a_location_with_none_blanks_them()
        {
            using var w = new Weather();
            w.Run.WaitFor("ALERTS=1", 10000);
            // A third slot with no alert is printed as a single space rather than left empty.
            w.Has("ALERT[1]=Winter Storm Warning", "ALERT[2]=Wind Chill Advisory", "ALERT[3]= ");
            // Location 85004 has no alerts, so the round ends with ALERTS=0 and all three slots
            // are blanked.
            w.Refresh("ALERTS=0", "CURRENTLOCATION=85004");
            w.Has("ALERT[1]= ", "ALERT[2]= ", "ALERT[3]= ", "FORECASTCITY=Phoenix, AZ");
        }

        [Fact]
        public void Lat_long_locations_are_sent_split_and_a_change_counts_from_the_next_refresh()
        {
            // Lat/long outside the US (LATLONGINUS=0): no alerts are asked for.
            using var w = new Weather("CURRENTTYPE=lat", "FORECASTTYPE=lat", "CURRENTLOCATION=47.61,-122.33", "FORECASTLOCATION=47.61,-122.33");
            // Lat/long outside the US means no alerts request, so ALERTS=1 never comes and the
            // status line marks the end of the round.
            w.Run.WaitFor("TCPIP_STATUS=5", 10000);
            Assert.Equal(2, w.Requests.Length);
            Assert.All(w.Requests, r => Assert.Contains("&lat=47.61&long=-122.33&", r));
            w.Has("FORECASTCITY=Seattle, WA", "FORECASTPREDICTIONSHORT[1]=Rain");
            w.Refresh("TCPIP_STATUS=5", "CURRENTLOCATION=40.75,-73.99");
            var again = w.Requests.Skip(2).ToArray();
            Assert.Equal(2, again.Length);
            Assert.Contains("/getLiveWeatherRSS.aspx?ACode=" + w.Key + "&lat=40.75&long=-73.99&", again[0]);
            // Only CURRENTLOCATION changed, so the forecast request still carries the original
            // lat/long while the live request uses the new one.
            Assert.Contains("/getForecastRSS.aspx?ACode=" + w.Key + "&lat=47.61&long=-122.33&", again[1]);
            // The city follows the live reply for the new location, while the forecast text still
            // comes from the unchanged forecast location.
            w.Has("FORECASTCITY=New York, NY", "FORECASTPREDICTIONSHORT[1]=Rain");
        }

        [Fact]
        public void Status_follows_the_socket_and_the_tagline_carries_the_year()
        {
            using var w = new Weather();
            // The tagline is built with the current local year, so the expected text is computed
            // at run time.
            w.Run.WaitFor($@"WBUGTAGLINE=powered by WeatherBug, images \xA9{DateTime.Now.Year}");
            // Status 2 is awaited, then the alert reply, then status 5; WaitFor searches all lines
            // printed so far, so any of these may already be there.
            w.Run.WaitFor("TCPIP_STATUS=2", 10000);
            w.Run.WaitFor("ALERTS=1", 10000);
            w.Run.WaitFor("TCPIP_STATUS=5");
        }

        [Fact]
        public void Current_temperature_analog_rounds_on_the_first_decimal()
        {
            using var w = new Weather();
            w.Run.WaitFor("ALERTS=1", 10000);
            // 65532 is 65536 - 4, so -3.7 rounds to -4 and is printed as an unsigned 16-bit value.
            w.Has("CURRENTTEMP_AN=65532"); // -3.7 -> -4
            w.Refresh("ALERTS=0", "CURRENTLOCATION=85004");
            // 72.5 rounds up to 73, so a half on the first decimal goes away from zero.
            w.Has("CURRENTTEMP_AN=73"); // 72.5
            w.Refresh("ALERT[1]=Flood Watch", "CURRENTLOCATION=98101");
            w.Has("CURRENTTEMP_AN=55"); // 55.4
        }

        [Fact]
        public void Metric_units_ask_for_unittype_1_and_label_the_values()
        {
            using var w = new Weather("UNITS=1");
            w.Run.WaitFor("ALERTS=1", 10000);
            Assert.All(w.Requests, r => Assert.Contains("&unittype=1&", r));
            // 65516 is 65536 - 20, from -19.8 rounded to -20; metric values carry °C, mm, km/h and
            // a bare "m" after pressure.
            w.Has($"CURRENTTEMP=-19.8 {Deg}C", "CURRENTTEMP_AN=65516", "CURRENTPRESSURE=1014.6m", "CURRENTWINDAVG=10 km/h WNW",
                "CURRENTRAINMONTH=31.5mm", "CURRENTRAINRATEMAX=0.5 mm/hr", $"FORECASTHIGH[1]=-17 {Deg}C");
        }

        [Fact]
        public void Html_removal_turns_degree_entities_into_the_sign_and_drops_the_others()
        {
            using var w = new Weather("REMOVEHTMLENCODING=1");
            w.Run.WaitFor("ALERTS=1", 10000);
            // With REMOVEHTMLENCODING=1 each degree entity becomes the sign, and other entities
            // are dropped rather than printed.
            w.Has($"FORECASTPREDICTION[1]=Snow showers with lake effect bands. High 2{Deg}, low -8{Deg}.",
                $"FORECASTPREDICTION[6]=Rain and snow mixed, slushy roads. High 36{Deg}.");
        }
    }
}
