/*
 * Turns a row choice in the album, playlist, dynamic, favorites, search, genre, artist and title
 * lists into text commands for the media server, sent over the shared TCPCLIENT socket. Each
 * method takes a row index I, reads that row from the matching per-list arrays, and does nothing
 * if the row's ID is empty. Otherwise it builds one or more CR-LF terminated lines prefixed with
 * PLAYERID__DOLLAR__ in a fresh local buffer, sends them, and updates the ACTIVE* outputs that
 * track what was chosen. The "play" methods load or insert items and, for inserts, follow with a
 * second command that starts playback. The "add" methods only append to the queue.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
    {
        
        
        private void ALBUMLISTPLAY_FN (  SplusExecutionContext __context__ , ushort I ) 
            { 
            CrestronString TPSTRING;
            // Each call builds its own 128-character ASCII buffer, so two methods running at once
            // never share command text.
            TPSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 1851;
            // An empty ALBUMID slot means the row holds no album, so nothing is sent and no output
            // changes.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( ALBUMID[ I ] ) > 0) ))  ) 
                { 
                __context__.SourceCodeLine = 1852;
                // For example, with player ID P and album ID 42 the buffer becomes "P
                // playlistcontrol cmd:load album_id:42 " followed by CR-LF. Note the space before
                // the line end.
                MakeString ( TPSTRING , "{0} playlistcontrol cmd:load album_id:{1} \r\n", PLAYERID__DOLLAR__, ALBUMID[ I ]) ; 
                __context__.SourceCodeLine = 1853;
                __context__.SourceCodeLine = 1854;
                // The send happens before the output update, so ACTIVEPLAYLIST is cleared only for
                // rows that produced a command.
                Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                __context__.SourceCodeLine = 1856;
                // Cleared here, and set only by PLAYLISTLISTPLAY_FN in this file.
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Plays stored playlist row I. It sends two lines in order, first a dynamic-playlist stop
        /// and then a load of the playlist, and it records the row's ID and raw name as the active
        /// playlist.
        /// </summary>
        private void PLAYLISTLISTPLAY_FN (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString TPSTRING;
            TPSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 1861;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( PLAYLISTID[ I ] ) > 0) ))  ) 
                { 
                __context__.SourceCodeLine = 1862;
                // The stop line goes out first, so any dynamic playlist started by
                // DYNAMICLISTPLAY_FN is ended before the new queue is loaded.
                MakeString ( TPSTRING , "{0} dynamicplaylist playlist stop\r\n", PLAYERID__DOLLAR__) ; 
                __context__.SourceCodeLine = 1863;
                __context__.SourceCodeLine = 1864;
                Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                __context__.SourceCodeLine = 1865;
                // The same buffer is rebuilt for the second line. The first send must already be
                // done with it, which holds because the sends run one after the other.
                MakeString ( TPSTRING , "{0} playlistcontrol cmd:load playlist_id:{1} \r\n", PLAYERID__DOLLAR__, PLAYLISTID[ I ]) ; 
                __context__.SourceCodeLine = 1866;
                __context__.SourceCodeLine = 1867;
                Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                __context__.SourceCodeLine = 1868;
                // Unlike the add path, which blanks both outputs, play keeps the selection:
                // ACTIVEPLAYLISTID gets the ID and ACTIVEPLAYLIST gets PLAYLISTRAW[I].
                ACTIVEPLAYLISTID  .UpdateValue ( PLAYLISTID [ I ]  ) ; 
                __context__.SourceCodeLine = 1869;
                ACTIVEPLAYLIST  .UpdateValue ( PLAYLISTRAW [ I ]  ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Starts dynamic playlist row I. It publishes the row's file and name as active, clears
        /// ACTIVEPLAYLIST, and sends a "dynamicplaylist playlist continue" line naming the file.
        /// This method uses a 256-character buffer, not 128.
        /// </summary>
        private void DYNAMICLISTPLAY_FN (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString TPSTRING;
            TPSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this ) ;
            
            
            __context__.SourceCodeLine = 1875;
            // The guard compares to "" instead of checking the length, but in both forms an empty
            // slot sends nothing.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( DYNAMICFILE[ I ] != "")))  ) 
                { 
                __context__.SourceCodeLine = 1876;
                // This must come before MakeString, because the command reads ACTIVEDYNAMICFILE
                // rather than DYNAMICFILE[I]. Swapping the order would send the previously active
                // file.
                ACTIVEDYNAMICFILE  .UpdateValue ( DYNAMICFILE [ I ]  ) ; 
                __context__.SourceCodeLine = 1877;
                ACTIVEDYNAMIC  .UpdateValue ( DYNAMICNAME [ I ]  ) ; 
                __context__.SourceCodeLine = 1878;
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1879;
                // With player P and file F this yields "P dynamicplaylist playlist continue F"
                // followed by CR-LF.
                MakeString ( TPSTRING , "{0} dynamicplaylist playlist continue {1}\r\n", PLAYERID__DOLLAR__, ACTIVEDYNAMICFILE ) ; 
                __context__.SourceCodeLine = 1880;
                __context__.SourceCodeLine = 1881;
                Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Plays favorites row I. It always refreshes the cover URL output from the row's image
        /// first. It then inserts the item and starts playback only when the row is flagged as
        /// audio; other rows go to FAVORITESLISTSELECT_FN.
        /// </summary>
        private void FAVORITESLISTPLAY_FN (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString TPSTRING;
            TPSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this ) ;
            
            
            __context__.SourceCodeLine = 1886;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FAVORITESID[ I ] != "")))  ) 
                { 
                __context__.SourceCodeLine = 1888;
                // A row with no image sets CURRENTSONGCOVERURL_PUSH to "" rather than leaving the
                // previous cover in place. This happens for audio and non-audio rows alike.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( FAVORITESIMAGE[ I ] ) > 0) ))  ) 
                    { 
                    __context__.SourceCodeLine = 1889;
                    CURRENTSONGCOVERURL_PUSH  .UpdateValue ( FAVORITESIMAGE [ I ]  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1892;
                    CURRENTSONGCOVERURL_PUSH  .UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 1894;
                // Only the exact value 1 counts as audio. Any other value, including 0, takes the
                // FAVORITESLISTSELECT_FN path.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FAVORITESISAUDIO[ I ] == 1)))  ) 
                    { 
                    __context__.SourceCodeLine = 1895;
                    // FAR_CMD is inserted as its own word between the player ID and "playlist
                    // insert item_id:". Its contents are set elsewhere.
                    MakeString ( TPSTRING , "{0} {1} playlist insert item_id:{2}\r\n", PLAYERID__DOLLAR__, FAR_CMD, FAVORITESID[ I ]) ; 
                    __context__.SourceCodeLine = 1896;
                    __context__.SourceCodeLine = 1897;
                    Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                    __context__.SourceCodeLine = 1898;
                    // This picks the follow-up command. If the queue already has entries, jump to
                    // the one after the current song. If the queue was empty, the insert made the
                    // only entry, and the player is told to resume instead.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TOTALNOWPLAYING > 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1899;
                        // For example, CURRENTSONGINDEX 4 gives "P playlist index 5". The sum is
                        // cast to ushort, so an index of 65535 would wrap to 0.
                        MakeString ( TPSTRING , "{0} playlist index {1:d}\r\n", PLAYERID__DOLLAR__, (ushort)( CURRENTSONGINDEX + 1) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1902;
                        // "pause 0" un-pauses. SUPPRESSSHOWBRIEFLY is added as a further argument
                        // exactly as it stands.
                        MakeString ( TPSTRING , "{0} pause 0 {1}\r\n", PLAYERID__DOLLAR__, SUPPRESSSHOWBRIEFLY ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1904;
                    // In S+ time units this is 10 hundredths of a second. It puts a gap between
                    // the insert line and the follow-up line, so the second line is not sent right
                    // after the first.
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 1905;
                    __context__.SourceCodeLine = 1906;
                    Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1909;
                    // Non-audio favorites send nothing from here. Both the play and add paths pass
                    // the row to FAVORITESLISTSELECT_FN with the same context and index.
                    FAVORITESLISTSELECT_FN (  __context__ ,I) ; 
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Plays search-result row I. SEARCHIDTYPE[I] selects the kind of ID: 1 is artist, 2 is
        /// album, 3 is track, 4 is genre. Each kind sends an insert, then the same index-or-resume
        /// follow-up after a delay as the favorites path.
        /// </summary>
        private void SEARCHLISTPLAY_FN (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString TPSTRING;
            TPSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 1915;
            // An empty SEARCHID skips everything, including the ACTIVEPLAYLIST clear below.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( SEARCHID[ I ] ) > 0) ))  ) 
                { 
                __context__.SourceCodeLine = 1916;
                // The clear happens before the type check. A type outside 1..4 therefore still
                // blanks ACTIVEPLAYLIST even though no command is sent.
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1917;
                __context__.SourceCodeLine = 1918;
                // Each type branch repeats the same three steps: build the insert line and send
                // it, choose "playlist index" or "pause 0" from TOTALNOWPLAYING, wait 10 units,
                // then send the second line.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SEARCHIDTYPE[ I ] == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1919;
                    MakeString ( TPSTRING , "{0} playlistcontrol cmd:insert artist_id:{1} \r\n", PLAYERID__DOLLAR__, SEARCHID[ I ] ) ; 
                    __context__.SourceCodeLine = 1920;
                    __context__.SourceCodeLine = 1921;
                    Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                    __context__.SourceCodeLine = 1922;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TOTALNOWPLAYING > 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1923;
                        MakeString ( TPSTRING , "{0} playlist index {1:d}\r\n", PLAYERID__DOLLAR__, (ushort)( CURRENTSONGINDEX + 1) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1926;
                        MakeString ( TPSTRING , "{0} pause 0 {1}\r\n", PLAYERID__DOLLAR__, SUPPRESSSHOWBRIEFLY ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1928;
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 1929;
                    __context__.SourceCodeLine = 1930;
                    Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1932;
                    // Type 2 inserts by album_id. The follow-up choice and delay are the same as
                    // for type 1.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SEARCHIDTYPE[ I ] == 2))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1933;
                        MakeString ( TPSTRING , "{0} playlistcontrol cmd:insert album_id:{1} \r\n", PLAYERID__DOLLAR__, SEARCHID[ I ] ) ; 
                        __context__.SourceCodeLine = 1934;
                        __context__.SourceCodeLine = 1935;
                        Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                        __context__.SourceCodeLine = 1936;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TOTALNOWPLAYING > 0))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1937;
                            MakeString ( TPSTRING , "{0} playlist index {1:d}\r\n", PLAYERID__DOLLAR__, (ushort)( CURRENTSONGINDEX + 1) ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 1940;
                            MakeString ( TPSTRING , "{0} pause 0 {1}\r\n", PLAYERID__DOLLAR__, SUPPRESSSHOWBRIEFLY ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 1942;
                        Functions.Delay (  (int) ( 10 ) ) ; 
                        __context__.SourceCodeLine = 1943;
                        __context__.SourceCodeLine = 1944;
                        Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1946;
                        // Type 3 is the only branch that also records the chosen track, and it
                        // does so before sending.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SEARCHIDTYPE[ I ] == 3))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1947;
                            // ACTIVETRACKID takes the search ID and ACTIVETITLE takes the display
                            // text SEARCH[I], so both reflect the row even if the insert later
                            // fails.
                            ACTIVETRACKID  .UpdateValue ( SEARCHID [ I ]  ) ; 
                            __context__.SourceCodeLine = 1948;
                            ACTIVETITLE  .UpdateValue ( SEARCH [ I ]  ) ; 
                            __context__.SourceCodeLine = 1949;
                            MakeString ( TPSTRING , "{0} playlistcontrol cmd:insert track_id:{1} \r\n", PLAYERID__DOLLAR__, SEARCHID[ I ] ) ; 
                            __context__.SourceCodeLine = 1950;
                            __context__.SourceCodeLine = 1951;
                            Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                            __context__.SourceCodeLine = 1952;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TOTALNOWPLAYING > 0))  ) ) 
                                { 
                                __context__.SourceCodeLine = 1953;
                                MakeString ( TPSTRING , "{0} playlist index {1:d}\r\n", PLAYERID__DOLLAR__, (ushort)( CURRENTSONGINDEX + 1) ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 1956;
                                MakeString ( TPSTRING , "{0} pause 0 {1}\r\n", PLAYERID__DOLLAR__, SUPPRESSSHOWBRIEFLY ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 1958;
                            Functions.Delay (  (int) ( 10 ) ) ; 
                            __context__.SourceCodeLine = 1959;
                            __context__.SourceCodeLine = 1960;
                            Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 1962;
                            // Type 4 inserts by genre_id. No else follows it, so any other type
                            // value ends the method with only ACTIVEPLAYLIST cleared.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SEARCHIDTYPE[ I ] == 4))  ) ) 
                                { 
                                __context__.SourceCodeLine = 1963;
                                MakeString ( TPSTRING , "{0} playlistcontrol cmd:insert genre_id:{1} \r\n", PLAYERID__DOLLAR__, SEARCHID[ I ] ) ; 
                                __context__.SourceCodeLine = 1964;
                                __context__.SourceCodeLine = 1965;
                                Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                                __context__.SourceCodeLine = 1966;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TOTALNOWPLAYING > 0))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 1967;
                                    MakeString ( TPSTRING , "{0} playlist index {1:d}\r\n", PLAYERID__DOLLAR__, (ushort)( CURRENTSONGINDEX + 1) ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 1970;
                                    MakeString ( TPSTRING , "{0} pause 0 {1}\r\n", PLAYERID__DOLLAR__, SUPPRESSSHOWBRIEFLY ) ; 
                                    } 
                                
                                __context__.SourceCodeLine = 1972;
                                Functions.Delay (  (int) ( 10 ) ) ; 
                                __context__.SourceCodeLine = 1973;
                                __context__.SourceCodeLine = 1974;
                                Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            
            }
            
        private void GENRELISTADD_FN (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString TPSTRING;
            TPSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 1980;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( GENREID[ I ] ) > 0) ))  ) 
                { 
                __context__.SourceCodeLine = 1981;
                // With player P and genre ID 7 this is "P playlistcontrol cmd:add genre_id:7 "
                // followed by CR-LF.
                MakeString ( TPSTRING , "{0} playlistcontrol cmd:add genre_id:{1} \r\n", PLAYERID__DOLLAR__, GENREID[ I ]) ; 
                __context__.SourceCodeLine = 1982;
                __context__.SourceCodeLine = 1983;
                Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                __context__.SourceCodeLine = 1985;
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                } 
            
            
            }
            
        private void ARTISTLISTADD_FN (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString TPSTRING;
            TPSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 1990;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( ARTISTID[ I ] ) > 0) ))  ) 
                { 
                __context__.SourceCodeLine = 1991;
                MakeString ( TPSTRING , "{0} playlistcontrol cmd:add artist_id:{1} \r\n", PLAYERID__DOLLAR__, ARTISTID[ I ]) ; 
                __context__.SourceCodeLine = 1992;
                __context__.SourceCodeLine = 1993;
                Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                __context__.SourceCodeLine = 1995;
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                } 
            
            
            }
            
        private void ALBUMLISTADD_FN (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString TPSTRING;
            TPSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 2000;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( ALBUMID[ I ] ) > 0) ))  ) 
                { 
                __context__.SourceCodeLine = 2001;
                MakeString ( TPSTRING , "{0} playlistcontrol cmd:add album_id:{1} \r\n", PLAYERID__DOLLAR__, ALBUMID[ I ]) ; 
                __context__.SourceCodeLine = 2002;
                __context__.SourceCodeLine = 2003;
                Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                __context__.SourceCodeLine = 2005;
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Appends track row I, then publishes that track ID as ACTIVETRACKID and clears
        /// ACTIVEPLAYLIST. Unlike the search track branches, it does not set ACTIVETITLE.
        /// </summary>
        private void TITLELISTADD_FN (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString TPSTRING;
            TPSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 2010;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( TRACKID[ I ] ) > 0) ))  ) 
                { 
                __context__.SourceCodeLine = 2011;
                MakeString ( TPSTRING , "{0} playlistcontrol cmd:add track_id:{1} \r\n", PLAYERID__DOLLAR__, TRACKID[ I ]) ; 
                __context__.SourceCodeLine = 2012;
                __context__.SourceCodeLine = 2013;
                Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                __context__.SourceCodeLine = 2014;
                // ACTIVETRACKID is set to the added track even though playback is not moved to it.
                ACTIVETRACKID  .UpdateValue ( TRACKID [ I ]  ) ; 
                __context__.SourceCodeLine = 2015;
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                } 
            
            
            }
            
        private void PLAYLISTLISTADD_FN (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString TPSTRING;
            TPSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 2020;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( PLAYLISTID[ I ] ) > 0) ))  ) 
                { 
                __context__.SourceCodeLine = 2021;
                MakeString ( TPSTRING , "{0} playlistcontrol cmd:add playlist_id:{1} \r\n", PLAYERID__DOLLAR__, PLAYLISTID[ I ]) ; 
                __context__.SourceCodeLine = 2022;
                __context__.SourceCodeLine = 2023;
                Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                __context__.SourceCodeLine = 2024;
                // The queue now mixes the playlist with whatever was queued before, so neither ID
                // nor name is published.
                ACTIVEPLAYLISTID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2025;
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Favorites counterpart of the other add methods. Audio rows are appended with "playlist
        /// add item_id:" using the FAR_CMD prefix, and the active playlist outputs are cleared.
        /// Other rows go to FAVORITESLISTSELECT_FN. This method does not touch the cover URL
        /// output.
        /// </summary>
        private void FAVORITESLISTADD_FN (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString TPSTRING;
            TPSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 256, this ) ;
            
            
            __context__.SourceCodeLine = 2030;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FAVORITESID[ I ] != "")))  ) 
                { 
                __context__.SourceCodeLine = 2036;
                // As in the play path, only the value 1 counts as audio.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( FAVORITESISAUDIO[ I ] == 1)))  ) 
                    { 
                    __context__.SourceCodeLine = 2037;
                    // Same shape as the insert line in FAVORITESLISTPLAY_FN with "add" in place of
                    // "insert". With a 256-character buffer, a long FAR_CMD plus ID still fits
                    // more easily than in the 128-character methods.
                    MakeString ( TPSTRING , "{0} {1} playlist add item_id:{2}\r\n", PLAYERID__DOLLAR__, FAR_CMD, FAVORITESID[ I ]) ; 
                    __context__.SourceCodeLine = 2038;
                    __context__.SourceCodeLine = 2039;
                    Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                    __context__.SourceCodeLine = 2040;
                    ACTIVEPLAYLISTID  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 2041;
                    ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2044;
                    // For non-audio rows, ACTIVEPLAYLISTID and ACTIVEPLAYLIST are left unchanged
                    // here.
                    FAVORITESLISTSELECT_FN (  __context__ ,I) ; 
                    } 
                
                } 
            
            
            }
            
        private void SEARCHLISTADD_FN (  SplusExecutionContext __context__, ushort I ) 
            { 
            CrestronString TPSTRING;
            TPSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 2050;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( SEARCHID[ I ] ) > 0) ))  ) 
                { 
                __context__.SourceCodeLine = 2051;
                __context__.SourceCodeLine = 2052;
                // As in the play path, this clear runs before the type dispatch, so a type outside
                // 1..4 clears ACTIVEPLAYLIST and sends nothing.
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2053;
                // Type 1 appends by artist_id. Types 2, 3 and 4 below differ only in the ID
                // keyword, plus the track bookkeeping for type 3.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SEARCHIDTYPE[ I ] == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2054;
                    MakeString ( TPSTRING , "{0} playlistcontrol cmd:add artist_id:{1} \r\n", PLAYERID__DOLLAR__, SEARCHID[ I ]) ; 
                    __context__.SourceCodeLine = 2055;
                    __context__.SourceCodeLine = 2056;
                    Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2058;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SEARCHIDTYPE[ I ] == 2))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2059;
                        MakeString ( TPSTRING , "{0} playlistcontrol cmd:add album_id:{1} \r\n", PLAYERID__DOLLAR__, SEARCHID[ I ] ) ; 
                        __context__.SourceCodeLine = 2060;
                        __context__.SourceCodeLine = 2061;
                        Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2063;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SEARCHIDTYPE[ I ] == 3))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2064;
                            // Type 3 updates ACTIVETRACKID and ACTIVETITLE from the row before the
                            // add line is sent, just as the play path does.
                            ACTIVETRACKID  .UpdateValue ( SEARCHID [ I ]  ) ; 
                            __context__.SourceCodeLine = 2065;
                            ACTIVETITLE  .UpdateValue ( SEARCH [ I ]  ) ; 
                            __context__.SourceCodeLine = 2066;
                            MakeString ( TPSTRING , "{0} playlistcontrol cmd:add track_id:{1} \r\n", PLAYERID__DOLLAR__, SEARCHID[ I ] ) ; 
                            __context__.SourceCodeLine = 2067;
                            __context__.SourceCodeLine = 2068;
                            Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 2070;
                            // Type 4 appends by genre_id. Its format string has two spaces before
                            // CR-LF where the other branches have one.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( SEARCHIDTYPE[ I ] == 4))  ) ) 
                                { 
                                __context__.SourceCodeLine = 2071;
                                MakeString ( TPSTRING , "{0} playlistcontrol cmd:add genre_id:{1}  \r\n", PLAYERID__DOLLAR__, SEARCHID[ I ]) ; 
                                __context__.SourceCodeLine = 2072;
                                __context__.SourceCodeLine = 2073;
                                Functions.SocketSend ( TCPCLIENT , TPSTRING ) ; 
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            
            }
            
        
    }
}
