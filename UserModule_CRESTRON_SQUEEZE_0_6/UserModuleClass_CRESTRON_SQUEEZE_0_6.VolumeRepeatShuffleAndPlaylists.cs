/*
 * Event handlers that turn control-panel pushes and analog or string changes into text commands
 * for a media server, sent over the TCPCLIENT socket. Each handler follows the same path. It casts
 * the event info to SignalEventArgs and starts the thread context. It then formats one or more
 * CRLF-terminated commands with MakeString into a local ASCII CrestronString and passes each to
 * SocketSend. Most commands start with the current player id, PLAYERID__DOLLAR__. The playlist,
 * favorite and resume handlers use PLAYERID__DOLLAR___DEFAULT instead when
 * DIRECTIN_DEFAULTPLAYERONLY is 1. State shared with the rest of the class includes
 * ACTIVEPLAYLIST, the re-entry flag PROGINTIMEBAR and TIMECLOCK_RUN.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Relative volume step up: sends "&lt;player&gt; mixer volume +N", where N is the
        /// VOLUMEINCREMENT analog value. For example, a player id P and an increment of 5 give "P
        /// mixer volume +5" followed by CRLF.
        /// </summary>
        object VOLUMEUP_OnPush_72(Object __EventInfo__)
        
            { 
            // The event info is always a SignalEventArgs for these handlers; the cast must come
            // before the try so the finally block can hand the same object to
            // ObjectFinallyHandler.
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // Starts the thread context for this event; it is made before any command is built
                // in the handler.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                // The scratch buffer holds up to 64 ASCII characters, which must fit the player id
                // plus the command text and CRLF.
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 64, this );
                
                
                __context__.SourceCodeLine = 5747;
                // The increment is cast to ushort, so the {1:d} format prints it as a plain
                // unsigned whole number with no sign of its own; the sign comes from the "+" in
                // the literal.
                MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} mixer volume +{1:d}\u000D\u000A", PLAYERID__DOLLAR__ , (ushort)( VOLUMEINCREMENT.Value)) ; 
                __context__.SourceCodeLine = 5748;
                __context__.SourceCodeLine = 5749;
                // SocketSend sends the whole formatted buffer as one command; no reply is read
                // here.
                Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Handlers return the object itself, as the event dispatch signature requires; any
            // exception has already been passed to ObjectCatchHandler, so the caller never sees
            // it.
            return this;
            
        }
        
    /// <summary>
    /// Mirror of the volume-up handler. It sends "&lt;player&gt; mixer volume -N" with the same
    /// VOLUMEINCREMENT step, so one push of each handler cancels out.
    /// </summary>
    object VOLUMEDN_OnPush_73(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 64, this );
                
                
                __context__.SourceCodeLine = 5753;
                // The minus sign is part of the literal, and the unsigned increment is appended
                // after it.
                MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} mixer volume -{1:d}\u000D\u000A", PLAYERID__DOLLAR__ , (ushort)( VOLUMEINCREMENT.Value)) ; 
                __context__.SourceCodeLine = 5754;
                __context__.SourceCodeLine = 5755;
                Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Absolute volume from the slider: the 0 to 65535 analog value is scaled to a 0 to 100 percent
    /// and sent as "&lt;player&gt; mixer volume P".
    /// </summary>
    object VOLUMEBAR_OnChange_74(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 64, this );
                
                
                __context__.SourceCodeLine = 5759;
                // Skips sending when the slider already equals CURRENTPLAYERVOLUMEBAR. When that
                // value matches what the slider was driven to, the change does not send the same
                // level back to the server again.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( VOLUMEBAR  .UshortValue != CURRENTPLAYERVOLUMEBAR.Value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5760;
                    // The ushort is promoted to int before multiplying, so 65535*100 cannot
                    // overflow. Integer division truncates: 32768*100/65535 = 3276800/65535 = 50,
                    // 65535 gives exactly 100, and any value below 656 gives 0.
                    MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} mixer volume {1:d}\u000D\u000A", PLAYERID__DOLLAR__ , (uint)( ( VOLUMEBAR  .UshortValue * 100 ) / 65535 )) ; 
                    __context__.SourceCodeLine = 5761;
                    __context__.SourceCodeLine = 5762;
                    // The send happens only inside the changed-value branch, so a change that
                    // matches the current volume produces no traffic.
                    Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sets repeat mode 0 on the current player; there is no feedback or state update here, so the
    /// displayed mode depends on the server reporting it back.
    /// </summary>
    object REPEAT_OFF_OnPush_75(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 64, this );
                
                
                __context__.SourceCodeLine = 5768;
                // The mode number is fixed in the literal, so only the player id varies.
                MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} playlist repeat 0\u000D\u000A", PLAYERID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 5769;
                __context__.SourceCodeLine = 5770;
                Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sets repeat mode 1 on the current player, using the same command shape as the other repeat
    /// handlers.
    /// </summary>
    object REPEAT_TRACK_OnPush_76(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 64, this );
                
                
                __context__.SourceCodeLine = 5774;
                // Only the final digit differs from the repeat-off and repeat-all commands.
                MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} playlist repeat 1\u000D\u000A", PLAYERID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 5775;
                __context__.SourceCodeLine = 5776;
                Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sets repeat mode 2 on the current player; together with the two handlers above it covers
    /// modes 0, 1 and 2.
    /// </summary>
    object REPEAT_ALL_OnPush_77(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 64, this );
                
                
                __context__.SourceCodeLine = 5780;
                // The same 64-character buffer limit applies as for every other fixed command.
                MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} playlist repeat 2\u000D\u000A", PLAYERID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 5781;
                __context__.SourceCodeLine = 5782;
                Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sets shuffle mode 0 on the current player; the shuffle handlers mirror the repeat handlers
    /// with "shuffle" in place of "repeat".
    /// </summary>
    object SHUFFLE_OFF_OnPush_78(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 64, this );
                
                
                __context__.SourceCodeLine = 5786;
                // The fixed mode digit follows the keyword, and the player id comes first as in
                // every player command.
                MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} playlist shuffle 0\u000D\u000A", PLAYERID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 5787;
                __context__.SourceCodeLine = 5788;
                Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sets shuffle mode 1 on the current player.
    /// </summary>
    object SHUFFLE_TRACK_OnPush_79(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 64, this );
                
                
                __context__.SourceCodeLine = 5792;
                // Same format as shuffle off, with the mode digit 1.
                MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} playlist shuffle 1\u000D\u000A", PLAYERID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 5793;
                __context__.SourceCodeLine = 5794;
                Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Sets shuffle mode 2 on the current player.
    /// </summary>
    object SHUFFLE_ALBUM_OnPush_80(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 64, this );
                
                
                __context__.SourceCodeLine = 5798;
                // Same format as the other shuffle commands, with the mode digit 2.
                MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} playlist shuffle 2\u000D\u000A", PLAYERID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 5799;
                __context__.SourceCodeLine = 5800;
                Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Clears the current player's playlist. It does not change ACTIVEPLAYLIST, so a later resume
    /// may still save back under the old name.
    /// </summary>
    object PLAYLIST_CLEAR_OnPush_81(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 64, this );
                
                
                __context__.SourceCodeLine = 5804;
                // The format has a space before CRLF, so the sent line ends in "clear " plus CRLF.
                MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} playlist clear \u000D\u000A", PLAYERID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 5805;
                __context__.SourceCodeLine = 5806;
                Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Adds the current track to favorites using its raw title and URL. The command has no player
    /// id prefix, unlike the player commands in this group.
    /// </summary>
    object CURRENTSONG_ADDFAVORITE_OnPush_82(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                // A 2048-character buffer is used here because the title and URL are inserted
                // as-is and can be far longer than the short player commands.
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 2048, this );
                
                
                __context__.SourceCodeLine = 5810;
                // FAVORITEADD_TOEND selects between the two command forms; any value other than 1
                // takes the form without item_id.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FAVORITEADD_TOEND  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5811;
                    // This form carries the fixed item_id:65535 before title and url; the raw
                    // strings are inserted without quoting or escaping.
                    MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "favorites add item_id:65535 title:{0} url:{1}\u000D\u000A", CURRENTTRACKTITLE__DOLLAR___RAW , CURRENTTRACKURL__DOLLAR___RAW ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 5814;
                    // This form sends only title and url and leaves placement to the server.
                    MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "favorites add title:{0} url:{1}\u000D\u000A", CURRENTTRACKTITLE__DOLLAR___RAW , CURRENTTRACKURL__DOLLAR___RAW ) ; 
                    } 
                
                __context__.SourceCodeLine = 5816;
                __context__.SourceCodeLine = 5817;
                // Whichever form was built, it is sent exactly once.
                Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Seeks within the current track from the time slider. The 0 to 65535 bar position is scaled
    /// to seconds of CTDURATION_SEC and sent as "&lt;player&gt; time S". The PROGINTIMEBAR flag
    /// makes overlapping changes be dropped rather than queued.
    /// </summary>
    object INTIMEBAR_OnChange_83(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                // 64 characters is enough for the player id, the seek seconds and the fixed text.
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 64, this );
                
                // Holds the computed seek position in whole seconds; it stays 0 if no seek is
                // sent.
                uint __LOCALVAR__SEEKTIME__1__ = 0;
                
                
                __context__.SourceCodeLine = 5822;
                // Re-entry guard: a slider change that arrives while an earlier one is still being
                // handled finds PROGINTIMEBAR at 1 and does nothing at all.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PROGINTIMEBAR == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5823;
                    // The flag is raised before any work, including the later delay, so the whole
                    // body is protected.
                    PROGINTIMEBAR = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 5824;
                    // A seek is allowed only when CURRENTTRACKREMOTE is 0 or CTREMOTESERVICE is 4,
                    // 5 or 9. For any other remote service the slider change is ignored, but the
                    // flag is still cleared below.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue( Functions.TestForTrue( Functions.TestForTrue( Functions.BoolToInt( Functions.TestForTrue( Functions.BoolToInt( CURRENTTRACKREMOTE == 0 ) ) || Functions.TestForTrue( Functions.BoolToInt( CTREMOTESERVICE == 4 ) )) ) || Functions.TestForTrue( Functions.BoolToInt( CTREMOTESERVICE == 5 ) )) || Functions.TestForTrue( Functions.BoolToInt( CTREMOTESERVICE == 9 ) )) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5825;
                        // A zero duration gives no usable scale, so no seek is sent. This also
                        // avoids sending "time 0" for tracks whose length is not known.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CTDURATION_SEC > 0))  ) ) 
                            {
                            __context__.SourceCodeLine = 5826;
                            // TIMECLOCK_RUN is set to 0 before the seek command is sent.
                            TIMECLOCK_RUN = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 5827;
                            // Linear scaling, truncated: with a bar of 32768 and a duration of 240
                            // seconds, 32768*240 = 7864320, and 7864320/65535 = 120, so the seek
                            // goes to 120 s. A full bar of 65535 gives exactly the duration.
                            __LOCALVAR__SEEKTIME__1__  = (uint) ( ( INTIMEBAR  .UintValue * CTDURATION_SEC ) / 65535 ) ; 
                            __context__.SourceCodeLine = 5828;
                            // Like the clear command, this one has a trailing space before CRLF.
                            MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} time {1:d} \u000D\u000A" , PLAYERID__DOLLAR__ , (uint)( __LOCALVAR__SEEKTIME__1__ ) ) ; 
                            __context__.SourceCodeLine = 5829;
                            __context__.SourceCodeLine = 5830;
                            Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                            __context__.SourceCodeLine = 5831;
                            // Holding the flag through this delay means rapid slider movement
                            // produces at most one seek per delay period; changes during the pause
                            // are lost, not deferred.
                            Functions.Delay (  (int) ( 60 ) ) ; 
                            } 
                        
                        }
                    
                    __context__.SourceCodeLine = 5834;
                    // The flag is cleared on every path through the guarded block, whether or not
                    // a seek was sent. If an exception skips this line, PROGINTIMEBAR stays 1 and
                    // later slider changes are ignored.
                    PROGINTIMEBAR = (ushort) ( 0 ) ; 
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Starts a named playlist from the PLAYLISTPLAY__DOLLAR__ string. It clears ACTIVEPLAYLIST,
    /// stops any dynamic playlist, then sends "playlist play" to the default or the current player.
    /// </summary>
    object PLAYLISTPLAY__DOLLAR___OnChange_84(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 512, this );
                
                
                __context__.SourceCodeLine = 5839;
                // Clearing ACTIVEPLAYLIST first means a later resume will not save the queue back
                // under a playlist name that is no longer the one playing.
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 5840;
                // The dynamic-playlist stop always goes to the current player, even when the play
                // command below targets the default player.
                MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} dynamicplaylist playlist stop\u000D\u000A", PLAYERID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 5841;
                __context__.SourceCodeLine = 5842;
                Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                __context__.SourceCodeLine = 5844;
                // When DIRECTIN_DEFAULTPLAYERONLY is 1, the play command goes to
                // PLAYERID__DOLLAR___DEFAULT; any other value uses the current player.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DIRECTIN_DEFAULTPLAYERONLY  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5845;
                    // The playlist name from the input is inserted unmodified after "playlist
                    // play".
                    MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} playlist play {1}\u000D\u000A", PLAYERID__DOLLAR___DEFAULT , PLAYLISTPLAY__DOLLAR__ ) ; 
                    __context__.SourceCodeLine = 5846;
                    __context__.SourceCodeLine = 5847;
                    Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 5850;
                    // Same command as the default-player branch; only the player id differs.
                    MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} playlist play {1}\u000D\u000A", PLAYERID__DOLLAR__ , PLAYLISTPLAY__DOLLAR__ ) ; 
                    __context__.SourceCodeLine = 5851;
                    __context__.SourceCodeLine = 5852;
                    Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Resumes a saved playlist. If a playlist is active and saving is enabled, the current queue
    /// is first saved under that name. Then any dynamic playlist is stopped, the new one is
    /// resumed, and it is recorded as ACTIVEPLAYLIST. Switching between resumed playlists therefore
    /// keeps each one's latest state.
    /// </summary>
    object PLAYLISTRESUME__DOLLAR___OnChange_85(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                // A 512-character buffer leaves room for long playlist names in both the save and
                // the resume commands.
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 512, this );
                
                
                __context__.SourceCodeLine = 5857;
                // The save happens only when both hold: ACTIVEPLAYLIST is non-empty, meaning the
                // last playlist was started by resume, and PLAYLIST_SAVE_ENABLE is 1. After a
                // play, favorite or dynamic start, ACTIVEPLAYLIST is empty, so nothing is saved.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (ACTIVEPLAYLIST != "")) && Functions.TestForTrue ( Functions.BoolToInt( PLAYLIST_SAVE_ENABLE.Value == 1 )) ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 5858;
                    // The save must be sent before the resume below replaces the queue; reversing
                    // the order would save the new playlist's contents under the old name.
                    MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} playlist save {1}\u000D\u000A", PLAYERID__DOLLAR__ , ACTIVEPLAYLIST ) ; 
                    __context__.SourceCodeLine = 5859;
                    __context__.SourceCodeLine = 5860;
                    Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                    } 
                
                __context__.SourceCodeLine = 5862;
                // The buffer is reused here; MakeString rebuilds it, so the save command above is
                // not resent.
                MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} dynamicplaylist playlist stop\u000D\u000A", PLAYERID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 5863;
                __context__.SourceCodeLine = 5864;
                Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                __context__.SourceCodeLine = 5866;
                // Chooses the target player for the resume, in the same way as the play handler.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DIRECTIN_DEFAULTPLAYERONLY  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5867;
                    MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} playlist resume {1}\u000D\u000A", PLAYERID__DOLLAR___DEFAULT , PLAYLISTRESUME__DOLLAR__ ) ; 
                    __context__.SourceCodeLine = 5868;
                    __context__.SourceCodeLine = 5869;
                    Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                    __context__.SourceCodeLine = 5870;
                    // Records the resumed name so that the next resume can save this playlist back
                    // first.
                    ACTIVEPLAYLIST  .UpdateValue ( PLAYLISTRESUME__DOLLAR__  ) ; 
                    __context__.SourceCodeLine = 5871;
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 5874;
                    MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} playlist resume {1}\u000D\u000A", PLAYERID__DOLLAR__ , PLAYLISTRESUME__DOLLAR__ ) ; 
                    __context__.SourceCodeLine = 5875;
                    __context__.SourceCodeLine = 5876;
                    Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                    __context__.SourceCodeLine = 5877;
                    // Both branches set ACTIVEPLAYLIST to the resumed name. The save step above,
                    // however, always used the current player id, not the default.
                    ACTIVEPLAYLIST  .UpdateValue ( PLAYLISTRESUME__DOLLAR__  ) ; 
                    __context__.SourceCodeLine = 5878;
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Plays a favorite by its item id from FAVORITEPLAY__DOLLAR__ on the default or the current
    /// player. It clears ACTIVEPLAYLIST first, so no save-back happens on the next resume.
    /// </summary>
    object FAVORITEPLAY__DOLLAR___OnChange_86(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 512, this );
                
                
                __context__.SourceCodeLine = 5892;
                // DIRECTIN_DEFAULTPLAYERONLY equal to 1 picks the default player id; otherwise the
                // current one is used.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DIRECTIN_DEFAULTPLAYERONLY  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5893;
                    // ACTIVEPLAYLIST is cleared in both branches before sending.
                    ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 5894;
                    // The favorite id is inserted as given after "item_id:", and the line ends
                    // with a space before CRLF.
                    MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} favorites playlist play item_id:{1} \u000D\u000A", PLAYERID__DOLLAR___DEFAULT , FAVORITEPLAY__DOLLAR__ ) ; 
                    __context__.SourceCodeLine = 5895;
                    __context__.SourceCodeLine = 5896;
                    Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 5899;
                    ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 5900;
                    MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} favorites playlist play item_id:{1} \u000D\u000A", PLAYERID__DOLLAR__ , FAVORITEPLAY__DOLLAR__ ) ; 
                    __context__.SourceCodeLine = 5901;
                    __context__.SourceCodeLine = 5902;
                    Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Continues a dynamic playlist named by DYNAMICRESUME__DOLLAR__ on the default or the current
    /// player. It clears ACTIVEPLAYLIST, so the dynamic playlist is never saved back by the resume
    /// handler.
    /// </summary>
    object DYNAMICRESUME__DOLLAR___OnChange_87(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                CrestronString __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 512, this );
                
                
                __context__.SourceCodeLine = 5907;
                // Player selection follows the same DIRECTIN_DEFAULTPLAYERONLY rule as the
                // playlist and favorite handlers.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( DIRECTIN_DEFAULTPLAYERONLY  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5908;
                    ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 5909;
                    // Unlike a playlist play, no dynamic-playlist stop is sent first; only the
                    // continue command goes out.
                    MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} dynamicplaylist playlist continue {1}\u000D\u000A", PLAYERID__DOLLAR___DEFAULT , DYNAMICRESUME__DOLLAR__ ) ; 
                    __context__.SourceCodeLine = 5910;
                    __context__.SourceCodeLine = 5911;
                    Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 5914;
                    ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 5915;
                    MakeString ( __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ , "{0} dynamicplaylist playlist continue {1}\u000D\u000A", PLAYERID__DOLLAR__ , DYNAMICRESUME__DOLLAR__ ) ; 
                    __context__.SourceCodeLine = 5916;
                    __context__.SourceCodeLine = 5917;
                    Functions.SocketSend ( TCPCLIENT , __SPLS_TMPVAR__TEMPCOMMANDNAME__1__ ) ; 
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
    }
}
