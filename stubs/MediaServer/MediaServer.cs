// Stand-in for the media server whose command-line interface module 002 CRESTRON_SQUEEZE_0_6 drives
// (shared/modules/002-squeeze.md, part B): lines over TCP on 127.0.0.1, many clients at once. Each
// command is answered with one line ending in CR LF: the command echoed (player id and arguments
// percent-escaped, so ":" is %3A and a blank %20), then its results as " key%3Avalue" fields computed
// from the library (Library.cs) and the players' state. A client that sent
// "<player> status - 1 tags:... subscribe:0" gets a fresh status line after each change of that
// player; one that sent "<player> displaystatus subscribe:showbriefly" gets a show-briefly line when
// that player starts a new track or pauses (unless asked with suppressShowBriefly). Elapsed time
// runs while a player plays, and the next track starts when one ends (repeat 1 and 2 as usual).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace MediaServer
{
    /// <summary>A copy of one player's state. Queue holds track ids (streams have ids below 0).</summary>
    public sealed record PlayerState(string Id, string Name, bool Power, string Mode, int Volume, int Repeat, int Shuffle,
        IReadOnlyList<int> Queue, IReadOnlyList<string> QueueTitles, int CurrentIndex, double Elapsed, IReadOnlyList<string> SyncGroup);

    public sealed class MediaServer : IDisposable
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly Regex PlayerIdForm = new("^[0-9a-fA-F]{2}(:[0-9a-fA-F]{2}){5}$");
        readonly Library lib;
        readonly List<Player> players = new();
        readonly List<Client> clients = new();
        readonly HashSet<Player> dirty = new();
        readonly List<(Player, string)> notices = new();
        readonly Dictionary<string, string> serviceRatings = new();
        readonly object gate = new();
        TcpListener listener;
        Timer clock;
        int connections;

        /// <summary>Raised for each command line received: connection number (from 1) and the line.</summary>
        public event Action<int, string> Request;

        /// <summary>The data file shipped beside the server (copied to the output folder).</summary>
        public static string DefaultDataFile => Path.Combine(AppContext.BaseDirectory, "media-library.txt");

        public MediaServer(string dataFile)
        {
            lib = new Library(dataFile);
            foreach (var f in lib.Players)
            {
                var p = new Player
                {
                    Id = f[1].ToLowerInvariant(), Name = f[2], Power = f[3] == "1", Volume = int.Parse(f[5]),
                    Queue = f[6].Split(',', StringSplitOptions.RemoveEmptyEntries).Select(s => lib.Track(int.Parse(s))).ToList(),
                    Index = int.Parse(f[7]),
                };
                if (f[4] != "stop" && p.Queue.Count > 0) p.SetMode(f[4]);
                if (p.Mode == "play") p.Announced = (p.Current, p.Index);
                players.Add(p);
            }
        }

        /// <summary>Listens on 127.0.0.1:port (0 picks a free port) and returns the port.</summary>
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            var l = listener;
            new Thread(() => Accept(l)) { IsBackground = true }.Start();
            // Track ends are only checked on this half-second timer, so the next track starts up
            // to 0.5 s after the end, whereas a real player moves on when its audio runs out.
            clock = new Timer(Tick, null, 500, 500);
            return ((IPEndPoint)l.LocalEndpoint).Port;
        }

        public void Stop()
        {
            listener?.Stop();
            listener = null;
            clock?.Dispose();
            clock = null;
            lock (gate) { foreach (var c in clients) c.Close(); clients.Clear(); }
        }

        public void Dispose() => Stop();

        public IReadOnlyList<string> PlayerIds { get { lock (gate) return players.Select(p => p.Id).ToList(); } }

        /// <summary>The state of the player with that id (any case), or null.</summary>
        public PlayerState GetPlayer(string id)
        {
            lock (gate)
            {
                var p = Find(id);
                return p == null ? null : new PlayerState(p.Id, p.Name, p.Power, p.Mode, p.Volume, p.Repeat, p.Shuffle,
                    p.Queue.Select(t => t.Id).ToList(), p.Queue.Select(t => t.Title).ToList(), p.Index, p.Elapsed,
                    (p.Group ?? new List<Player>()).Select(x => x.Id).ToList());
            }
        }

        void Accept(TcpListener l)
        {
            try
            {
                while (true)
                {
                    var c = new Client { Tcp = l.AcceptTcpClient(), Number = Interlocked.Increment(ref connections) };
                    lock (gate) clients.Add(c);
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                    new Thread(() => c.Write()) { IsBackground = true }.Start();
                }
            }
            catch (Exception e) when (e is SocketException or ObjectDisposedException or InvalidOperationException) { }
        }

        void Serve(Client c)
        {
            try
            {
                var reader = new StreamReader(c.Tcp.GetStream(), Encoding.Latin1);
                string line;
                while ((line = reader.ReadLine()) != null) Handle(c, line);
            }
            catch (Exception e) when (e is IOException or ObjectDisposedException or InvalidOperationException) { }
            finally
            {
                lock (gate) clients.Remove(c);
                c.Close();
            }
        }

        void Handle(Client client, string line)
        {
            var t = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToList();
            if (t.Count == 0) return;
            Request?.Invoke(client.Number, line);
            lock (gate)
            {
                Player p = null;
                if (PlayerIdForm.IsMatch(t[0]))
                {
                    p = Find(t[0]);
                    if (p == null) { client.Send(Echo(t)); return; }
                    t[0] = p.Id;
                }
                var reply = Answer(client, p, p == null ? t : t.Skip(1).ToList(), Echo(t));
                if (reply != null) client.Send(reply);
                Flush();
            }
        }

        Player Find(string id) => players.FirstOrDefault(p => p.Id.Equals(id, StringComparison.OrdinalIgnoreCase));

        static string Esc(string s) => Uri.EscapeDataString(s);

        static string Echo(List<string> t) => string.Join(" ", t.Select(Esc));

        /// <summary>One result field: " key%3Avalue", both escaped.</summary>
        static string F(string key, object value) => " " + Esc(key) + "%3A" + Esc(Convert.ToString(value, Inv));

        static string Sec(double s) => s.ToString("0.###", Inv);

        static int Num(List<string> c, int i) => i < c.Count && int.TryParse(c[i], out var v) ? Math.Max(v, 0) : 0;

        static bool Signed(string s) => s.StartsWith("+") || s.StartsWith("-");

        static Dictionary<string, string> Args(IEnumerable<string> tokens)
        {
            var d = new Dictionary<string, string>();
            foreach (var x in tokens)
            {
                var k = x.IndexOf(':');
                if (k > 0) d[x.Substring(0, k)] = x.Substring(k + 1);
            }
            return d;
        }

        static string Rows<T>(IEnumerable<T> all, int start, int count, Func<T, string> row) => string.Concat(all.Skip(start).Take(count).Select(row));

        /// <summary>The reply to one command (c = its words without the player id), or null for none.</summary>
        string Answer(Client client, Player p, List<string> c, string echo)
        {
            var a = Args(c.Skip(1));
            int s = Num(c, 1), n = Num(c, 2);
            var word = c.Count > 1 ? c[1] : "";
            if (c[0] != "dynamicplaylist" && word == "items") return Items(c, echo);
            if (c[0] != "dynamicplaylist" && word == "playlist" && p != null) return MenuPlay(p, c, a, echo);
            if (word == "rate" && p != null)
            {
                if (p.Current is { Remote: true } cur && c.Count > 2) serviceRatings[cur.Url] = c[2];
                return echo;
            }
            switch (c[0])
            {
                case "players":
                    // Every player is reported with connected 1 and none ever disconnects, unlike
                    // a real media server, which reports each player's actual connection.
                    return echo + F("count", players.Count) + Rows(players, s, n, x => F("playerindex", players.IndexOf(x)) + F("playerid", x.Id)
                        + F("name", x.Name) + F("isplaying", x.Mode == "play" ? 1 : 0) + F("connected", 1));
                case "genres":
                    var genres = lib.GenreList(a);
                    return echo + Rows(genres, s, n, x => F("id", x.Key) + F("genre", x.Value)) + F("count", genres.Count);
                case "artists":
                    var artists = lib.ArtistList(a);
                    return echo + Rows(artists, s, n, x => F("id", x.Key) + F("artist", x.Value)) + F("count", artists.Count);
                case "albums":
                    var albums = lib.AlbumList(a);
                    return echo + Rows(albums, s, n, x => F("id", x.Id) + AlbumTags(x, a.GetValueOrDefault("tags", "la"))) + F("count", albums.Count);
                case "titles":
                    var titles = lib.TitleList(a);
                    return echo + Rows(titles, s, n, x => F("id", x.Id) + F("title", x.Title) + TrackTags(x, a.GetValueOrDefault("tags", ""))) + F("count", titles.Count);
                case "playlists":
                    var lists = lib.PlaylistList(a);
                    return echo + Rows(lists, s, n, x => F("id", x.Id) + F("playlist", x.Name)) + F("count", lists.Count);
                case "search":
                    var hits = lib.SearchAll(a.GetValueOrDefault("term", ""));
                    return echo + F("count", hits.Count) + Rows(hits, s, n, h => F(h[0], h[1]) + F(h[2], h[3]));
                case "apps":
                case "radios":
                    var services = c[0] == "apps" ? lib.Apps : lib.Radios;
                    return echo + Rows(services, s, n, x => F("icon", x.Icon) + F("cmd", x.Cmd) + F("name", x.Name) + F("type", x.Type)) + F("count", services.Count);
                case "trackstat":
                    var id = Num(c, 2);
                    if (word == "setrating" && c.Count > 3 && lib.Track(id) != null)
                        lib.Ratings[id] = Math.Clamp(int.TryParse(c[3].TrimEnd('%'), out var pct) ? pct : 0, 0, 100);
                    var rating = lib.Ratings.GetValueOrDefault(id);
                    return echo + F("rating", (rating + 10) / 20) + F("ratingpercentage", rating);
                case "favorites" when word == "add":
                    return FavoriteAdd(a, echo);
                case "dynamicplaylist" when word == "playlists":
                    return echo + F("count", lib.Dynamics.Count) + Rows(lib.Dynamics, Num(c, 3), Num(c, 4), x => F("playlistid", x.Id) + F("playlistname", x.Name));
                case "custombrowse":
                    var path = c.Skip(2).Where(x => x.IndexOf(':') > 0 && !x.StartsWith("hierarchy:"))
                        .Select(x => (x.Substring(0, x.IndexOf(':')), x.Substring(x.IndexOf(':') + 1))).ToList();
                    if (word == "browse")
                    {
                        var kids = lib.CbChildren(path);
                        return echo + F("count", kids.Count) + Rows(kids, Num(c, 2), Num(c, 3), k => F("level", k.Level) + F("itemid", k.Id) + F("itemname", k.Name)
                            + F("itemtype", k.Level) + F("itemplayable", lib.CbTracks(path.Append((k.Level, k.Id)).ToList()).Count > 0 ? 1 : 0) + F("itemmixable", 0));
                    }
                    if (p == null) return echo;
                    var cbTracks = lib.CbTracks(path);
                    if (word == "play") Load(p, cbTracks, null);
                    else if (word == "add") Add(p, cbTracks, false);
                    return echo + F("count", cbTracks.Count);
            }
            return p == null ? echo : PlayerCommand(client, p, c, a, echo);
        }

        string PlayerCommand(Client client, Player p, List<string> c, Dictionary<string, string> a, string echo)
        {
            var word = c.Count > 1 ? c[1] : "";
            var pid = Esc(p.Id);
            switch (c[0])
            {
                case "status":
                    if (a.GetValueOrDefault("subscribe") == "-") { client.Subs.Remove(p); return null; }
                    var tags = a.GetValueOrDefault("tags", "");
                    if (a.ContainsKey("subscribe")) client.Subs[p] = (tags, echo);
                    return Status(p, word == "-" ? p.Index : Num(c, 1), Num(c, 2), tags, echo);
                case "time":
                    if (word == "?" || word == "") return pid + " time " + Sec(p.Elapsed);
                    if (p.Current != null && double.TryParse(word, NumberStyles.Float, Inv, out var to))
                    {
                        to = Signed(word) ? p.Elapsed + to : to;
                        p.Seek(Math.Clamp(to, 0, p.Current.Duration > 0 ? p.Current.Duration : double.MaxValue));
                        dirty.Add(p);
                    }
                    return echo;
                case "mixer" when word == "volume":
                    var v = c.Count > 2 ? c[2] : "?";
                    if (v == "?") return pid + " mixer volume " + p.Volume;
                    if (int.TryParse(v, NumberStyles.AllowLeadingSign, Inv, out var vol))
                    {
                        p.Volume = Math.Clamp(Signed(v) ? p.Volume + vol : vol, 0, 100);
                        dirty.Add(p);
                    }
                    return echo;
                case "play":
                    if (p.Queue.Count > 0) { p.Power = true; p.SetMode("play"); dirty.Add(p); }
                    return echo;
                case "pause":
                    var pause = word == "1" || (word != "0" && p.Mode == "play");
                    if (pause && p.Mode == "play")
                    {
                        p.SetMode("pause");
                        if (!c.Contains("suppressShowBriefly")) notices.Add((p, Notice(p, "Paused", p.Current.Title)));
                        dirty.Add(p);
                    }
                    else if (!pause && p.Mode != "play" && p.Queue.Count > 0) { p.Power = true; p.SetMode("play"); dirty.Add(p); }
                    return echo;
                case "stop":
                    p.SetMode("stop");
                    p.Seek(0);
                    dirty.Add(p);
                    return echo;
                case "power":
                    if (word == "?") return pid + " power " + (p.Power ? 1 : 0);
                    p.Power = word == "1" || (word != "0" && !p.Power);
                    if (!p.Power && p.Mode == "play") p.SetMode("pause");
                    dirty.Add(p);
                    return echo;
                case "button":
                    if (word == "rew.single") Jump(p, p.Index > 0 ? p.Index - 1 : 0);
                    else if (word == "fwd.single") Jump(p, p.Index + 1);
                    else if (word == "shuffle.single") { p.Shuffle = (p.Shuffle + 1) % 3; dirty.Add(p); }
                    else if (word == "repeat") { p.Repeat = (p.Repeat + 1) % 3; dirty.Add(p); }
                    return echo;
                case "playlist":
                    return Playlist(p, c, echo);
                case "playlistcontrol":
                    var found = Library.Narrowed(a) ? lib.Filter(a) : new List<Track>();
                    var saved = a.ContainsKey("playlist_id") ? lib.Playlists.FirstOrDefault(x => x.Id.ToString() == a["playlist_id"]) : null;
                    var cmd = a.GetValueOrDefault("cmd");
                    if (cmd == "load") Load(p, found, saved);
                    else if (cmd == "add" || cmd == "insert") Add(p, found, cmd == "insert");
                    else found.Clear();
                    return echo + F("count", found.Count);
                case "dynamicplaylist" when word == "playlist":
                    var verb = c.Count > 2 ? c[2] : "";
                    var dyn = lib.Dynamics.FirstOrDefault(x => c.Count > 3 && x.Id == c[3]);
                    if (verb == "stop") p.Dynamic = null;
                    else if ((verb == "play" || verb == "continue") && dyn != null)
                    {
                        if (verb == "play" || p.Dynamic != dyn.Id || p.Queue.Count == 0) Load(p, lib.Filter(Args(dyn.Filter.Split(' '))), null);
                        if (p.Queue.Count > 0 && p.Mode != "play") { p.Power = true; p.SetMode("play"); dirty.Add(p); }
                        p.Dynamic = dyn.Id;
                    }
                    return echo;
                case "sync":
                    if (word == "?") return pid + " sync " + (p.Group == null ? "-" : Esc(string.Join(",", p.Group.Where(x => x != p).Select(x => x.Id))));
                    if (word == "-") { Unsync(p); return echo; }
                    var other = int.TryParse(word, out var oi) && oi >= 0 && oi < players.Count ? players[oi] : Find(word);
                    // Syncing here only joins the group lists, and play, pause, seek and queue
                    // changes still act on the one player, whereas a real media server plays one
                    // shared playlist across synced players.
                    if (other != null && other != p)
                    {
                        Unsync(other);
                        p.Group ??= new List<Player> { p };
                        p.Group.Add(other);
                        other.Group = p.Group;
                        foreach (var m in p.Group) dirty.Add(m);
                    }
                    return echo;
                case "displaystatus":
                    if (a.GetValueOrDefault("subscribe") == "showbriefly") client.Display.Add(p);
                    else client.Display.Remove(p);
                    return echo;
            }
            return echo;
        }

        string Playlist(Player p, List<string> c, string echo)
        {
            var word = c.Count > 1 ? c[1] : "";
            var arg = c.Count > 2 ? c[2] : "?";
            var name = string.Join(" ", c.Skip(2));
            switch (word)
            {
                case "index":
                    if (arg == "?") return Esc(p.Id) + " playlist index " + p.Index;
                    if (int.TryParse(arg, NumberStyles.AllowLeadingSign, Inv, out var i)) Jump(p, Signed(arg) ? p.Index + i : i);
                    break;
                case "delete":
                    var d = Num(c, 2);
                    if (d >= p.Queue.Count) break;
                    p.Queue.RemoveAt(d);
                    if (d < p.Index) p.Index--;
                    else if (d == p.Index)
                    {
                        p.Seek(0);
                        if (p.Index >= p.Queue.Count) { p.Index = 0; p.SetMode("stop"); }
                    }
                    p.Modified = p.Playlist != null;
                    dirty.Add(p);
                    break;
                case "move":
                    int from = Num(c, 2), to = Num(c, 3);
                    if (from >= p.Queue.Count || to >= p.Queue.Count || from == to) break;
                    var moved = p.Queue[from];
                    p.Queue.RemoveAt(from);
                    p.Queue.Insert(to, moved);
                    if (p.Index == from) p.Index = to;
                    else if (from < p.Index && to >= p.Index) p.Index--;
                    else if (from > p.Index && to <= p.Index) p.Index++;
                    p.Modified = p.Playlist != null;
                    dirty.Add(p);
                    break;
                case "clear":
                    p.Queue.Clear();
                    p.Index = 0;
                    p.SetMode("stop");
                    p.Seek(0);
                    p.Playlist = null;
                    p.Dynamic = null;
                    dirty.Add(p);
                    break;
                case "repeat":
                case "shuffle":
                    if (arg == "?") return Esc(p.Id) + " playlist " + word + " " + (word == "repeat" ? p.Repeat : p.Shuffle);
                    var mode = Math.Clamp(Num(c, 2), 0, 2);
                    if (word == "repeat") p.Repeat = mode; else p.Shuffle = mode;
                    dirty.Add(p);
                    break;
                case "save":
                    var list = lib.Playlists.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                    // Saved playlists and ratings live only in memory and are lost when the server
                    // stops, whereas a real media server keeps them across restarts.
                    if (list == null) lib.Playlists.Add(list = new SavedPlaylist { Id = lib.Playlists.Select(x => x.Id).DefaultIfEmpty().Max() + 1, Name = name });
                    list.Tracks = p.Queue.ToList();
                    list.ResumeIndex = p.Index;
                    list.ResumeTime = p.Elapsed;
                    p.Playlist = list;
                    p.Modified = false;
                    dirty.Add(p);
                    break;
                case "play":
                case "resume":
                    var named = lib.Playlists.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                    if (named != null && Load(p, named.Tracks, named) && word == "resume" && named.ResumeIndex < p.Queue.Count)
                    {
                        p.Index = named.ResumeIndex;
                        p.Seek(named.ResumeTime);
                    }
                    else if (named == null)
                        Load(p, lib.Tracks.Where(x => x.Url == name || x.Title.Equals(name, StringComparison.OrdinalIgnoreCase)).Take(1).ToList(), null);
                    break;
            }
            return echo;
        }

        /// <summary>"&lt;cmd&gt; items &lt;start&gt; &lt;count&gt; [item_id:..] [search:..]" of favorites, an app, a radio or a service.</summary>
        string Items(List<string> c, string echo)
        {
            var a = Args(c.Skip(2));
            var (rows, title) = lib.Items(c[0], a.GetValueOrDefault("item_id"), a.GetValueOrDefault("search"));
            return echo + F("title", title) + Rows(rows, Num(c, 2), Num(c, 3), r => F("id", r.Id) + F("name", r.Item.Name)
                + (r.Item.Image.Length > 0 ? F("image", r.Item.Image) : "") + F("type", r.Item.Type)
                + F("isaudio", r.Item.IsAudio ? 1 : 0) + F("hasitems", r.Item.Children.Count > 0 ? 1 : 0)) + F("count", rows.Count);
        }

        /// <summary>"&lt;cmd&gt; playlist play|add|insert item_id:&lt;id&gt;" of favorites, an app, a radio or a service.</summary>
        string MenuPlay(Player p, List<string> c, Dictionary<string, string> a, string echo)
        {
            var item = lib.FindItem(c[0], a.GetValueOrDefault("item_id", ""));
            var tracks = item == null ? new List<Track>() : Library.AudioOf(item);
            var verb = c.Count > 2 ? c[2] : "";
            if (verb == "play") Load(p, tracks, null);
            else if (verb == "add" || verb == "insert") Add(p, tracks, verb == "insert");
            else tracks.Clear();
            return echo + F("count", tracks.Count);
        }

        /// <summary>"favorites add [item_id:&lt;position&gt;] title:.. url:..": at that position (or first); a url already there is refused.</summary>
        string FavoriteAdd(Dictionary<string, string> a, string echo)
        {
            var url = a.GetValueOrDefault("url", "");
            var favorites = lib.MenuOf("favorites").Items;
            var added = url.Length > 0 && !Library.Walk(favorites, "").Any(x => x.Item.Url == url);
            if (added)
            {
                var at = a.TryGetValue("item_id", out var pos) && int.TryParse(pos, out var i) ? Math.Clamp(i, 0, favorites.Count) : 0;
                favorites.Insert(at, lib.NewItem("audio", a.GetValueOrDefault("title", url), url, ""));
            }
            return echo + F("count", added ? 1 : 0);
        }

        string Status(Player p, int start, int count, string tags, string echo)
        {
            var cur = p.Current;
            var sb = new StringBuilder(echo);
            // player_connected is always 1 here, whatever the player's state.
            sb.Append(F("player_name", p.Name)).Append(F("player_connected", 1)).Append(F("power", p.Power ? 1 : 0)).Append(F("mode", p.Mode));
            if (cur is { Remote: true }) sb.Append(F("remote", 1)).Append(F("current_title", cur.Title));
            if (cur != null) sb.Append(F("time", Sec(p.Elapsed)));
            if (cur is { Duration: > 0 }) sb.Append(F("duration", cur.Duration));
            if (p.Group != null) sb.Append(F("sync_master", p.Group[0].Id)).Append(F("sync_slaves", string.Join(",", p.Group.Skip(1).Select(x => x.Id))));
            sb.Append(F("mixer volume", p.Volume)).Append(F("playlist repeat", p.Repeat)).Append(F("playlist shuffle", p.Shuffle));
            if (p.Playlist != null) sb.Append(F("playlist_id", p.Playlist.Id)).Append(F("playlist_name", p.Playlist.Name)).Append(F("playlist_modified", p.Modified ? 1 : 0));
            if (cur != null) sb.Append(F("playlist_cur_index", p.Index));
            sb.Append(F("playlist_tracks", p.Queue.Count));
            for (int i = start; i < p.Queue.Count && i < start + count; i++)
                sb.Append(F("playlist index", i)).Append(F("id", p.Queue[i].Id)).Append(F("title", p.Queue[i].Title)).Append(TrackTags(p.Queue[i], tags));
            return sb.ToString();
        }

        /// <summary>A track's fields for the tag letters asked for, in the order asked.</summary>
        string TrackTags(Track t, string tags)
        {
            // Sample size 16, sample rate 44100 and bitrate 320kbps CBR (128kbps for streams) are
            // fixed for every track, whereas a real media server reports each file's own values.
            var al = t.Remote ? null : lib.Album(t.AlbumId);
            return string.Concat(tags.Select(ch => ch switch
            {
                'p' when al != null => F("genre_id", t.GenreId),
                'g' when al != null => F("genre", lib.Genres[t.GenreId]),
                's' when al != null => F("artist_id", t.ArtistId),
                'a' when al != null => F("artist", lib.Artists[t.ArtistId]),
                'e' when al != null => F("album_id", t.AlbumId),
                'l' when al != null => F("album", al.Title),
                't' when al != null => F("tracknum", t.Num),
                'j' when al != null => F("artwork_track_id", al.ArtworkId),
                'c' when al != null => F("coverid", al.ArtworkId),
                'y' when al != null => F("year", al.Year),
                'I' when al != null => F("samplesize", 16),
                'T' when al != null => F("samplerate", 44100),
                'd' when t.Duration > 0 => F("duration", t.Duration),
                'u' => F("url", t.Url),
                'K' when t.Image.Length > 0 => F("artwork_url", t.Image),
                'N' when t.Remote => F("remote_title", t.Title),
                'r' => F("bitrate", t.Remote ? "128kbps" : "320kbps CBR"),
                _ => "",
            }));
        }

        string AlbumTags(Album al, string tags) => string.Concat(tags.Select(ch => ch switch
        {
            'l' => F("album", al.Title),
            'j' => F("artwork_track_id", al.ArtworkId),
            'a' => F("artist", lib.Artists[al.ArtistId]),
            'y' => F("year", al.Year),
            _ => "",
        }));

        static string Notice(Player p, string line1, string line2) =>
            Esc(p.Id) + " displaystatus" + F("type", "showbriefly") + F("line1", line1) + F("line2", line2);

        /// <summary>Replaces the queue and plays it from the top; false (and no change) for no tracks.</summary>
        bool Load(Player p, List<Track> tracks, SavedPlaylist saved)
        {
            if (tracks.Count == 0) return false;
            p.Queue = tracks.ToList();
            p.Index = 0;
            p.Seek(0);
            p.Power = true;
            p.SetMode("play");
            p.Playlist = saved;
            p.Modified = false;
            p.Dynamic = null;
            dirty.Add(p);
            return true;
        }

        /// <summary>Adds to the end of the queue, or (insert) right after the current track.</summary>
        void Add(Player p, List<Track> tracks, bool insert)
        {
            if (tracks.Count == 0) return;
            p.Queue.InsertRange(insert && p.Queue.Count > 0 ? p.Index + 1 : p.Queue.Count, tracks);
            p.Modified = p.Playlist != null;
            dirty.Add(p);
        }

        /// <summary>Plays queue row i (wrapping at both ends) from its start.</summary>
        void Jump(Player p, int i)
        {
            if (p.Queue.Count == 0) return;
            p.Index = (i % p.Queue.Count + p.Queue.Count) % p.Queue.Count;
            p.Seek(0);
            p.Power = true;
            p.SetMode("play");
            dirty.Add(p);
        }

        void Unsync(Player p)
        {
            var g = p.Group;
            if (g == null) return;
            g.Remove(p);
            p.Group = null;
            dirty.Add(p);
            foreach (var m in g) dirty.Add(m);
            if (g.Count == 1) g[0].Group = null;
        }

        void Tick(object _)
        {
            lock (gate)
            {
                foreach (var p in players)
                {
                    // The next track is always the next queue row, and shuffle is kept only as a
                    // reported number, unlike a real media server, which plays a shuffled order
                    // when it is on.
                    if (p.Mode != "play" || p.Current is not { Duration: > 0 } cur || p.Elapsed < cur.Duration) continue;
                    if (p.Repeat == 1) p.Seek(0);
                    else if (p.Index + 1 < p.Queue.Count) { p.Index++; p.Seek(0); }
                    else if (p.Repeat == 2) { p.Index = 0; p.Seek(0); }
                    else { p.SetMode("stop"); p.Seek(0); }
                    dirty.Add(p);
                }
                Flush();
            }
        }

        /// <summary>Sends the status pushes and show-briefly lines that the changes so far call for.</summary>
        void Flush()
        {
            foreach (var p in dirty)
            {
                if (p.Mode == "stop") p.Announced = default;
                else if (p.Mode == "play" && p.Current != null && p.Announced != (p.Current, p.Index))
                {
                    p.Announced = (p.Current, p.Index);
                    notices.Add((p, Notice(p, "Now Playing", p.Current.Title)));
                }
                foreach (var c in clients)
                    if (c.Subs.TryGetValue(p, out var sub)) c.Send(Status(p, p.Index, 1, sub.Tags, sub.Echo));
            }
            dirty.Clear();
            foreach (var (p, line) in notices)
                foreach (var c in clients)
                    if (c.Display.Contains(p)) c.Send(line);
            notices.Clear();
        }

        sealed class Player
        {
            public string Id, Name, Mode = "stop", Dynamic;
            public bool Power, Modified;
            public int Volume, Repeat, Shuffle, Index;
            public List<Track> Queue = new();
            public SavedPlaylist Playlist;
            public List<Player> Group;
            public (Track, int) Announced;
            double baseTime;
            long since;

            public Track Current => Index >= 0 && Index < Queue.Count ? Queue[Index] : null;
            /// <summary>
            /// No audio is streamed. Elapsed time is computed from the system tick count, not from
            /// any playback.
            /// </summary>
            public double Elapsed => Mode == "play" ? baseTime + (Environment.TickCount64 - since) / 1000.0 : baseTime;
            public void SetMode(string mode) { baseTime = Elapsed; since = Environment.TickCount64; Mode = mode; }
            public void Seek(double seconds) { baseTime = seconds; since = Environment.TickCount64; }
        }

        sealed class Client
        {
            public int Number;
            public TcpClient Tcp;
            public readonly Dictionary<Player, (string Tags, string Echo)> Subs = new();
            public readonly HashSet<Player> Display = new();
            readonly BlockingCollection<string> outgoing = new();

            public void Send(string line)
            {
                try { outgoing.Add(line + "\r\n"); } catch (InvalidOperationException) { }
            }

            public void Write()
            {
                try
                {
                    var stream = Tcp.GetStream();
                    foreach (var text in outgoing.GetConsumingEnumerable())
                    {
                        var bytes = Encoding.Latin1.GetBytes(text);
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
                catch (Exception e) when (e is IOException or ObjectDisposedException or InvalidOperationException) { }
            }

            public void Close()
            {
                outgoing.CompleteAdding();
                Tcp.Dispose();
            }
        }
    }
}
