/*
 * Event handlers for a media-server control module, covering search text and a search button, a
 * list-size input, a connect/disconnect button, and the TCP client's connect, disconnect and
 * status events. Search text is kept raw, reformatted through FORMATSEARCH into SEARCH_IN, and
 * sent by the current LISTTYPE[1] code to one of the SEARCH_*_FN routines. The submit button
 * dispatches by the same code without the typing guards. Pressing TCPIP_CONNECT opens the shared
 * TCPCLIENT socket, and releasing it closes the socket, optionally pausing the player first. Once
 * the socket reports a connection, the connect handler sends the opening command sequence and
 * starts the reset and timer routines. TCPIP_CONNECTED_INT and the TCPIP_CONNECTED output track
 * the link state.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
    {
        /// <summary>
        /// Runs each time the SEARCH_IN$ text input changes. It keeps the unformatted text in
        /// SEARCH_IN_RAW and the FORMATSEARCH result in SEARCH_IN. It then searches as the user
        /// types, but only when the formatted text is non-empty and LISTSEARCHRS[1] is 0; otherwise
        /// it stops after updating the two strings. Like every handler here, it returns this, sends
        /// any exception to ObjectCatchHandler and always runs ObjectFinallyHandler.
        /// </summary>
        private object SEARCH_IN__DOLLAR___OnChange_96(object __EventInfo__)
        {
            SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
            
            try
            {
                // Creates the execution context that is passed to each helper routine called
                // below.
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
                CrestronString VALUE;
                // Sized for 64 characters of input text.
                VALUE  = new CrestronString( 64, this );
                
                __context__.SourceCodeLine = 6121;
                VALUE  .UpdateValue ( SEARCH_IN__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 6122;
                // SEARCH_IN_RAW keeps the text as entered, before FORMATSEARCH changes it.
                SEARCH_IN_RAW  .UpdateValue ( VALUE  ) ; 
                __context__.SourceCodeLine = 6123;
                SEARCH_IN  .UpdateValue ( FORMATSEARCH (  __context__ , VALUE)  ) ; 
                __context__.SourceCodeLine = 6124;
                
                __context__.SourceCodeLine = 6125;
                
                __context__.SourceCodeLine = 6126;
                // Both conditions must hold. Input that formats to an empty string triggers no
                // search, and any nonzero LISTSEARCHRS[1] stops search-as-you-type, leaving
                // SEARCH_SUBMIT as the way to run it. For example, typing "ab" with
                // LISTSEARCHRS[1] = 0 and LISTTYPE[1] = 3 ends in SEARCH_ALBUMS_FN, provided
                // FORMATSEARCH leaves a non-empty result.
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( SEARCH_IN ) > 0 ))  && Functions.TestForTrue ( Functions.BoolToInt ( LISTSEARCHRS [ 1 ] == 0 ) ) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 6128;
                    // Codes 0 and 8 share the general SEARCH_FN, and codes 1 to 6 each pick a
                    // category routine below. Any other code, such as 10 or 12, does nothing on
                    // typing.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 0 ))  || Functions.TestForTrue ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 8 ) ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 6129;
                        
                        __context__.SourceCodeLine = 6130;
                        SEARCH_FN (  __context__  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 6132;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 6133;
                            SEARCH_GENRES_FN (  __context__  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 6135;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 2 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 6136;
                                SEARCH_ARTISTS_FN (  __context__  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 6138;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 3 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 6139;
                                    SEARCH_ALBUMS_FN (  __context__  ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 6141;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 4 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 6142;
                                        SEARCH_TITLES_FN (  __context__  ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 6144;
                                        // Codes 5 and 6 both use SEARCH_PLAYLISTS_FN.
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 5 ))  || Functions.TestForTrue ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 6 ) ) ) ) ) 
                                            {
                                            __context__.SourceCodeLine = 6145;
                                            SEARCH_PLAYLISTS_FN (  __context__  ) ; 
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eventArgs__ ); }
            return this;
        }
        

        /// <summary>
        /// Runs when SEARCH_SUBMIT is pushed and dispatches on LISTTYPE[1] without checking
        /// SEARCH_IN length or LISTSEARCHRS[1], so it searches even when typing-triggered search is
        /// off. Its code table differs from the typing handler: 10 selects favorites and 12 selects
        /// radios. Codes 5 and 6 are tested separately but call the same playlists routine. Code 8
        /// matches no branch here, so submitting with code 8 calls nothing.
        /// </summary>
        private object SEARCH_SUBMIT_OnPush_97(object __EventInfo__)
        {
            SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
            
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
                __context__.SourceCodeLine = 6154;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 6155;
                    SEARCH_FN (  __context__  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 6157;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6158;
                        SEARCH_GENRES_FN (  __context__  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 6160;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 2 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 6161;
                            SEARCH_ARTISTS_FN (  __context__  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 6163;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 3 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 6164;
                                SEARCH_ALBUMS_FN (  __context__  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 6166;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 4 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 6167;
                                    SEARCH_TITLES_FN (  __context__  ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 6169;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 5 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 6170;
                                        SEARCH_PLAYLISTS_FN (  __context__  ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 6172;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 6 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 6173;
                                            SEARCH_PLAYLISTS_FN (  __context__  ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 6175;
                                            // Codes 10 and 12 are reachable only from the submit
                                            // button.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 10 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 6176;
                                                SEARCH_FAVORITES_FN (  __context__  ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 6178;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] == 12 ))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 6179;
                                                    SEARCH_RADIOS_FN (  __context__  ) ; 
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eventArgs__ ); }
            return this;
        }
        

        /// <summary>
        /// Copies the NUMBEROFLIST analog input into the NUMBEROFALBUMS variable each time it
        /// changes, so the stored count follows the latest input value.
        /// </summary>
        private object NUMBEROFLIST_OnChange_98(object __EventInfo__)
        {
            SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
            
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
                __context__.SourceCodeLine = 6183;
                NUMBEROFALBUMS = (ushort) ( NUMBEROFLIST .UshortValue ) ; 
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eventArgs__ ); }
            return this;
        }
        

        /// <summary>
        /// Runs when TCPIP_CONNECT goes high and asks the TCP client to connect to SERVERIPADDR$ on
        /// SERVERPORT.
        /// </summary>
        private object TCPIP_CONNECT_OnPush_99(object __EventInfo__)
        {
            SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
            
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
                short RESULTT = 0;
                
                
                __context__.SourceCodeLine = 6189;
                // When ONCONNECT_DEFAULTPLAYER is exactly 1, the player selection is reset to
                // PLAYERID$_DEFAULT before connecting, so the connect handler's first commands
                // address that player.
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( ONCONNECT_DEFAULTPLAYER  .Value == 1))  ) 
                    { 
                    __context__.SourceCodeLine = 6190;
                    PLAYERID__DOLLAR__  .UpdateValue ( PLAYERID__DOLLAR___DEFAULT  ) ; 
                    __context__.SourceCodeLine = 6191;
                    CURRENTPLAYERID  .UpdateValue ( PLAYERID__DOLLAR__  ) ; 
                    __context__.SourceCodeLine = 6192;
                    // These three strings take their prefix from PLAYERSID_RAW[0], not from the
                    // PLAYERID$ value just set, so they match the default only when that array
                    // element holds the same id. The " status - 1" suffix matches the start of the
                    // status command the connect handler sends.
                    STATUSFIND__DOLLAR__  .UpdateValue ( PLAYERSID_RAW [ 0 ] + " status - 1"  ) ; 
                    __context__.SourceCodeLine = 6193;
                    NOWPLAYINGFIND__DOLLAR__  .UpdateValue ( PLAYERSID_RAW [ 0 ] + " status "  ) ; 
                    __context__.SourceCodeLine = 6194;
                    TIMEFIND__DOLLAR__  .UpdateValue ( PLAYERSID_RAW [ 0 ] + " time "  ) ; 
                    } 
                
                __context__.SourceCodeLine = 6196;
                // The last argument passes TCPIP_RECONNECTENABLE as the client's reconnect flag. A
                // negative return means the connect request failed at once. Success here only
                // starts the connection, which TCPCLIENT_OnSocketConnect_101 reports later.
                RESULTT = (short) ( Functions.SocketConnectClient( TCPCLIENT , SERVERIPADDR__DOLLAR__ , (ushort)( SERVERPORT  .Value ) , (ushort)( TCPIP_RECONNECTENABLE.Value ) ) ) ; 
                __context__.SourceCodeLine = 6197;
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( RESULTT < 0 ))  ) 
                    {
                    __context__.SourceCodeLine = 6198;
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eventArgs__ ); }
            return this;
        }
        

        /// <summary>
        /// Runs when TCPIP_CONNECT is released and closes the socket, first pausing the current
        /// player if ONDISCONNECT_PAUSE is 1.
        /// </summary>
        private object TCPIP_CONNECT_OnRelease_100(object __EventInfo__)
        {
            CrestronString SENDSTRING;
            // Sized for 64 characters, which must hold the player id, SUPPRESSSHOWBRIEFLY and the
            // fixed command text.
            SENDSTRING  = new CrestronString( 64, this );
            
            short RESULTT = 0;
            
            
            SignalEventArgs __eventArgs__ = (SignalEventArgs)__EventInfo__;
            
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__eventArgs__);
                __context__.SourceCodeLine = 6205;
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( ONDISCONNECT_PAUSE  .Value == 1))  ) 
                    { 
                    __context__.SourceCodeLine = 6206;
                    // Builds "<player id> pause 1 <SUPPRESSSHOWBRIEFLY>" ending in a carriage
                    // return and line feed, the line ending used by each command in this file.
                    MakeString ( SENDSTRING , "{0} pause 1 {1}\u000D\u000A", PLAYERID__DOLLAR__ , SUPPRESSSHOWBRIEFLY ) ; 
                    __context__.SourceCodeLine = 6207;
                    Functions.SocketSend ( TCPCLIENT , SENDSTRING ) ; 
                    __context__.SourceCodeLine = 6208;
                    // Delay counts hundredths of a second, so this waits two seconds after the
                    // pause is sent before the disconnect below, giving the command time to leave
                    // the socket.
                    Functions.Delay (  (int) ( (200) ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 6210;
                // Disconnecting raises TCPCLIENT_OnSocketDisconnect_102, which clears the
                // connected flags; this handler does not clear them itself.
                RESULTT = (short) ( Functions.SocketDisconnectClient( TCPCLIENT ) ) ; 
                __context__.SourceCodeLine = 6211;
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( RESULTT < 0 ))  ) 
                    {
                    __context__.SourceCodeLine = 6212;
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __eventArgs__ ); }
            return this;
        }
        

        /// <summary>
        /// Runs once the client socket has connected. It reads the requested address, port and
        /// remote IP into locals and marks the link up. It then sends the opening commands for the
        /// current PLAYERID$ with short pauses between them: a status request with a tag list, a
        /// subscription to showbriefly display updates, and, when ONCONNECT_PLAY is 1, a play
        /// command. It ends by running PLAYERS_PGRESET_FN and then CURRENTSONGTIMER_FN.
        /// </summary>
        private object TCPCLIENT_OnSocketConnect_101(object __Info__)
        {
            SocketEventInfo __socketinfo__ = (SocketEventInfo)__Info__;
            CrestronString LINE;
            LINE  = new CrestronString( 128, this );
            
            CrestronString TAGS;
            TAGS  = new CrestronString( 16, this );
            
            int PORTNUMBER = 0;
            short RESULTT = 0;
            CrestronString IPADDRESS;
            // Sized for 20 characters, enough for a dotted IPv4 address of up to 15.
            IPADDRESS  = new CrestronString( 20, this );
            
            CrestronString INCOMINGIP;
            INCOMINGIP  = new CrestronString( 255, this );
            
            
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__socketinfo__);
                __context__.SourceCodeLine = 6223;
                RESULTT = (short) ( Functions.SocketGetAddressAsRequested( TCPCLIENT , ref INCOMINGIP ) ) ; 
                __context__.SourceCodeLine = 6224;
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( RESULTT < 0 ))  ) 
                    {
                    __context__.SourceCodeLine = 6225;
                    } 
                
                __context__.SourceCodeLine = 6226;
                
                __context__.SourceCodeLine = 6227;
                PORTNUMBER = (int) ( Functions.SocketGetPortNumber( TCPCLIENT ) ) ; 
                __context__.SourceCodeLine = 6228;
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( PORTNUMBER < 0 ))  ) 
                    {
                    __context__.SourceCodeLine = 6229;
                    } 
                
                __context__.SourceCodeLine = 6230;
                RESULTT = (short) ( Functions.SocketGetRemoteIPAddress( TCPCLIENT , ref IPADDRESS ) ) ; 
                __context__.SourceCodeLine = 6231;
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( RESULTT < 0 ))  ) 
                    {
                    __context__.SourceCodeLine = 6232;
                    } 
                
                __context__.SourceCodeLine = 6233;
                
                __context__.SourceCodeLine = 6235;
                // The internal flag and the TCPIP_CONNECTED output are set together so that code
                // reading either one sees the same state; the disconnect handler clears both.
                TCPIP_CONNECTED_INT = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 6236;
                TCPIP_CONNECTED  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 6239;
                // The two tag strings differ only by the extra letter c, which is included only
                // when USECOVERID is exactly 1.
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( USECOVERID  .Value == 1))  ) 
                    { 
                    __context__.SourceCodeLine = 6240;
                    TAGS  .UpdateValue ( "pgsaelucKNrIT"  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 6243;
                    TAGS  .UpdateValue ( "pgsaeluKNrIT"  ) ; 
                    } 
                
                __context__.SourceCodeLine = 6245;
                // For a player id P, this yields "P status - 1 tags:<tags> subscribe:0" plus CR
                // LF, held in LINE's 128-character buffer.
                MakeString ( LINE , "{0} status - 1 tags:{1} subscribe:0\u000D\u000A", PLAYERID__DOLLAR__ , TAGS ) ; 
                __context__.SourceCodeLine = 6246;
                Functions.SocketSend ( TCPCLIENT , LINE ) ; 
                __context__.SourceCodeLine = 6247;
                
                __context__.SourceCodeLine = 6248;
                // Delay(20) spaces the commands 0.2 seconds apart, since each one is built into
                // the same LINE buffer before sending.
                Functions.Delay (  (int) ( (20) ) ) ; 
                __context__.SourceCodeLine = 6250;
                MakeString ( LINE , "{0} displaystatus subscribe:showbriefly\u000D\u000A", PLAYERID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 6251;
                Functions.SocketSend ( TCPCLIENT , LINE ) ; 
                __context__.SourceCodeLine = 6252;
                
                __context__.SourceCodeLine = 6253;
                Functions.Delay (  (int) ( (20) ) ) ; 
                __context__.SourceCodeLine = 6255;
                // Play is sent only when ONCONNECT_PLAY is exactly 1, followed by a half-second
                // wait.
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( ONCONNECT_PLAY  .Value == 1))  ) 
                    { 
                    __context__.SourceCodeLine = 6256;
                    MakeString ( LINE , "{0} play \u000D\u000A", PLAYERID__DOLLAR__ ) ; 
                    __context__.SourceCodeLine = 6257;
                    
                    __context__.SourceCodeLine = 6258;
                    Functions.SocketSend ( TCPCLIENT , LINE ) ; 
                    __context__.SourceCodeLine = 6259;
                    Functions.Delay (  (int) ( (50) ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 6261;
                // PLAYERS_PGRESET_FN runs after all the commands above, and Delay(50) leaves half
                // a second before CURRENTSONGTIMER_FN starts.
                PLAYERS_PGRESET_FN (  __context__  ) ; 
                __context__.SourceCodeLine = 6262;
                Functions.Delay (  (int) ( (50) ) ) ; 
                __context__.SourceCodeLine = 6263;
                CURRENTSONGTIMER_FN (  __context__  ) ; 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __socketinfo__ ); }
            return this;
        }
        

        /// <summary>
        /// Runs when the socket closes, whether it was closed by the release handler or by the
        /// remote side. It marks the link down in both the internal flag and the TCPIP_CONNECTED
        /// output.
        /// </summary>
        private object TCPCLIENT_OnSocketDisconnect_102(object __Info__)
        {
            SocketEventInfo __socketinfo__ = (SocketEventInfo)__Info__;
            
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__socketinfo__);
                
                __context__.SourceCodeLine = 6266;
                TCPIP_CONNECTED_INT = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6267;
                TCPIP_CONNECTED  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6268;
                if ( Functions.TestForTrue  ( ( TCPIP_CONNECT  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 6269;
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 6271;
                    } 
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __socketinfo__ ); }
            return this;
        }
        

        /// <summary>
        /// Copies each socket status change to the TCPIP_STATUS analog output.
        /// </summary>
        private object TCPCLIENT_OnSocketStatus_103(object __Info__)
        {
            short SOCKETSTATUS = 0;
            
            SocketEventInfo __socketinfo__ = (SocketEventInfo)__Info__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__socketinfo__);
                
                __context__.SourceCodeLine = 6275;
                // The status is narrowed to short and then cast to ushort for the output. A
                // negative status therefore shows as a large number, for example -1 as 65535,
                // while non-negative codes pass through unchanged.
                SOCKETSTATUS = (short) ( __socketinfo__.SocketStatus ) ; 
                __context__.SourceCodeLine = 6276;
                TCPIP_STATUS  .Value = (ushort) ( SOCKETSTATUS ) ; 
                __context__.SourceCodeLine = 6277;
                
                __context__.SourceCodeLine = 6278;
                
                
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __socketinfo__ ); }
            return this;
        }
        
    }
    
}
