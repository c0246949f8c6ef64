// Stand-in for the media server that module 002 CRESTRON_SQUEEZE_0_6 talks to: the library, saved
// playlists, menus (favorites, apps, radios, services), dynamic playlists and custom-browse tree it
// serves, read from the plain data file (format at the top of media-library.txt), and the queries
// the command-line interface answers from them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MediaServer
{
    /// <summary>A playable entry: a library track (Id > 0) or a stream from a menu (Remote, Id &lt; 0).</summary>
    sealed class Track
    {
        public int Id, AlbumId, ArtistId, GenreId, Num, Duration;
        public string Title = "", Url = "", Image = "";
        public bool Remote;
    }

    sealed class Album { public int Id, ArtistId, GenreId, Year, ArtworkId; public string Title = ""; }

    sealed class SavedPlaylist
    {
        public int Id, ResumeIndex;
        public double ResumeTime;
        public string Name = "";
        public List<Track> Tracks = new();
    }

    sealed class MenuItem
    {
        public string Type = "", Name = "", Url = "", Image = "";
        public List<MenuItem> Children = new();
        public Track Audio;
        public bool IsAudio => Type == "audio" || Type == "playlist";
    }

    sealed class Menu { public string Title = ""; public List<MenuItem> Items = new(); }

    sealed class Service { public string Cmd = "", Name = "", Icon = "", Type = ""; }

    sealed class Dynamic { public string Id = "", Name = "", Filter = ""; }

    sealed class CbNode { public string Parent = "", Level = "", Id = "", Name = ""; }

    sealed class Library
    {
        public readonly List<string[]> Players = new();
        public readonly SortedDictionary<int, string> Genres = new(), Artists = new();
        public readonly List<Album> Albums = new();
        public readonly List<Track> Tracks = new();
        public readonly List<SavedPlaylist> Playlists = new();
        public readonly Dictionary<int, int> Ratings = new();
        public readonly List<Dynamic> Dynamics = new();
        public readonly Dictionary<string, Menu> Menus = new();
        public readonly List<Service> Apps = new(), Radios = new();
        public readonly List<CbNode> Cb = new();
        int nextRemoteId = -1;

        public Library(string dataFile)
        {
            foreach (var raw in File.ReadAllLines(dataFile))
            {
                if (raw.Trim().Length == 0 || raw.TrimStart().StartsWith("#")) continue;
                var f = raw.Split('|');
                switch (f[0])
                {
                    case "player": Players.Add(f); break;
                    case "genre": Genres[int.Parse(f[1])] = f[2]; break;
                    case "artist": Artists[int.Parse(f[1])] = f[2]; break;
                    case "album":
                        Albums.Add(new Album { Id = int.Parse(f[1]), Title = f[2], ArtistId = int.Parse(f[3]), GenreId = int.Parse(f[4]), Year = int.Parse(f[5]), ArtworkId = int.Parse(f[6]) });
                        break;
                    case "track":
                        var al = Album(int.Parse(f[2]));
                        var id = int.Parse(f[1]);
                        Tracks.Add(new Track
                        {
                            Id = id, AlbumId = al.Id, Num = int.Parse(f[3]), Title = f[4], Duration = int.Parse(f[5]),
                            ArtistId = f[6].Length > 0 ? int.Parse(f[6]) : al.ArtistId, GenreId = al.GenreId,
                            Url = "file:///music/" + id + ".mp3",
                        });
                        break;
                    case "playlist":
                        Playlists.Add(new SavedPlaylist { Id = int.Parse(f[1]), Name = f[2], Tracks = f[3].Split(',').Select(s => Track(int.Parse(s))).ToList() });
                        break;
                    case "rating": Ratings[int.Parse(f[1])] = int.Parse(f[2]); break;
                    case "dynamic": Dynamics.Add(new Dynamic { Id = f[1], Name = f[2], Filter = f[3] }); break;
                    case "menu": MenuOf(f[1]).Title = f[2]; break;
                    case "item":
                        var cut = f[2].LastIndexOf('.');
                        var siblings = cut < 0 ? MenuOf(f[1]).Items : Item(f[1], f[2].Substring(0, cut)).Children;
                        siblings.Add(NewItem(f[3], f[4], f[5], f[6]));
                        break;
                    case "app": Apps.Add(new Service { Cmd = f[1], Name = f[2], Icon = f[3], Type = f[4] }); break;
                    case "radio": Radios.Add(new Service { Cmd = f[1], Name = f[2], Icon = f[3], Type = f[4] }); break;
                    case "cb": Cb.Add(new CbNode { Parent = f[1], Level = f[2], Id = f[3], Name = f[4] }); break;
                    default: throw new InvalidDataException("unknown record: " + raw);
                }
            }
        }

        public Album Album(int id) => Albums.FirstOrDefault(a => a.Id == id);
        public Track Track(int id) => Tracks.FirstOrDefault(t => t.Id == id);

        public Menu MenuOf(string cmd) => Menus.TryGetValue(cmd, out var m) ? m : Menus[cmd] = new Menu { Title = cmd };

        /// <summary>A menu item built from its fields; its audio is the library track with that url, else a stream.</summary>
        public MenuItem NewItem(string type, string name, string url, string image)
        {
            var item = new MenuItem { Type = type, Name = name, Url = url, Image = image };
            if (type == "audio")
                item.Audio = Tracks.FirstOrDefault(t => t.Url == url)
                    ?? new Track { Id = nextRemoteId--, Title = name, Url = url, Image = image, Remote = true };
            return item;
        }

        /// <summary>The item at a dotted position path ("2.0") of a command's menu, or null.</summary>
        public MenuItem Item(string cmd, string path)
        {
            MenuItem item = null;
            var list = MenuOf(cmd).Items;
            foreach (var part in path.Split('.'))
            {
                if (!int.TryParse(part, out var i) || i < 0 || i >= list.Count) return null;
                item = list[i];
                list = item.Children;
            }
            return item;
        }

        /// <summary>Every item under a list with its dotted path, depth first.</summary>
        public static IEnumerable<(string Id, MenuItem Item)> Walk(List<MenuItem> list, string prefix)
        {
            for (int i = 0; i < list.Count; i++)
            {
                var id = prefix + i;
                yield return (id, list[i]);
                foreach (var sub in Walk(list[i].Children, id + ".")) yield return sub;
            }
        }

        /// <summary>The audio of an item: its own, or that of every item under it.</summary>
        public static List<Track> AudioOf(MenuItem item) =>
            item.Audio != null ? new List<Track> { item.Audio } : Walk(item.Children, "").Where(x => x.Item.Audio != null).Select(x => x.Item.Audio).ToList();

        static bool Has(string text, string term) => text.Contains(term, StringComparison.OrdinalIgnoreCase);

        static int Int(Dictionary<string, string> f, string key) => f.TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : 0;

        bool ByArtist(Track t, int artist) => t.ArtistId == artist || Album(t.AlbumId).ArtistId == artist;

        /// <summary>Library tracks in library order (album, then track number) that pass every filter given:
        /// genre_id, artist_id, album_id, track_id, playlist_id (that playlist's order), year, rating (at least), search.</summary>
        public List<Track> Filter(Dictionary<string, string> f)
        {
            IEnumerable<Track> q = f.ContainsKey("playlist_id") ? Playlists.FirstOrDefault(p => p.Id == Int(f, "playlist_id"))?.Tracks ?? new List<Track>() : Tracks;
            if (f.ContainsKey("genre_id")) q = q.Where(t => t.GenreId == Int(f, "genre_id"));
            if (f.ContainsKey("artist_id")) q = q.Where(t => ByArtist(t, Int(f, "artist_id")));
            if (f.ContainsKey("album_id")) q = q.Where(t => t.AlbumId == Int(f, "album_id"));
            if (f.ContainsKey("track_id")) q = q.Where(t => t.Id == Int(f, "track_id"));
            if (f.ContainsKey("year")) q = q.Where(t => Album(t.AlbumId).Year == Int(f, "year"));
            if (f.ContainsKey("rating")) q = q.Where(t => Ratings.GetValueOrDefault(t.Id) >= Int(f, "rating"));
            if (f.TryGetValue("search", out var s)) q = q.Where(t => Has(t.Title, s));
            return q.ToList();
        }

        static readonly string[] TrackKeys = { "genre_id", "artist_id", "album_id", "track_id", "playlist_id", "year" };

        public static bool Narrowed(Dictionary<string, string> f) => TrackKeys.Any(f.ContainsKey);

        static Dictionary<string, string> Without(Dictionary<string, string> f, string key) => f.Where(kv => kv.Key != key).ToDictionary(kv => kv.Key, kv => kv.Value);

        public List<KeyValuePair<int, string>> GenreList(Dictionary<string, string> f)
        {
            var used = Filter(Without(f, "search")).Select(t => t.GenreId).ToHashSet();
            return Genres.Where(g => (!Narrowed(f) || used.Contains(g.Key)) && (!f.TryGetValue("search", out var s) || Has(g.Value, s)))
                .OrderBy(g => g.Value, StringComparer.OrdinalIgnoreCase).ToList();
        }

        public List<KeyValuePair<int, string>> ArtistList(Dictionary<string, string> f)
        {
            var tracks = Filter(Without(f, "search"));
            var used = tracks.Select(t => t.ArtistId).Concat(tracks.Select(t => Album(t.AlbumId).ArtistId)).ToHashSet();
            return Artists.Where(a => (!Narrowed(f) || used.Contains(a.Key)) && (!f.TryGetValue("search", out var s) || Has(a.Value, s)))
                .OrderBy(a => a.Value, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>Albums with a track that passes the filters; sort:new = newest added first, sort:artflow = by artist, year, title.</summary>
        public List<Album> AlbumList(Dictionary<string, string> f)
        {
            var used = Filter(Without(f, "search")).Select(t => t.AlbumId).ToHashSet();
            var q = Albums.Where(a => (!Narrowed(f) || used.Contains(a.Id)) && (!f.TryGetValue("search", out var s) || Has(a.Title, s)));
            // sort:new here just reverses the data file's album order, whereas a real media server
            // orders albums by when they were added to its library.
            return (f.GetValueOrDefault("sort") switch
            {
                "new" => q.Reverse(),
                "artflow" => q.OrderBy(a => Artists[a.ArtistId], StringComparer.OrdinalIgnoreCase).ThenBy(a => a.Year).ThenBy(a => a.Title, StringComparer.OrdinalIgnoreCase),
                _ => q.OrderBy(a => a.Title, StringComparer.OrdinalIgnoreCase),
            }).ToList();
        }

        /// <summary>Tracks that pass the filters, by title unless sort:tracknum (library order).</summary>
        public List<Track> TitleList(Dictionary<string, string> f)
        {
            var q = Filter(f);
            return f.GetValueOrDefault("sort") == "tracknum" ? q : q.OrderBy(t => t.Title, StringComparer.OrdinalIgnoreCase).ToList();
        }

        public List<SavedPlaylist> PlaylistList(Dictionary<string, string> f) =>
            Playlists.Where(p => !f.TryGetValue("search", out var s) || Has(p.Name, s)).OrderBy(p => p.Name, StringComparer.OrdinalIgnoreCase).ToList();

        /// <summary>Search hits over the whole library: (id key, id, name key, name) rows, artists, albums, genres, then tracks.</summary>
        public List<string[]> SearchAll(string term)
        {
            var rows = new List<string[]>();
            if (term.Length == 0) return rows;
            rows.AddRange(Artists.Where(a => Has(a.Value, term)).Select(a => new[] { "contributor_id", a.Key.ToString(), "contributor", a.Value }));
            rows.AddRange(Albums.Where(a => Has(a.Title, term)).Select(a => new[] { "album_id", a.Id.ToString(), "album", a.Title }));
            rows.AddRange(Genres.Where(g => Has(g.Value, term)).Select(g => new[] { "genre_id", g.Key.ToString(), "genre", g.Value }));
            rows.AddRange(Tracks.Where(t => Has(t.Title, term)).Select(t => new[] { "track_id", t.Id.ToString(), "track", t.Title }));
            return rows;
        }

        /// <summary>Items of a "&lt;cmd&gt; items" query: (id, item) rows and the list title.</summary>
        public (List<(string Id, MenuItem Item)> Rows, string Title) Items(string cmd, string itemId, string search)
        {
            if (cmd == "search")
            {
                var hits = Radios.Where(r => r.Cmd != "search").SelectMany(r => Walk(MenuOf(r.Cmd).Items, r.Cmd + "."))
                    .Where(x => x.Item.IsAudio && search != null && Has(x.Item.Name, search)).ToList();
                return (hits, "Search: " + search);
            }
            if (search != null)
                return (Walk(MenuOf(cmd).Items, "").Where(x => x.Item.Type != "search" && Has(x.Item.Name, search)).ToList(), "Search: " + search);
            if (itemId == null)
                return (MenuOf(cmd).Items.Select((it, i) => (i.ToString(), it)).ToList(), MenuOf(cmd).Title);
            var parent = Item(cmd, itemId);
            if (parent == null) return (new(), MenuOf(cmd).Title);
            return (parent.Children.Select((it, i) => (itemId + "." + i, it)).ToList(), parent.Name);
        }

        /// <summary>The item an id of a "&lt;cmd&gt; items" row names (for cmd "search": "&lt;radio cmd&gt;.&lt;path&gt;").</summary>
        public MenuItem FindItem(string cmd, string id)
        {
            if (cmd != "search") return Item(cmd, id);
            var cut = id.IndexOf('.');
            return cut < 0 ? null : Item(id.Substring(0, cut), id.Substring(cut + 1));
        }

        static readonly string[] LibraryLevels = { "genre", "artist", "album", "track", "playlist" };

        static Dictionary<string, string> PathFilter(List<(string Level, string Id)> path) =>
            path.Where(p => LibraryLevels.Contains(p.Level)).GroupBy(p => p.Level + "_id").ToDictionary(g => g.Key, g => g.Last().Id);

        /// <summary>Custom-browse children of a path: the "cb" lines under it, else the library level below its last step.</summary>
        public List<CbNode> CbChildren(List<(string Level, string Id)> path)
        {
            var key = string.Join(" ", path.Select(p => p.Level + ":" + p.Id));
            var listed = Cb.Where(n => n.Parent == key).Select(n => n.Name.Length > 0 ? n : new CbNode { Level = n.Level, Id = n.Id, Name = LibraryName(n.Level, n.Id) }).ToList();
            if (listed.Count > 0 || path.Count == 0) return listed;
            var f = PathFilter(path);
            return path[^1].Level switch
            {
                "genre" => ArtistList(f).Select(a => new CbNode { Level = "artist", Id = a.Key.ToString(), Name = a.Value }).ToList(),
                "artist" => AlbumList(f).Select(a => new CbNode { Level = "album", Id = a.Id.ToString(), Name = a.Title }).ToList(),
                "album" => Filter(f).Select(t => new CbNode { Level = "track", Id = t.Id.ToString(), Name = t.Title }).ToList(),
                _ => listed,
            };
        }

        /// <summary>The tracks a custom-browse path plays: its library filter, or those of its children.</summary>
        public List<Track> CbTracks(List<(string Level, string Id)> path)
        {
            if (path.Count == 0) return new();
            if (LibraryLevels.Contains(path[^1].Level)) return Filter(PathFilter(path));
            return CbChildren(path).SelectMany(n => CbTracks(path.Append((n.Level, n.Id)).ToList())).ToList();
        }

        string LibraryName(string level, string id)
        {
            int.TryParse(id, out var i);
            return level switch
            {
                "genre" => Genres.GetValueOrDefault(i, id),
                "artist" => Artists.GetValueOrDefault(i, id),
                "album" => Album(i)?.Title ?? id,
                "track" => Track(i)?.Title ?? id,
                "playlist" => Playlists.FirstOrDefault(p => p.Id == i)?.Name ?? id,
                _ => id,
            };
        }
    }
}
