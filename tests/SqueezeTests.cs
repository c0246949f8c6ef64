/*
 * Exercises module 002 through Run against an in-process MediaServer on a free loopback port,
 * optionally through a Relay that injects extra commands onto the module's own connection. The
 * Squeeze fixture starts the server and records every command line it receives. It then starts the
 * module with fixed widths, sizes and home rows, connects, and waits for a known starting state
 * before any test runs. Tests use Expect, which clears recorded output and sent lines, applies
 * inputs, and waits for each output line in turn. Sent waits for a command to reach the server,
 * and Player reads the server's player state for direct assertions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>Module 002 through the host's wiring, connected to an in-process stand-in media server
    /// on a free loopback port, with what the server was sent.</summary>
    sealed class Squeeze : IDisposable
    {
        /// <summary>
        /// These are the player ids the tests rely on, and LivingRoom is passed as the module's
        /// default player.
        /// </summary>
        public const string LivingRoom = "00:04:20:12:34:56", Kitchen = "00:04:20:ab:cd:ef", Bedroom = "00:04:20:00:00:03";
        /// <summary>
        /// Loads the default data file, which supplies the songs, lists and players the expected
        /// titles below come from.
        /// </summary>
        public readonly MediaServer.MediaServer Server = new(MediaServer.MediaServer.DefaultDataFile);
        public readonly Run Run;
        public readonly Relay Relay;
        /// <summary>
        /// Every command line the server received, in order. Its lock is also the monitor Sent
        /// waits on.
        /// </summary>
        readonly List<string> sent = new();

        public Squeeze(params string[] settings) : this(false, settings) { }

        public Squeeze(bool relay, params string[] settings)
        {
            // The handler may run on a server thread, so it adds under the lock and pulses any
            // waiting Sent.
            Server.Request += (_, line) => { lock (sent) { sent.Add(line); Monitor.PulseAll(sent); } };
            // Port 0 lets the server take a free port, which it returns.
            var port = Server.Start(0);
            // With a relay, the module is pointed at the relay's port instead, and the relay
            // forwards to the server.
            if (relay) port = (Relay = new Relay(port)).Port;
            Run = new Run("CRESTRON_SQUEEZE_0_6", new[]
            {
                "SERVERIPADDR$=127.0.0.1", $"SERVERPORT={port}", "SERVERHTTPPORT=9000", $"PLAYERID$_DEFAULT={LivingRoom}",
                "VOLUMEINCREMENT=5", "LISTWIDTH=40", "CURRENTSONGWIDTH=40", "NOWPLAYINGWIDTHARTIST=20", "NOWPLAYINGWIDTHTOTAL=40",
                "COVERFLOWWIDTHARTIST=20", "COVERFLOWWIDTHALBUM=20", "LISTCOVERSIZE=100", "COVERFLOWSIZE=200",
                "CURRENTSONGCOVERSIZE=300", "NOWPLAYINGCOVERSIZE=50", "TOTALHOME=6", "HOMEITEM[1]=2", "HOMEITEM[2]=4",
                "HOMEITEM[3]=1", "HOMEITEM[4]=8", "HOMEITEM[5]=13", "HOMEITEM[6]=7", "NUMBEROFLIST=5", "NUMBEROFCOVERFLOW=3",
                "NUMBEROFPLAYERS=2", "NUMBEROFNOWPLAYING=2", "TRACKSTATINCREMENT=10", "CURRENTSONGSEPARATEOUT_ENABLE=1",
                "NOWPLAYINGSEPARATEOUTS_ENABLE=1", "NOWPLAYINGCONSOLIDATEDOUT_ENABLE=1", "LISTCOVERURL_ENABLE=1",
            }.Concat(settings).ToArray());
            // The home list is built before connecting, so its first row shows the module is up
            // before TCPIP_CONNECT is set.
            Run.WaitFor("LIST$[1]=Genres");
            Run.Set("TCPIP_CONNECT=1");
            // These lines mark a finished first refresh: connected, the player list read, a
            // three-track queue, and the current song's rating. Waiting for all of them gives each
            // test the same starting point.
            foreach (var l in new[] { "TCPIP_CONNECTED=1", $"PLAYERSID$[2]={Kitchen}", "OUTNOWPLAYINGCOUNT=3", "CURRENTSONGTRACKSTAT=80" })
                Run.WaitFor(l);
        }

        /// <summary>A press and release of a digital input.</summary>
        public void Press(string name) => Run.Set(name + "=1", name + "=0");

        /// <summary>Forgets what was printed and sent so far.</summary>
        public void Clear() { Run.Clear(); lock (sent) sent.Clear(); }

        /// <summary>Sets the inputs after a Clear, then waits for each line to be printed.</summary>
        public void Expect(string[] inputs, params string[] lines)
        {
            // Clearing first means WaitFor can only match lines printed after these inputs, not
            // identical text from earlier.
            Clear();
            // Inputs containing = are set as values, and bare names are pressed.
            foreach (var i in inputs) if (i.Contains('=')) Run.Set(i); else Press(i);
            foreach (var l in lines) Run.WaitFor(l);
        }

        /// <summary>Waits until the server has been sent that command line.</summary>
        public void Sent(string line, int ms = 5000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(ms);
            lock (sent)
                while (!sent.Contains(line))
                {
                    // The remaining time is recomputed on each loop, because Wait returns early on
                    // any pulse.
                    var left = end - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero) throw new TimeoutException($"not sent: {line}; sent:\n" + string.Join("\n", sent));
                    // Wait releases the lock, letting the Request handler add lines and pulse.
                    Monitor.Wait(sent, left);
                }
        }

        /// <summary>
        /// Reads the server's own state, so assertions see what the commands actually did there.
        /// </summary>
        public MediaServer.PlayerState Player(string id = LivingRoom) => Server.GetPlayer(id);

        /// <summary>
        /// The Run is disposed before the server it talks to.
        /// </summary>
        public void Dispose() { Run.Dispose(); Server.Dispose(); }
    }

    /// <summary>
    /// Lets call sites write Expect's inputs array inline, kept apart from its params list of
    /// expected lines.
    /// </summary>
    static class Is { public static string[] In(params string[] inputs) => inputs; }

    public class SqueezePlayerTests
    {
        const string LR = Squeeze.LivingRoom;

        [Fact]
        public void Connect_subscribes_builds_home_and_disconnect_pauses_first()
        {
            // ONDISCONNECT_PAUSE=1 is what makes the disconnect send the pause checked at the end.
            using var s = new Squeeze("ONDISCONNECT_PAUSE=1");
            // The six home rows come from TOTALHOME and the HOMEITEM settings.
            foreach (var l in new[] { "LIST$[2]=Albums", "LIST$[4]=Apps", "OUTLISTCOUNT=6", "TCPIP_STATUS=2", $"CURRENTPLAYERID={LR}" })
                s.Run.WaitFor(l);
            // On connect, the module subscribes to the current player's status and display, and
            // asks for two players, matching NUMBEROFPLAYERS.
            s.Sent($"{LR} status - 1 tags:pgsaeluKNrIT subscribe:0");
            s.Sent($"{LR} displaystatus subscribe:showbriefly");
            s.Sent("players 0 2 ");
            s.Expect(Is.In("TCPIP_CONNECT=0"), "TCPIP_CONNECTED=0", "TCPIP_STATUS=5");
            s.Sent($"{LR} pause 1 ");
        }

        [Fact]
        public void A_status_line_fills_the_current_song_and_player_outputs()
        {
            using var s = new Squeeze();
            // All of these come from the first status reply. The cover URL is built from the HTTP
            // port with size 300, and the duration is shown as m:ss.
            foreach (var l in new[] { "CURRENTSONGTITLE=Paper Lanterns", "CURRENTSONGARTIST=Harbor Lights", "CURRENTSONGALBUM=Paper Lanterns",
                "CURRENTSONGGENRE=Pop", "CURRENTSONGCOVERURL=http://127.0.0.1:9000/music/81/cover_300x300.jpg", "CURRENTSONGDURATION=3:34",
                "MODE_STOP_FB=1", "CURRENTPLAYERPOWER=1", "CURRENTPLAYERVOLUME=40", "REPEAT_OFF_FB=1", "SHUFFLE_OFF_FB=1",
                "CURRENTPLAYERNAME=Living Room" })
                s.Run.WaitFor(l);
        }

        [Fact]
        public void Transport_drives_the_player_and_the_mode_feedback()
        {
            // PLAYLIST_SAVE_ENABLE=1 is what leads to the playlist save command checked last.
            using var s = new Squeeze("PLAYLIST_SAVE_ENABLE=1");
            s.Expect(Is.In("PLAY"), "MODE_PLAY_FB=1");
            // Beyond the feedback, the server's own player mode must have changed.
            Assert.Equal("play", s.Player().Mode);
            s.Expect(Is.In("PAUSE_ON"), "MODE_PAUSE_FB=1");
            s.Expect(Is.In("PAUSE_OFF"), "MODE_PLAY_FB=1");
            s.Expect(Is.In("PAUSE_TOG"), "MODE_PAUSE_FB=1");
            // NEXT and PREV move between the first two tracks of the starting queue.
            s.Expect(Is.In("NEXT"), "CURRENTSONGTITLE=Summer + Static");
            s.Expect(Is.In("PREV"), "CURRENTSONGTITLE=Paper Lanterns");
            s.Expect(Is.In("STOP"), "MODE_STOP_FB=1");
            // Clearing the playlist empties the queue, both in the output count and on the server.
            s.Expect(Is.In("PLAYLIST_CLEAR"), "OUTNOWPLAYINGCOUNT=0");
            Assert.Empty(s.Player().Queue);
            // The name stays percent-encoded, as the save command sent below shows.
            s.Expect(Is.In("PLAYLISTRESUME$=Rainy%20Day"), "CURRENTSONGTITLE=Rain on Glass");
            s.Expect(Is.In("PAUSE_ON"), "MODE_PAUSE_FB=1");
            s.Sent($"{LR} playlist save Rainy%20Day");
        }

        [Fact]
        public void Buttons_and_power_go_to_the_player()
        {
            using var s = new Squeeze();
            // Each digital button maps to the player's button command name, for example BUTTONUP
            // to arrow_up and BUTTONSHUFFLE to shuffle.single.
            s.Expect(Is.In("BUTTONUP", "BUTTON5", "BUTTONSHUFFLE"));
            s.Sent($"{LR} button arrow_up");
            s.Sent($"{LR} button 5");
            s.Sent($"{LR} button shuffle.single");
            s.Expect(Is.In("PWR_OFF"), "CURRENTPLAYERPOWER=0");
            Assert.False(s.Player().Power);
            s.Expect(Is.In("PWR_ON"), "CURRENTPLAYERPOWER=1");
        }

        [Fact]
        public void Volume_steps_by_the_increment_and_follows_the_bar()
        {
            using var s = new Squeeze();
            // From the starting volume of 40, one step of VOLUMEINCREMENT=5 gives 45. 45 percent
            // of 65535 is 29490.75, and the bar shows that value with the fraction dropped.
            s.Expect(Is.In("VOLUMEUP"), "CURRENTPLAYERVOLUME=45", "CURRENTPLAYERVOLUMEBAR=29490");
            // Two steps down from 45 give 35.
            s.Expect(Is.In("VOLUMEDN", "VOLUMEDN"), "CURRENTPLAYERVOLUME=35");
            // A full bar sets the volume to 100 and echoes 65535 back.
            s.Expect(Is.In("VOLUMEBAR=65535"), "CURRENTPLAYERVOLUME=100", "CURRENTPLAYERVOLUMEBAR=65535");
            Assert.Equal(100, s.Player().Volume);
        }

        [Fact]
        public void Repeat_and_shuffle_set_the_player_and_their_feedback()
        {
            using var s = new Squeeze();
            // Each mode change raises its own feedback and drops the previous one.
            s.Expect(Is.In("REPEAT_ALL"), "REPEAT_ALL_FB=1", "REPEAT_OFF_FB=0");
            s.Expect(Is.In("REPEAT_TRACK"), "REPEAT_TRACK_FB=1", "REPEAT_ALL_FB=0");
            s.Expect(Is.In("SHUFFLE_ALBUM"), "SHUFFLE_ALBUM_FB=1", "SHUFFLE_OFF_FB=0");
            Assert.Equal((1, 2), (s.Player().Repeat, s.Player().Shuffle));
        }

        [Fact]
        public void Players_list_default_player_and_sync()
        {
            using var s = new Squeeze();
            // OUTPLAYERSCOUNT is 3 even though only two rows are shown, because NUMBEROFPLAYERS=2.
            s.Run.WaitFor("PLAYERS$[1]=Living Room");
            s.Run.WaitFor("OUTPLAYERSCOUNT=3");
            // Row 2 is Kitchen, and selecting it switches the current player and its song.
            s.Expect(Is.In("PLAYERSSELECT[2]"), $"CURRENTPLAYERID={Squeeze.Kitchen}", "CURRENTPLAYERNAME=Kitchen", "CURRENTSONGTITLE=Midnight at the Lantern");
            // The old player's status subscription is cancelled with subscribe:-.
            s.Sent($"{LR} status - 1 subscribe:-");
            s.Expect(Is.In("SELECT_DEFAULTPLAYER"), $"CURRENTPLAYERID={LR}", "CURRENTSONGTITLE=Paper Lanterns");
            // Toggling sync on Kitchen while Living Room is current makes Living Room the master
            // of a group that holds Kitchen.
            s.Expect(Is.In("PLAYERSSYNCTOG[2]"), "PLAYERSSYNCED[2]=1", "CURRENTPLAYERMASTER=1");
            Assert.Contains(Squeeze.Kitchen, s.Player().SyncGroup);
            s.Expect(Is.In("PLAYERSSYNCTOG[2]"), "PLAYERSSYNCED[2]=0");
            // The second toggle unsyncs by sending the sync command with - for Kitchen.
            s.Sent($"{Squeeze.Kitchen} sync - ");
        }

        [Fact]
        public void Paged_players_select_and_sync_take_the_row_pressed()
        {
            using var s = new Squeeze();
            // Paging down shows the second page, so row 1 holds the third player.
            s.Expect(Is.In("PLAYERS_PGDN"), "PLAYERS$[1]=Bedroom", "OUTPLAYERSBAR=21845");
            s.Expect(Is.In("PLAYERSSYNCTOG[1]"), "PLAYERSSYNCED[1]=1");
            // The sync command carries the player's index in the whole list, 2 for the third
            // player, not the row number 1.
            s.Sent($"{LR} sync 2 ");
            s.Expect(Is.In("PLAYERSSELECT[1]"), $"CURRENTPLAYERID={Squeeze.Bedroom}", "CURRENTPLAYERNAME=Bedroom");
            // Selecting a new player subscribes to its status.
            s.Sent($"{Squeeze.Bedroom} status - 1 tags:pgsaeluKNrIT subscribe:0");
        }

        [Fact]
        public void Now_playing_pages_plays_removes_and_moves_rows()
        {
            using var s = new Squeeze();
            // The starting queue is tracks 81, 82 and 83, shown two rows per page.
            s.Run.WaitFor("NOWPLAYING[2]=Summer + Static - Harbor Lights");
            // Page 2 holds only the third track, and its empty row is written as a single space.
            s.Expect(Is.In("NOWPLAYING_PGDN"), "NOWPLAYING[1]=Glow Worm - Harbor Lights", "NOWPLAYING[2]= ", "OUTNOWPLAYINGBAR=21845");
            s.Expect(Is.In("NOWPLAYINGPLAY[1]"), "CURRENTSONGTITLE=Glow Worm", "NOWPLAYINGCURRENTSONG[1]=1");
            // Moving row 1 (track 83, queue index 2) up gives the queue 81, 83, 82, after which
            // row 2 shows track 82.
            s.Expect(Is.In("NOWPLAYINGMOVEUP[1]"), "OUTNOWPLAYINGBAR=43690", "NOWPLAYING[2]=Summer + Static - Harbor Lights");
            Assert.Equal(new[] { 81, 83, 82 }, s.Player().Queue);
            // Moving the same row down restores 81, 82, 83.
            s.Expect(Is.In("NOWPLAYINGMOVEDOWN[1]"), "OUTNOWPLAYINGBAR=21845");
            Assert.Equal(new[] { 81, 82, 83 }, s.Player().Queue);
            // Row 1 again holds track 83, and that track is removed.
            s.Expect(Is.In("NOWPLAYINGREMOVE[1]"), "OUTNOWPLAYINGCOUNT=2");
            Assert.Equal(new[] { 81, 82 }, s.Player().Queue);
        }

        [Fact]
        public void A_new_track_shows_briefly()
        {
            using var s = new Squeeze();
            // The show-briefly text comes with a pulse that drops by itself, awaited for up to 5
            // s.
            s.Expect(Is.In("PLAY"), "SHOWBRIEFLY$=Now Playing Paper Lanterns ", "SHOWBRIEFLY=1");
            s.Run.WaitFor("SHOWBRIEFLY=0", 5000);
        }

        [Fact]
        public void Names_are_percent_decoded()
        {
            using var s = new Squeeze();
            s.Run.WaitFor("NOWPLAYINGTITLE$[2]=Summer + Static");
            s.Run.WaitFor("CURRENTPLAYERNAME=Living Room");
            s.Expect(Is.In("JUMP_ARTISTS"), "OUTLISTCOUNT=13");
            s.Expect(Is.In("LIST_PGDN"), "LIST$[1]=Fern Hollow");
            // Names must reach the outputs percent-decoded; here an artist name with an apostrophe
            // and spaces sits on page 3 of the artists.
            s.Expect(Is.In("LIST_PGDN"), "LIST$[2]=Lola's Soul Revue");
        }

        [Fact]
        public void A_status_reply_for_another_player_is_ignored()
        {
            // The relay lets the test put status requests on the module's own connection, so their
            // replies reach the module unasked.
            using var s = new Squeeze(relay: true);
            s.Run.WaitFor("CURRENTSONGTITLE=Paper Lanterns");
            s.Clear();
            // This reply is for Kitchen, not the current player, so it must leave every output
            // untouched.
            s.Relay.Send($"{Squeeze.Kitchen} status - 1 tags:pgsaeluKNrIT");
            s.Relay.Send($"{LR} status - 1 tags:pgsaeluKNrIT");
            s.Sent($"{LR} status - 1 tags:pgsaeluKNrIT");
            // The Living Room reply follows on the same connection, so its title reappearing means
            // the module has read past the Kitchen reply.
            s.Run.WaitFor("CURRENTSONGTITLE=Paper Lanterns");
            Assert.DoesNotContain(s.Run.Lines, l => l.Contains("Kitchen") || l.Contains("Midnight"));
        }
    }

    /// <summary>Apart, as it waits for the module's own periodic time request (every 14 s).</summary>
    public class SqueezeTimeTests
    {
        const string LR = Squeeze.LivingRoom;

        [Fact]
        public void Elapsed_time_counts_while_playing_is_asked_for_and_seeks()
        {
            using var s = new Squeeze("CURRENTSONGTIME_ENABLE=1");
            // Elapsed time counts up while playing and is shown as m:ss.
            s.Expect(Is.In("PLAY"), "CURRENTSONGTIME=0:01", "CURRENTSONGTIME=0:02");
            // Half the bar, 32768/65535 of the 214 s track, is 107.0016 s, so the seek goes to 107
            // s, shown as 1:47.
            s.Expect(Is.In("INTIMEBAR=32768"), "CURRENTSONGTIME=1:47");
            s.Sent($"{LR} time 107 ");
            // Play continues after the seek, so the server may already be a few seconds past 107.
            Assert.InRange(s.Player().Elapsed, 107, 110);
            // The module's periodic time query needs a wait longer than its interval.
            s.Sent($"{LR} time ? ", 16000);
        }
    }

    public class SqueezeBrowseTests
    {
        const string LR = Squeeze.LivingRoom;

        [Fact]
        public void Each_jump_and_home_row_opens_its_list()
        {
            using var s = new Squeeze();
            // Album rows show the title with the artist, and their cover URLs use
            // LISTCOVERSIZE=100.
            s.Expect(Is.In("JUMP_ALBUMS"), "LISTNAME$=All Albums", "OUTLISTCOUNT=14", "LIST$[1]=Blue Hour Sessions (Juniper Sax Quartet)",
                "LISTCOVERURL[1]=http://127.0.0.1:9000/music/111/cover_100x100.png");
            // Each tuple is an input, the list name it should open, and that list's first row.
            // JUMP_HOME comes before each LISTSELECT so the row numbers refer to the home list.
            foreach (var (jump, name, first) in new[]
            {
                ("JUMP_GENRES", "All Genres", "Blues"), ("JUMP_ARTISTS", "All Artists", "Alma Rivera"), ("JUMP_TRACKS", "All Titles", "Afterglow Drive"),
                ("JUMP_PLAYLISTS", "All Playlists", "Morning Mix"), ("JUMP_DYNAMIC", "All DynamicPlaylists", "Jazz Mix"),
                ("JUMP_FAVORITES", "Favorites", "Paper Lanterns"), ("JUMP_RADIOS", "Radios", "Local Radio"), ("JUMP_PANDORA", "Pandora", "Jazz Station"),
                ("JUMP_RHAPSODY", "Rhapsody", "Top Tracks"), ("JUMP_SLACKER", "Slacker", "Slacker Blues"), ("JUMP_NAPSTER", "Napster", "Napster Hits"),
                ("JUMP_LASTFM", "Last.fm", "My Library Radio"), ("JUMP_SIRIUS", "Sirius", "Channel One"), ("JUMP_SOUNDS", "Sounds & Effects", "Nature"),
                ("JUMP_PODCASTS", "Podcasts", "Kitchen Talk"), ("JUMP_HOME", "Home", "Genres"), ("LISTSELECT[4]", "Apps", "Pandora"),
                ("JUMP_HOME", "Home", "Genres"), ("LISTSELECT[5]", "CustomBrowse", "Staff Picks"),
            })
                s.Expect(Is.In(jump), "LISTNAME$=" + name, "LIST$[1]=" + first);
        }

        [Fact]
        public void Lists_page_by_buttons_bar_page_size_and_cover_flow()
        {
            using var s = new Squeeze();
            // Folk is row 5 of the first page because NUMBEROFLIST=5.
            s.Expect(Is.In("JUMP_GENRES"), "LIST$[5]=Folk");
            s.Expect(Is.In("LIST_PGDN"), "LIST$[1]=Hip Hop", "OUTLISTBAR=38230");
            // INPAGELIST moves to a page chosen by bar position.
            s.Expect(Is.In("INPAGELIST=16384"), "LIST$[1]=Pop");
            // After NUMBEROFLIST changes to 3, reopening genres requests only three rows, as the
            // genres command sent below shows.
            s.Expect(Is.In("NUMBEROFLIST=3", "JUMP_GENRES"), "LIST$[3]=Country");
            s.Sent("genres 0 3  ");
            s.Expect(Is.In("JUMP_ALBUMS"), "LIST$[3]=Delta Nights (Blind Lemon Quartet)");
            // Cover flow shows NUMBEROFCOVERFLOW=3 rows with separate artist outputs and covers
            // sized by COVERFLOWSIZE=200.
            s.Expect(Is.In("COVERFLOW=1"), "LIST$[1]=Sol de Medianoche", "LISTCOVERFLOWARTIST[1]=Alma Rivera",
                "LISTCOVERURL[1]=http://127.0.0.1:9000/music/11/cover_200x200.png", "LIST$[3]=Nocturnes for a Rain");
            // Leaving cover flow blanks the artist outputs to a single space.
            s.Expect(Is.In("COVERFLOW=0"), "LISTCOVERFLOWARTIST[1]= ", "LIST$[1]=Blue Hour Sessions (Juniper Sax Quartet)");
            // A search started from home is unscoped, and its list is named "anywhere".
            s.Expect(Is.In("JUMP_HOME", "SEARCH_IN$=lanterns"), "LISTNAME$=\"lanterns\" anywhere", "LIST$[1]=Paper Lanterns");
            // Toggling cover flow on and off while a search list is shown turns it into the album
            // search.
            s.Expect(Is.In("COVERFLOW=1", "COVERFLOW=0"), "LISTNAME$=lanterns in Albums", "LIST$[1]=Paper Lanterns (Harbor Lights)");
            s.Expect(Is.In("LISTSELECT[1]"), "LISTNAME$=Titles in Paper Lanterns");
            // Back, after drilling into a search result, returns to that search list.
            s.Expect(Is.In("LIST_BACK"), "LISTNAME$=lanterns in Albums", "LIST$[1]=Paper Lanterns (Harbor Lights)");
        }

        [Fact]
        public void Back_returns_to_the_list_and_page_left()
        {
            using var s = new Squeeze();
            s.Expect(Is.In("JUMP_GENRES"), "LIST$[5]=Folk");
            // Page 2 of the genres.
            s.Expect(Is.In("LIST_PGDN"), "LIST$[5]=Reggae");
            s.Expect(Is.In("LISTSELECT[2]"), "LISTNAME$=Artists in Jazz", "LIST$[2]=Juniper Sax Quartet");
            s.Expect(Is.In("LISTSELECT[2]"), "LISTNAME$=Albums for Juniper Sax Quartet", "LIST$[1]=Blue Hour Sessions (Juniper Sax Quartet)");
            // Each Back restores the previous list on the page it was left at: the jazz artists,
            // then genre page 2 starting at Hip Hop.
            s.Expect(Is.In("LIST_BACK"), "LISTNAME$=Artists in Jazz", "LIST$[2]=Juniper Sax Quartet");
            s.Expect(Is.In("LIST_BACK"), "LISTNAME$=All Genres", "LIST$[1]=Hip Hop");
        }

        [Fact]
        public void Selecting_library_rows_drills_down_or_plays()
        {
            using var s = new Squeeze();
            s.Expect(Is.In("JUMP_ALBUMS"), "LIST$[1]=Blue Hour Sessions (Juniper Sax Quartet)");
            // An album row opens its titles, and a title row plays.
            s.Expect(Is.In("LISTSELECT[1]"), "LISTNAME$=Titles in Blue Hour Sessions", "LIST$[4]=Juniper Walk");
            s.Expect(Is.In("LISTSELECT[2]"), "CURRENTSONGTITLE=Midnight at the Lantern");
            // Playing a title queues the whole album and starts at the chosen row, index 1 for row
            // 2.
            Assert.Equal(new[] { 111, 112, 113, 114 }, s.Player().Queue);
            Assert.Equal(1, s.Player().CurrentIndex);
            s.Expect(Is.In("COVERFLOW=1"), "LISTCOVERFLOWARTIST[2]=Blind Lemon Quartet");
            s.Expect(Is.In("LISTSELECT[2]"), "CURRENTSONGTITLE=Muddy Water Moan");
            s.Expect(Is.In("COVERFLOW=0", "JUMP_PLAYLISTS"), "LIST$[3]=Rainy Day");
            // Selecting a saved playlist plays it and flips to the now-playing page.
            s.Expect(Is.In("LISTSELECT[3]"), "NOWPLAYINGPAGEFLIP=1", "CURRENTSONGTITLE=Rain on Glass");
            s.Expect(Is.In("JUMP_DYNAMIC"), "LIST$[1]=Jazz Mix");
            s.Expect(Is.In("LISTSELECT[1]"), "CURRENTSONGTITLE=Blue Hour");
            s.Expect(Is.In("JUMP_HOME", "SEARCH_IN$=kettle"), "LIST$[1]=Iron Kettle");
            // A search result that is an artist opens that artist's albums.
            s.Expect(Is.In("LISTSELECT[1]"), "LISTNAME$=Albums for Iron Kettle", "LIST$[3]=Second Whistle (Iron Kettle)");
        }

        [Fact]
        public void Selecting_service_rows_opens_plays_or_asks_for_text()
        {
            using var s = new Squeeze();
            s.Expect(Is.In("JUMP_FAVORITES"), "LIST$[3]=Evening");
            s.Expect(Is.In("LISTSELECT[3]"), "LISTNAME$=Evening", "LIST$[1]=Velvet Hours");
            s.Expect(Is.In("LISTSELECT[1]"), "CURRENTSONGTITLE=Velvet Hours");
            s.Expect(Is.In("JUMP_PANDORA"), "LIST$[3]=Search Pandora");
            // A search row under an app asks the panel for a keyboard and requires a submit.
            s.Expect(Is.In("LISTSELECT[3]"), "SEARCH_KEYBOARDPOPUP=1", "SEARCH_REQUIRESSUBMIT=1");
            s.Expect(Is.In("JUMP_HOME", "LISTSELECT[4]"), "LIST$[2]=Podcasts");
            s.Expect(Is.In("LISTSELECT[2]"), "LISTNAME$=Podcasts", "LIST$[1]=Kitchen Talk");
            s.Expect(Is.In("JUMP_RADIOS"), "LIST$[2]=Music");
            s.Expect(Is.In("LISTSELECT[2]"), "LISTNAME$=Music", "LIST$[2]=Reggae");
            // Home row 5 is the custom browse list, whose nested levels are named with a CB:
            // prefix.
            s.Expect(Is.In("JUMP_HOME", "LISTSELECT[5]"), "LIST$[1]=Staff Picks");
            s.Expect(Is.In("LISTSELECT[1]"), "LISTNAME$=CB: Staff Picks", "LIST$[1]=Boiling Point");
            s.Expect(Is.In("LISTSELECT[1]"), "LISTNAME$=CB: Boiling Point", "LIST$[5]=Cold Tea Blues");
            // The deepest request carries the whole path of choices made to reach it.
            s.Sent($"{LR} custombrowse browse 0 5 hierarchy:collection,album  collection:picks album:9 ");
        }

        [Fact]
        public void Play_add_and_insert_change_the_queue()
        {
            using var s = new Squeeze();
            s.Expect(Is.In("JUMP_ALBUMS"), "LIST$[3]=Delta Nights (Blind Lemon Quartet)");
            // Playing album row 3 replaces the queue with that album's tracks, 21 to 23.
            s.Expect(Is.In("LISTPLAY[3]"), "CURRENTSONGTITLE=Muddy Water Moan");
            s.Expect(Is.In("JUMP_GENRES"), "LIST$[2]=Classical");
            // Adding a genre appends its three tracks, 31 to 33, for a count of 6.
            s.Expect(Is.In("LISTADD[2]"), "OUTNOWPLAYINGCOUNT=6");
            s.Expect(Is.In("JUMP_TRACKS"), "LIST$[2]=Blue Hour");
            // Inserting a title puts it right after the current track, giving 21, 111, 22, 23, 31,
            // 32, 33.
            s.Expect(Is.In("LISTINSERT[2]"), "OUTNOWPLAYINGCOUNT=7");
            Assert.Equal(new[] { 21, 111, 22, 23, 31, 32, 33 }, s.Player().Queue);
            s.Expect(Is.In("JUMP_FAVORITES"), "LIST$[2]=Jazz Radio 24");
            // A favorite radio row plays directly.
            s.Expect(Is.In("LISTPLAY[2]"), "CURRENTSONGTITLE=Jazz Radio 24");
            s.Expect(Is.In("JUMP_HOME", "LISTSELECT[5]"), "LIST$[1]=Staff Picks");
            s.Expect(Is.In("LISTSELECT[1]"), "LIST$[1]=Boiling Point");
            s.Expect(Is.In("LISTSELECT[1]"), "LIST$[2]=Steam Engine");
            // A row two levels deep in custom browse can be played as well.
            s.Expect(Is.In("LISTPLAY[2]"), "CURRENTSONGTITLE=Steam Engine");
        }

        [Fact]
        public void Direct_play_by_text_goes_to_the_current_or_the_default_player()
        {
            using var s = new Squeeze();
            // Direct text inputs go to the current player, which is still Living Room here.
            s.Expect(Is.In("PLAYLISTPLAY$=Party%20Starters"), "CURRENTSONGTITLE=Ninth Floor");
            s.Expect(Is.In("PLAYERSSELECT[2]"), "CURRENTPLAYERNAME=Kitchen", "CURRENTSONGTITLE=Midnight at the Lantern");
            // With Kitchen current, the resume goes to Kitchen.
            s.Expect(Is.In("PLAYLISTRESUME$=Rainy%20Day"), "CURRENTSONGTITLE=Rain on Glass");
            // With DIRECTIN_DEFAULTPLAYERONLY=1, the next two go to Living Room even though
            // Kitchen is still current, as the commands sent show.
            s.Expect(Is.In("DIRECTIN_DEFAULTPLAYERONLY=1", "FAVORITEPLAY$=1", "DYNAMICRESUME$=dpl_rock"));
            s.Sent($"{LR} favorites playlist play item_id:1 ");
            s.Sent($"{LR} dynamicplaylist playlist continue dpl_rock");
            // The dynamic playlist adds track 91 on the server, which is polled for up to 2 s.
            Assert.True(SpinWait.SpinUntil(() => s.Player().Queue.Contains(91), 2000));
        }

        [Fact]
        public void Search_over_the_library_a_list_kind_radios_and_an_app_item()
        {
            using var s = new Squeeze();
            // From home, the search spans every kind, so both an album and a genre match "blue".
            s.Expect(Is.In("SEARCH_IN$=blue"), "LISTNAME$=\"blue\" anywhere", "LIST$[1]=Blue Hour Sessions", "LIST$[2]=Blues");
            s.Expect(Is.In("JUMP_GENRES"), "LIST$[1]=Blues");
            // With genres open, the search is limited to genres, and seven of them contain "o".
            s.Expect(Is.In("SEARCH_IN$=o"), "LISTNAME$=\"o\" in Genres", "OUTLISTCOUNT=7", "LIST$[1]=Country");
            s.Expect(Is.In("JUMP_RADIOS"), "LIST$[1]=Local Radio");
            // In radios, the search waits for SEARCH_SUBMIT and names the list "Search: jazz".
            s.Expect(Is.In("SEARCH_IN$=jazz", "SEARCH_SUBMIT"), "LISTNAME$=Search: jazz", "LIST$[1]=Harbour Jazz 98.5");
            s.Expect(Is.In("JUMP_PANDORA"), "LIST$[3]=Search Pandora");
            s.Expect(Is.In("LISTSELECT[3]"), "SEARCH_KEYBOARDPOPUP=1");
            // After the app's keyboard popup, the submitted term goes to that app, and its single
            // result leaves row 2 blank.
            s.Expect(Is.In("SEARCH_IN$=rock", "SEARCH_SUBMIT"), "LISTNAME$=Search: rock", "LIST$[1]=Rock Station", "LIST$[2]= ");
        }

        [Fact]
        public void Browse_from_what_is_playing()
        {
            using var s = new Squeeze();
            // Each browse starts from a field of the current song, so the genre opens that genre's
            // artists.
            s.Expect(Is.In("BROWSECURRENTGENRE"), "LISTNAME$=Pop", "LIST$[2]=Harbor Lights");
            s.Expect(Is.In("BROWSECURRENTARTIST"), "LISTNAME$=Albums for Harbor Lights", "LIST$[1]=Paper Lanterns (Harbor Lights)");
            s.Expect(Is.In("BROWSECURRENTALBUM"), "LISTNAME$=Titles in Paper Lanterns", "LIST$[2]=Summer + Static");
            s.Expect(Is.In("BROWSECURRENTSONG"), "LIST$[1]=Paper Lanterns");
            // The song search uses the first eight characters of the title, percent-encoded.
            s.Sent("search 0 5 term:Paper%20La ");
        }

        [Fact]
        public void Adding_the_current_song_to_favorites_pulses_success()
        {
            using var s = new Squeeze();
            s.Expect(Is.In("NEXT"), "CURRENTSONGTITLE=Summer + Static");
            // Favorites is reopened so the count includes the entry just added.
            s.Expect(Is.In("CURRENTSONG_ADDFAVORITE"), "FAVORITEADD_SUCCESS=1");
            s.Expect(Is.In("JUMP_FAVORITES"), "OUTLISTCOUNT=5");
        }

        [Fact]
        public void Rating_local_tracks_and_a_service_track()
        {
            using var s = new Squeeze();
            // Ratings step by TRACKSTATINCREMENT=10 from the starting 80.
            s.Expect(Is.In("RATE_UP"), "CURRENTSONGTRACKSTAT=90");
            s.Expect(Is.In("RATE_DN"), "CURRENTSONGTRACKSTAT=80");
            s.Expect(Is.In("CURRENTSONGTRACKSTATSET=30"), "CURRENTSONGTRACKSTAT=30", "CURRENTSONGTRACKSTAT$=30");
            // The rating goes to the server for track 81, the current track, with a percent sign.
            s.Sent("trackstat setrating 81 30%");
            s.Expect(Is.In("JUMP_PANDORA"), "LIST$[1]=Jazz Station");
            // A service track has no local rating, so the text output is blanked to a single
            // space.
            s.Expect(Is.In("LISTPLAY[1]"), "CURRENTSONGTITLE=Jazz Station", "CURRENTSONGTRACKSTAT$= ");
            s.Expect(Is.In("RATE_UP"));
            // On a service track, RATE_UP becomes that service's own rate command.
            s.Sent($"{LR} pandora rate 1");
        }

        [Fact]
        public void Paging_wraps_at_both_ends()
        {
            using var s = new Squeeze();
            s.Expect(Is.In("JUMP_GENRES"), "LIST$[5]=Folk");
            // Page up from the first page wraps to the last one.
            s.Expect(Is.In("LIST_PGUP"), "LIST$[1]=Latin", "LIST$[5]=Soul & Funk");
            // Page down from the last page wraps back to the first.
            s.Expect(Is.In("LIST_PGDN"), "LIST$[1]=Blues", "OUTLISTBAR=65535");
        }

        [Fact]
        public void Quick_requests_end_on_the_list_asked_for_last()
        {
            using var s = new Squeeze();
            s.Expect(Is.In("JUMP_GENRES"), "LIST$[5]=Folk");
            // Three requests are sent in a row, and row 5 of the artist list shows that the last
            // one arrived.
            s.Expect(Is.In("LIST_PGDN", "LIST_PGDN", "JUMP_ARTISTS"), "LIST$[5]=Echo Park");
            // The pause gives any late page reply time to print, and Last then shows the final
            // list is still artists, not a genre page.
            Thread.Sleep(300);
            Assert.Equal(("Alma Rivera", "All Artists"), (s.Run.Last("LIST$[1]"), s.Run.Last("LISTNAME$")));
        }

        [Fact]
        public void An_empty_list_is_shown_empty()
        {
            using var s = new Squeeze();
            s.Expect(Is.In("JUMP_GENRES"), "LIST$[5]=Folk");
            // With no match, every row is written as a single space and marked not playable.
            s.Expect(Is.In("SEARCH_IN$=zzz"), "LISTNAME$=\"zzz\" in Genres", "OUTLISTCOUNT=0", "LIST$[1]= ", "LISTPLAYABLE[1]=0", "LIST$[5]= ");
        }
    }

    /// <summary>Sits between the module and the stand-in server, and adds commands of its own to the
    /// module's connection, so that their replies reach the module.</summary>
    sealed class Relay
    {
        /// <summary>
        /// Port 0 takes a free loopback port, which is read back through Port.
        /// </summary>
        readonly TcpListener listener = new(IPAddress.Loopback, 0);
        /// <summary>
        /// Set once the upstream stream exists, so Send does not write before it is open.
        /// </summary>
        readonly ManualResetEventSlim ready = new();
        Stream up;
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public Relay(int serverPort)
        {
            listener.Start();
            // Accepts a single module connection, stops listening, opens its own connection to the
            // server, then copies bytes both ways on two threads.
            new Thread(() =>
            {
                var down = listener.AcceptTcpClient().GetStream();
                listener.Stop();
                up = new TcpClient("127.0.0.1", serverPort).GetStream();
                // Set only after up is assigned, which is what Send waits for.
                ready.Set();
                new Thread(() => Pump(down, up)) { IsBackground = true }.Start();
                Pump(up, down);
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Copies until the source ends or fails. The lock on the relay serialises writes, so an
        /// injected command is never interleaved inside a forwarded chunk.
        /// </summary>
        void Pump(Stream from, Stream to)
        {
            var b = new byte[4096];
            try { for (int n; (n = from.Read(b)) > 0;) lock (this) to.Write(b, 0, n); } catch (Exception) { }
        }

        public void Send(string command)
        {
            ready.Wait(5000);
            // Commands end in CRLF and are written upstream under the same lock as the module's
            // traffic.
            lock (this) up.Write(Encoding.ASCII.GetBytes(command + "\r\n"));
        }
    }
}
