/*
 * Drives module 001 through the host's wiring as xUnit facts, with a loopback TCP client acting as
 * the panel. Each test starts a Run with settings, connects a Panel and usually logs in through
 * the Start helper. It then sends messages ending in \x03 and checks either what the panel
 * receives or the lines the Run reports. A Panel has one background reader that appends everything
 * received to a shared buffer, and Until consumes that buffer in arrival order, so successive
 * Until calls must ask for messages in the order they arrive. Sync uses the heartbeat round trip
 * as a barrier before any assertion on Run output.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>Module 001 through the host's wiring, with a loopback TCP client as the panel.</summary>
    public class CaltaviaTests
    {
        /// <summary>
        /// Every message in both directions ends with this ASCII ETX character, so tests build each
        /// message as text + E.
        /// </summary>
        const string E = "\x03";

        /// <summary>
        /// Acts as the panel: one loopback connection, a reader thread filling a shared buffer, and
        /// Until consuming that buffer in order. Disposing the client makes the reader's Read fail,
        /// which ends that thread.
        /// </summary>
        sealed class Panel : IDisposable
        {
            readonly TcpClient client = new();
            /// <summary>
            /// Holds what was received and not yet consumed by Until. It is also the monitor the
            /// reader pulses and Until waits on, so every access holds its lock.
            /// </summary>
            readonly StringBuilder received = new();

            public Panel(int port)
            {
                // Retries while the listener may not be up yet. The filter catches failures for i
                // from 0 to 49, so after 50 sleeps of 100 ms (about 5 s) the 51st SocketException
                // reaches the caller.
                for (int i = 0; ; i++)
                    try { client.Connect("127.0.0.1", port); break; }
                    catch (SocketException) when (i < 50) { Thread.Sleep(100); }
                // The reader is a background thread, so a panel left undisposed cannot keep the
                // test process alive.
                new Thread(() =>
                {
                    var b = new byte[4096];
                    int n;
                    // Latin1 maps each byte to one char, so every byte value survives into the
                    // buffer. PulseAll wakes Until at once rather than at its next 100 ms poll,
                    // and any exception, such as the one raised on dispose, just ends the loop.
                    try { while ((n = client.GetStream().Read(b)) > 0) lock (received) { received.Append(Encoding.Latin1.GetString(b, 0, n)); Monitor.PulseAll(received); } }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Adds no framing, so a message split over two Send calls reaches the module in two
            /// pieces, which the split-segment test relies on.
            /// </summary>
            public void Send(string text) => client.GetStream().Write(Encoding.Latin1.GetBytes(text));

            /// <summary>Waits for <paramref name="expected"/>; returns what came before it and drops both.</summary>
            public string Until(string expected, int ms = 5000)
            {
                // A wall-clock deadline, checked after each wake-up.
                var end = DateTime.UtcNow.AddMilliseconds(ms);
                lock (received)
                    while (true)
                    {
                        var s = received.ToString();
                        var i = s.IndexOf(expected, StringComparison.Ordinal);
                        // Removing through the end of the match stops a later Until from matching
                        // the same message again, and text after it stays for the next call. For
                        // example, the buffer "d3=1\x03p=ok\x03h=1\x03" with expected "p=ok\x03"
                        // returns "d3=1\x03" and leaves "h=1\x03".
                        if (i >= 0) { received.Remove(0, i + expected.Length); return s[..i]; }
                        // The message carries the whole unconsumed buffer, to show what did
                        // arrive.
                        if (DateTime.UtcNow > end) throw new TimeoutException($"panel got {s}");
                        // Wait releases the lock so the reader can append, and the 100 ms cap
                        // makes the deadline get checked even if no pulse comes.
                        Monitor.Wait(received, 100);
                    }
            }

            /// <summary>A heartbeat round trip: everything sent before it has been handled.</summary>
            public string Sync() { Send("h=0" + E); return Until("h=1" + E); }

            public void Dispose() => client.Dispose();
        }

        /// <summary>
        /// Starts a Run with the connection settings, appends any extra lines from more after them,
        /// and connects a Panel. Unless login is false, it also logs in and consumes the p=ok
        /// reply. The caller owns both returned objects and must dispose them.
        /// </summary>
        static (Run, Panel) Start(string password = "1234", int timeout = 30, bool login = true, params string[] more)
        {
            var port = Run.FreePort();
            var run = new Run("CALTAVIA", new[] { $"PASSWORD$={password}", $"PORT={port}", $"ACTIVITYTIMEOUTAMOUNT={timeout}", "ENABLECONNECTIONS=1" }.Concat(more).ToArray());
            var panel = new Panel(port);
            // Waiting for OFFLINE=0 makes sure the module has taken the connection before anything
            // is sent.
            run.WaitFor("OFFLINE=0");
            if (login) { panel.Send("p=" + password + E); panel.Until("p=ok" + E); }
            return (run, panel);
        }

        [Fact]
        public void The_server_listens_while_enabled_and_stops_when_released()
        {
            var port = Run.FreePort();
            using var run = new Run("CALTAVIA", "PASSWORD$=1234", $"PORT={port}", "ACTIVITYTIMEOUTAMOUNT=30", "ENABLECONNECTIONS=1");
            using var panel = new Panel(port);
            run.WaitFor("COMMANDSOCKETSTATUS=2");
            run.Set("ENABLECONNECTIONS=0");
            run.WaitFor("COMMANDSOCKETSTATUS=5");
            Assert.Equal("1", run.Last("OFFLINE"));
            // A fresh connect after the release is expected to be refused, so the listener itself
            // must be closed.
            Assert.Throws<SocketException>(() => new TcpClient().Connect("127.0.0.1", port));
        }

        [Fact]
        public void A_disconnect_sets_offline_clears_the_login_and_releases_every_press()
        {
            var port = Run.FreePort();
            using var run = new Run("CALTAVIA", "PASSWORD$=1234", $"PORT={port}", "ACTIVITYTIMEOUTAMOUNT=30", "ENABLECONNECTIONS=1");
            using (var panel = new Panel(port))
            {
                // The login and the press go out in one write, and the module must split them on
                // the terminator.
                panel.Send("p=1234" + E + "d7=1" + E);
                run.WaitFor("PRESS[7]=1");
                run.WaitFor("COMMANDSOCKETSTATUS=2");
            }
            // Leaving the using block disposes the panel, and the module is expected to drop the
            // held press by itself.
            run.WaitFor("PRESS[7]=0");
            run.WaitFor("COMMANDSOCKETSTATUS=4");
            Assert.Equal("1", run.Last("OFFLINE"));
            using var again = new Panel(port);
            // The new connection has not logged in, so the press must be ignored. Sync returning
            // empty shows no reply came, and PRESS[7] is still 0.
            again.Send("d7=1" + E);
            Assert.Equal("", again.Sync());
            Assert.Equal("0", run.Last("PRESS[7]"));
        }

        [Fact]
        public void Silence_past_the_timeout_pulses_activitytimeout_and_sets_offline_while_messages_rearm_it()
        {
            // The timeout is 1 s and there is no login, because heartbeats are handled before
            // login.
            var (run, panel) = Start(timeout: 1, login: false);
            using var _ = run; using var __ = panel;
            // Three heartbeats 600 ms apart span about 1.8 s, longer than the timeout, yet no gap
            // reaches it, so no timeout may have fired.
            for (int i = 0; i < 3; i++) { Thread.Sleep(600); panel.Sync(); }
            Assert.DoesNotContain("ACTIVITYTIMEOUT=1", run.Lines);
            // The panel now stays silent, so the pulse is awaited for up to 3 s, followed by
            // OFFLINE=1 and the return to 0.
            run.WaitFor("ACTIVITYTIMEOUT=1", 3000);
            run.WaitFor("OFFLINE=1");
            run.WaitFor("ACTIVITYTIMEOUT=0");
        }

        [Fact]
        public void Login_sends_the_full_state_then_ok_and_na_accepts_any_password()
        {
            // The extra settings give the module some state to report on login.
            var (run, panel) = Start(login: false, more: new[] { "FB[3]=1", "AN_FB[2]=500", "TEXT_O[5]=hello" });
            using var _ = run; using var __ = panel;
            panel.Send("p=1234" + E);
            // Everything before p=ok is the state dump, ordered digital, analog, then text.
            Assert.Equal("d3=1" + E + "a2=500" + E + "s5=hello" + E, panel.Until("p=ok" + E));

            // A second module, with password "na", must accept any password.
            var (run2, panel2) = Start(password: "na", login: false);
            using var ___ = run2; using var ____ = panel2;
            panel2.Send("p=anything" + E);
            panel2.Until("p=ok" + E);
        }

        [Fact]
        public void A_wrong_password_is_refused_and_only_h_and_p_work_before_login()
        {
            var (run, panel) = Start(login: false);
            using var _ = run; using var __ = panel;
            // Each message before the bad password needs a login, so none may draw a reply and the
            // panel sees nothing before p=bad.
            panel.Send("d1=1" + E + "i=1" + E + "m=portrait" + E + "p=wrong" + E);
            Assert.Equal("", panel.Until("p=bad" + E));
            panel.Send("d1=1" + E);
            Assert.Equal("", panel.Sync());
            // A refused login leaves the session closed, so no press or mode output appears at
            // all.
            Assert.DoesNotContain(run.Lines, l => l.StartsWith("PRESS") || l.StartsWith("PORTRAITMODE"));
        }

        [Fact]
        public void The_heartbeat_answers_h0_only()
        {
            var (run, panel) = Start(login: false);
            using var _ = run; using var __ = panel;
            // If h=5 drew a reply, it would arrive before h=1 and make the returned prefix
            // non-empty.
            panel.Send("h=5" + E + "h=0" + E);
            Assert.Equal("", panel.Until("h=1" + E));
        }

        [Fact]
        public void Panel_actions_drive_the_outputs()
        {
            var (run, panel) = Start();
            using var _ = run; using var __ = panel;
            // One write carries every action, including texts on high join numbers, a list line
            // that uses a colon rather than =, and a page name containing a space.
            panel.Send("d1=1" + E + "d620=1" + E + "a20=65535" + E + "s121=abc" + E + "s10001=4.0.1" + E + "s10002=iPad-01" + E
                + "m=portrait" + E + "n=Main Page" + E + "l1:xyz" + E);
            // The module handles messages in order, so once h=1 returns, every earlier action has
            // been handled.
            panel.Sync();
            panel.Send("m=landscape" + E);
            panel.Sync();
            // The verbatim string keeps \x03 as four literal characters, so the list line is
            // expected in the output with its terminator written out that way.
            foreach (var line in new[] { "PRESS[1]=1", "PRESS[620]=1", "AN_ACT[20]=65535", "TEXT_I[121]=abc", "IVIEWERVERSION=4.0.1",
                "CONNECTEDDEVICEID=iPad-01", "PORTRAITMODE=1", "PAGENAME=Main Page", @"LIST_RX$=l1:xyz\x03", "PORTRAITMODE=0", "LANDSCAPEMODE=1" })
                Assert.Contains(line, run.Lines);
        }

        [Fact]
        public void A_message_split_over_two_segments_is_one_message_and_join_0_is_ignored()
        {
            var (run, panel) = Start();
            using var _ = run; using var __ = panel;
            // d0=1 uses join 0 and must produce nothing, while the analog message is left
            // unterminated.
            panel.Send("d0=1" + E + "a4=1");
            // The pause makes it likely that the rest arrives in a separate read, so the module
            // must keep the partial text.
            Thread.Sleep(200);
            panel.Send("23" + E);
            panel.Sync();
            // Single over press and analog lines proves that join 0 drew no output and that the
            // two pieces gave AN_ACT[4]=123, not 1 and 23.
            Assert.Equal("AN_ACT[4]=123", Assert.Single(run.Lines, l => l.StartsWith("PRESS") || l.StartsWith("AN_ACT")));
        }

        [Fact]
        public void Feedback_changes_reach_the_panel()
        {
            var (run, panel) = Start();
            using var _ = run; using var __ = panel;
            run.Set("FB[3]=1");
            panel.Until("d3=1" + E);
            run.Set("AN_FB[2]=500");
            panel.Until("a2=500" + E);
            run.Set("TEXT_O[5]=hello");
            panel.Until("s5=hello" + E);
            // Empty text goes to the panel as a single space, not as an empty value.
            run.Set("TEXT_O[5]=");
            panel.Until("s5= " + E);
        }

        [Fact]
        public void I_sends_every_high_fb_set_analog_stored_text_and_held_system_bar_state()
        {
            // FB[620] is also high, TEXT_O[6] is set and then emptied, and all three system-bar
            // inputs are set before the panel connects.
            var (run, panel) = Start(more: new[] { "FB[3]=1", "FB[620]=1", "AN_FB[2]=500", "TEXT_O[5]=hello", "TEXT_O[6]=x", "TEXT_O[6]=",
                "SYSTEMBARTOGGLE=1", "SYSTEMBARSHOW=1", "SYSTEMBARHIDE=1" });
            using var _ = run; using var __ = panel;
            panel.Send("i=1" + E);
            // The emptied text 6 still goes out, as "s6= ". It is the last text reply, so what
            // remains before the heartbeat answer is the system-bar joins.
            panel.Until("s6= " + E);
            Assert.Equal("d17922=1" + E + "d17931=1" + E + "d17932=1" + E, panel.Sync());
        }

        [Fact]
        public void List_pieces_go_out_and_other_sends_wait_while_the_list_updates()
        {
            var (run, panel) = Start();
            using var _ = run; using var __ = panel;
            // The list text arrives as two pieces split inside a message, and FB[1] is set while
            // the list is updating.
            run.Set("UPDATINGLIST=1", @"LIST_TX$=l1:a\x03l2:", "FB[1]=1", @"LIST_TX$=b\x03");
            // The two list messages come out whole with nothing between them, so the FB[1]
            // feedback was held back.
            Assert.Equal("l1:a" + E, panel.Until("l2:b" + E));
            Thread.Sleep(200);
            // Clearing the flag releases the held feedback.
            run.Set("UPDATINGLIST=0");
            panel.Until("d1=1" + E);
        }

        [Fact]
        public void System_bar_and_version_pushes_send_their_joins()
        {
            var (run, panel) = Start();
            using var _ = run; using var __ = panel;
            run.Set("SYSTEMBARTOGGLE=1", "SYSTEMBARSHOW=1", "SYSTEMBARHIDE=1", "REQUESTVERSION=1");
            // The version request is expected to go out as a pulse, 1 then 0, after the three
            // system-bar joins.
            Assert.Equal("d17922=1" + E + "d17931=1" + E + "d17932=1" + E + "d10001=1" + E, panel.Until("d10001=0" + E));
        }

        [Fact]
        public void Debug_mode_traces_what_is_received_and_sent()
        {
            var (run, panel) = Start(more: "DEBUGMODE=1");
            using var _ = run; using var __ = panel;
            panel.Sync();
            // With trace: true the predicate is checked against trace lines. The heartbeat from
            // Sync must show up both as a gathered command and as a SEND of h=1 with its
            // terminator.
            run.WaitFor(t => t.EndsWith("new command gathered"), trace: true);
            run.WaitFor(t => t.EndsWith("SEND: h=1\x03"), trace: true);
        }
    }
}
