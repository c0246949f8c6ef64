namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : Crestron.Logos.SplusObjects.SplusObject
    {
        void GENRELISTINSERT_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString VAR_CMD;
            // Scratch buffer for one command line, with a maximum length of 128 characters. It is
            // rebuilt on every call, so nothing carries over between presses.
            VAR_CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 2079;
            // Rows with no genre id are skipped, so pressing a blank row sends nothing and leaves
            // ACTIVEPLAYLIST unchanged.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.Length( GENREID[ I ] ) > 0 ) ))  ) 
                { 
                __context__.SourceCodeLine = 2080;
                // For example, if GENREID[I] holds "12", the line is the player id, then "
                // playlistcontrol cmd:insert genre_id:12 ", then CR LF. The trailing space before
                // CR LF is part of the format.
                MakeString( VAR_CMD, "{0} playlistcontrol cmd:insert genre_id:{1} \r\n", PLAYERID__DOLLAR__ , GENREID [ I ]  ) ; 
                __context__.SourceCodeLine = 2081;
                __context__.SourceCodeLine = 2082;
                Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                __context__.SourceCodeLine = 2084;
                // Clears the active playlist output after the insert is sent. Unlike the artist,
                // album and track inserts, no active genre id is recorded here.
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                } 
            
            
            return ; 
            
        }
        
    void ARTISTLISTINSERT_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString VAR_CMD;
            VAR_CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 2089;
            // The same non-empty check as the genre insert: an empty ARTISTID[I] means nothing is
            // sent and no outputs change.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.Length( ARTISTID[ I ] ) > 0 ) ))  ) 
                { 
                __context__.SourceCodeLine = 2090;
                MakeString( VAR_CMD, "{0} playlistcontrol cmd:insert artist_id:{1} \r\n", PLAYERID__DOLLAR__ , ARTISTID [ I ]  ) ; 
                __context__.SourceCodeLine = 2091;
                __context__.SourceCodeLine = 2092;
                Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                __context__.SourceCodeLine = 2093;
                // ACTIVEARTISTID is set to the id just sent, so it reflects the last artist queued
                // from this list and not what the player reports.
                ACTIVEARTISTID  .UpdateValue ( ARTISTID [ I ]  ) ; 
                __context__.SourceCodeLine = 2094;
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                } 
            
            
            return ; 
            
        }
        
    void ALBUMLISTINSERT_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString VAR_CMD;
            VAR_CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 2099;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.Length( ALBUMID[ I ] ) > 0 ) ))  ) 
                { 
                __context__.SourceCodeLine = 2100;
                MakeString( VAR_CMD, "{0} playlistcontrol cmd:insert album_id:{1} \r\n", PLAYERID__DOLLAR__ , ALBUMID [ I ]  ) ; 
                __context__.SourceCodeLine = 2101;
                __context__.SourceCodeLine = 2102;
                Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                __context__.SourceCodeLine = 2103;
                // Only set after a successful length check, so ACTIVEALBUMID never becomes empty
                // through this path.
                ACTIVEALBUMID  .UpdateValue ( ALBUMID [ I ]  ) ; 
                __context__.SourceCodeLine = 2104;
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                } 
            
            
            return ; 
            
        }
        
    void TITLELISTINSERT_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString VAR_CMD;
            VAR_CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 2109;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.Length( TRACKID[ I ] ) > 0 ) ))  ) 
                { 
                __context__.SourceCodeLine = 2110;
                MakeString( VAR_CMD, "{0} playlistcontrol cmd:insert track_id:{1} \r\n", PLAYERID__DOLLAR__ , TRACKID [ I ]  ) ; 
                __context__.SourceCodeLine = 2111;
                __context__.SourceCodeLine = 2112;
                Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                __context__.SourceCodeLine = 2113;
                // The track id is published before ACTIVEPLAYLIST is cleared. Unlike the
                // search-result track insert, ACTIVETITLE is not touched here.
                ACTIVETRACKID  .UpdateValue ( TRACKID [ I ]  ) ; 
                __context__.SourceCodeLine = 2114;
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                } 
            
            
            return ; 
            
        }
        
    void PLAYLISTLISTINSERT_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString VAR_CMD;
            VAR_CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 2119;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.Length( PLAYLISTID[ I ] ) > 0 ) ))  ) 
                { 
                __context__.SourceCodeLine = 2120;
                MakeString( VAR_CMD, "{0} playlistcontrol cmd:insert playlist_id:{1} \r\n", PLAYERID__DOLLAR__ , PLAYLISTID [ I ]  ) ; 
                __context__.SourceCodeLine = 2121;
                __context__.SourceCodeLine = 2122;
                Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                __context__.SourceCodeLine = 2123;
                // Both playlist outputs end up empty after a playlist insert, so neither one names
                // the inserted playlist.
                ACTIVEPLAYLISTID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2124;
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                } 
            
            
            return ; 
            
        }
        
    /// <summary>
    /// Handles an insert press on a favorites row. Rows flagged as audio are inserted directly. Any
    /// other non-empty row is handed to FAVORITESLISTSELECT_FN with the same index.
    /// </summary>
    void FAVORITESLISTINSERT_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString VAR_CMD;
            // This buffer holds up to 256 characters, twice the other insert buffers, because the
            // line also carries FAR_CMD in addition to the player id and item id.
            VAR_CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this ) ;
            
            
            __context__.SourceCodeLine = 2129;
            // Tests against "" rather than using Length, but the effect matches the other
            // handlers: a blank favorite does nothing.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( FAVORITESID[ I ] != "" ))  ) ) 
                {
                __context__.SourceCodeLine = 2134;
                // Only a FAVORITESISAUDIO value of exactly 1 takes the insert path. Every other
                // value, including 0, is treated as not directly insertable.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( FAVORITESISAUDIO[ I ] == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2135;
                    // This line differs from the other inserts. It is the player id, FAR_CMD, then
                    // "playlist insert item_id:" and the id, ending in CR LF with no trailing
                    // space.
                    MakeString( VAR_CMD, "{0} {1} playlist insert item_id:{2}\r\n", PLAYERID__DOLLAR__ , FAR_CMD , FAVORITESID [ I ]  ) ; 
                    __context__.SourceCodeLine = 2136;
                    __context__.SourceCodeLine = 2137;
                    Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                    __context__.SourceCodeLine = 2138;
                    ACTIVEPLAYLISTID  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 2139;
                    ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2142;
                    // Non-audio favorites fall through to the select handler, so pressing insert
                    // on them behaves like selecting the row. No insert line is sent from here.
                    FAVORITESLISTSELECT_FN (  __context__ , (ushort)( I )) ; 
                    } 
                
                } 
            
            
            return ; 
            
        }
        
    /// <summary>
    /// Queues a search result. SEARCHIDTYPE[I] decides which kind of insert carries SEARCHID[I]: 1
    /// for artist, 2 for album, 3 for track and 4 for genre.
    /// </summary>
    void SEARCHLISTINSERT_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString VAR_CMD;
            VAR_CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this ) ;
            
            
            __context__.SourceCodeLine = 2148;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.Length( SEARCHID[ I ] ) > 0 ) ))  ) 
                {
                __context__.SourceCodeLine = 2149;
                // ACTIVEPLAYLIST is cleared before the type is checked. A row with an id but a
                // type outside 1 to 4 still clears it, yet sends nothing.
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2150;
                __context__.SourceCodeLine = 2151;
                // For example, a row with SEARCHIDTYPE 2 and SEARCHID "7" skips this branch and
                // sends an album_id:7 insert from the next one.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( SEARCHIDTYPE[ I ] == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2152;
                    // Unlike ARTISTLISTINSERT_FN, this branch does not update ACTIVEARTISTID.
                    MakeString( VAR_CMD, "{0} playlistcontrol cmd:insert artist_id:{1} \r\n", PLAYERID__DOLLAR__ , SEARCHID [ I ]  ) ; 
                    __context__.SourceCodeLine = 2153;
                    __context__.SourceCodeLine = 2154;
                    Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 2156;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( SEARCHIDTYPE[ I ] == 2 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2157;
                        // ACTIVEALBUMID is likewise left alone for album results.
                        MakeString( VAR_CMD, "{0} playlistcontrol cmd:insert album_id:{1} \r\n", PLAYERID__DOLLAR__ , SEARCHID [ I ]  ) ; 
                        __context__.SourceCodeLine = 2158;
                        __context__.SourceCodeLine = 2159;
                        Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2161;
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( SEARCHIDTYPE[ I ] == 3 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2162;
                            // Track results are the only search type that updates active outputs.
                            // Both the id and the display text SEARCH[I] are published before the
                            // command is sent.
                            ACTIVETRACKID  .UpdateValue ( SEARCHID [ I ]  ) ; 
                            __context__.SourceCodeLine = 2163;
                            ACTIVETITLE  .UpdateValue ( SEARCH [ I ]  ) ; 
                            __context__.SourceCodeLine = 2164;
                            MakeString( VAR_CMD, "{0} playlistcontrol cmd:insert track_id:{1} \r\n", PLAYERID__DOLLAR__ , SEARCHID [ I ]  ) ; 
                            __context__.SourceCodeLine = 2165;
                            __context__.SourceCodeLine = 2166;
                            Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2168;
                            // This is the last type tested. Any other SEARCHIDTYPE value falls out
                            // of the chain without a socket write.
                            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( SEARCHIDTYPE[ I ] == 4 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 2169;
                                MakeString( VAR_CMD, "{0} playlistcontrol cmd:insert genre_id:{1} \r\n", PLAYERID__DOLLAR__ , SEARCHID [ I ]  ) ; 
                                __context__.SourceCodeLine = 2170;
                                __context__.SourceCodeLine = 2171;
                                Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                                }
                            
                            }
                        
                        }
                    
                    }
                
                } 
            
            
            return ; 
            
        }
        
    /// <summary>
    /// Starts playback at the queue position stored for row I. The value 65534 in that slot sends
    /// no command and calls NOWPLAYING_PGRESET_FN instead.
    /// </summary>
    void NOWPLAYINGPLAY_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString VAR_CMD;
            VAR_CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this ) ;
            
            
            __context__.SourceCodeLine = 2177;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( NOWPLAYINGINDEX[ I ] == 65534 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2178;
                // The sentinel branch neither cancels the wait nor sets the reset flag. Those
                // steps happen only when a real index is sent.
                NOWPLAYING_PGRESET_FN (  __context__  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 2181;
                // Cancels any pending "NP_TIMERR" wait before the queue changes. The same cancel
                // and flag pair is repeated in the remove and move handlers.
                CancelWait ( "NP_TIMERR" ) ; 
                __context__.SourceCodeLine = 2182;
                // Set to 1 on every real now-playing action, so code elsewhere can read it after
                // the command goes out.
                NOWPLAYING_RESET_ENABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2183;
                // The index is formatted as a decimal number. For example, index 3 yields
                // "playlist index 3 " after the player id, followed by CR LF.
                MakeString( VAR_CMD, "{0} playlist index {1:d} \r\n", PLAYERID__DOLLAR__ , (ushort) NOWPLAYINGINDEX [ I ]  ) ; 
                __context__.SourceCodeLine = 2184;
                __context__.SourceCodeLine = 2185;
                Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                } 
            
            
            return ; 
            
        }
        
    /// <summary>
    /// Deletes the queue entry at row I's stored index. Any index of 65534 or above is ignored.
    /// </summary>
    void NOWPLAYINGREMOVE_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString VAR_CMD;
            VAR_CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this ) ;
            
            
            __context__.SourceCodeLine = 2190;
            // Uses a less-than test, unlike the equality test in NOWPLAYINGPLAY_FN. Both 65534 and
            // 65535 are excluded, and nothing is sent for them.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( NOWPLAYINGINDEX[ I ] < 65534 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2191;
                CancelWait ( "NP_TIMERR" ) ; 
                __context__.SourceCodeLine = 2192;
                NOWPLAYING_RESET_ENABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2193;
                // Removing an entry clears ACTIVEPLAYLIST, as the inserts do. Play and move leave
                // it unchanged.
                ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2194;
                // For example, an index of 4 produces "playlist delete 4 " after the player id.
                MakeString( VAR_CMD, "{0} playlist delete {1:d} \r\n", PLAYERID__DOLLAR__ , (ushort) NOWPLAYINGINDEX [ I ]  ) ; 
                __context__.SourceCodeLine = 2195;
                __context__.SourceCodeLine = 2196;
                Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                } 
            
            
            return ; 
            
        }
        
    /// <summary>
    /// Moves the queue entry at row I's index one place toward the start by sending "playlist move"
    /// with the old and new positions.
    /// </summary>
    void NOWPLAYINGMOVEUP_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString VAR_CMD;
            VAR_CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this ) ;
            
            
            __context__.SourceCodeLine = 2201;
            // The same guard as remove, so 65534 and above never produce a move command.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( NOWPLAYINGINDEX[ I ] < 65534 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2202;
                CancelWait ( "NP_TIMERR" ) ; 
                __context__.SourceCodeLine = 2203;
                NOWPLAYING_RESET_ENABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2204;
                // The target is the index minus one, so an entry at 5 is sent as "playlist move 5
                // 4".
                MakeString( VAR_CMD, "{0} playlist move {1:d} {2:d} \r\n", PLAYERID__DOLLAR__ , (ushort) NOWPLAYINGINDEX [ I ] , (ushort) ( NOWPLAYINGINDEX[ I ] - 1 )  ) ; 
                __context__.SourceCodeLine = 2205;
                __context__.SourceCodeLine = 2206;
                Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                } 
            
            
            return ; 
            
        }
        
    /// <summary>
    /// Moves the queue entry one place toward the end, mirroring NOWPLAYINGMOVEUP_FN.
    /// </summary>
    void NOWPLAYINGMOVEDOWN_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString VAR_CMD;
            VAR_CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this ) ;
            
            
            __context__.SourceCodeLine = 2211;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( NOWPLAYINGINDEX[ I ] < 65534 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2212;
                CancelWait ( "NP_TIMERR" ) ; 
                __context__.SourceCodeLine = 2213;
                NOWPLAYING_RESET_ENABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2214;
                // The target is the index plus one, so an entry at 5 is sent as "playlist move 5
                // 6".
                MakeString( VAR_CMD, "{0} playlist move {1:d} {2:d} \r\n", PLAYERID__DOLLAR__ , (ushort) NOWPLAYINGINDEX [ I ] , (ushort) ( NOWPLAYINGINDEX[ I ] + 1 )  ) ; 
                __context__.SourceCodeLine = 2215;
                __context__.SourceCodeLine = 2216;
                Crestron.Logos.SplusLibrary.Functions.SocketSend( TCPCLIENT , VAR_CMD ) ; 
                } 
            
            
            return ; 
            
        }
        
    /// <summary>
    /// Runs a search across all categories into list level 1, which the code marks as type 8. The
    /// search text goes into the restrictor as is, without the "search:" prefix the per-category
    /// searches add.
    /// </summary>
    void SEARCH_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
        {
            
            __context__.SourceCodeLine = 2220;
            // The level stack is shifted only when level 1 is not already a type-8 list. Repeating
            // a search while its results are shown overwrites level 1 instead of stacking another
            // level.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( ! ( LISTTYPE[ 1 ] == 8 )))  ) ) 
                { 
                __context__.SourceCodeLine = 2221;
                LISTSHIFTFWD_FN (  __context__ ) ; 
                __context__.SourceCodeLine = 2222;
                // The following fields are reset only on a fresh shift. Within the same list type,
                // the previous LISTSEARCHRS, SEARCH_REQUIRESSUBMIT and level genre values stay as
                // they were.
                LISTTYPE [ 1]  = (ushort) ( 8 ) ; 
                __context__.SourceCodeLine = 2223;
                LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2224;
                SEARCH_REQUIRESSUBMIT.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2225;
                LISTACTIVEGENRE [ 1] . UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2226;
                LISTACTIVEGENREID [ 1] . UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2227;
                } 
            
            __context__.SourceCodeLine = 2229;
            // These lines run on every call, whether or not a shift happened. They clear the
            // global active genre, and LISTFIRST[1] is reset to 0 so paging restarts at the top.
            ACTIVEGENRE  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2230;
            ACTIVEGENREID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2231;
            LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2232;
            // The title uses SEARCH_IN_RAW, while the restrictor lines use SEARCH_IN. For example,
            // raw text abc gives the list name "abc" in quotes followed by " anywhere".
            MakeString( LISTNAME [ 1], "\"{0}\" anywhere", SEARCH_IN_RAW ) ; 
            __context__.SourceCodeLine = 2233;
            // The search text is stored both in RESTRICTORSEARCH and in level 1's restrictor. This
            // keeps the level's copy in step with the global one.
            RESTRICTORSEARCH  .UpdateValue ( SEARCH_IN  ) ; 
            __context__.SourceCodeLine = 2234;
            LISTRESTRICTOR [ 1] . UpdateValue ( SEARCH_IN ) ; 
            __context__.SourceCodeLine = 2235;
            // FIRSTSEARCH is cleared just before SEARCHREFRESH_FN is called, so the refresh starts
            // from a zeroed counter.
            FIRSTSEARCH = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2236;
            SEARCHREFRESH_FN (  __context__ ) ; 
            __context__.SourceCodeLine = 2237;
            // The list name is published after the refresh call, so the name output changes only
            // once the refresh has been started.
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
            
            
            return ; 
            
        }
        
    /// <summary>
    /// Searches genres into list level 1, which the code marks as type 1. It follows the same steps
    /// as SEARCH_FN, but uses a "search:" restrictor and calls GENRESREFRESH_FN.
    /// </summary>
    void SEARCH_GENRES_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
        {
            
            __context__.SourceCodeLine = 2240;
            // As in SEARCH_FN, an existing type-1 level is reused, so repeating a genre search
            // replaces its results in place.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( ! ( LISTTYPE[ 1 ] == 1 )))  ) ) 
                { 
                __context__.SourceCodeLine = 2241;
                LISTSHIFTFWD_FN (  __context__ ) ; 
                __context__.SourceCodeLine = 2242;
                LISTTYPE [ 1]  = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2243;
                LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2244;
                SEARCH_REQUIRESSUBMIT.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2245;
                LISTACTIVEGENRE [ 1] . UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2246;
                LISTACTIVEGENREID [ 1] . UpdateValue ( ""  ) ; 
                } 
            
            __context__.SourceCodeLine = 2248;
            ACTIVEGENRE  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2249;
            ACTIVEGENREID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2250;
            LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2251;
            // For example, raw text rock gives the name "rock" in quotes followed by " in Genres".
            MakeString( LISTNAME [ 1], "\"{0}\" in Genres", SEARCH_IN_RAW ) ; 
            __context__.SourceCodeLine = 2252;
            // The restrictor is "search:" followed by SEARCH_IN, such as "search:rock". It is kept
            // in RESTRICTORGENRES and copied to level 1.
            MakeString( RESTRICTORGENRES, "search:{0}", SEARCH_IN ) ; 
            __context__.SourceCodeLine = 2253;
            LISTRESTRICTOR [ 1] . UpdateValue ( RESTRICTORGENRES ) ; 
            __context__.SourceCodeLine = 2254;
            // FIRSTGENRE is reset so GENRESREFRESH_FN begins from its starting state.
            FIRSTGENRE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2255;
            GENRESREFRESH_FN (  __context__ ) ; 
            __context__.SourceCodeLine = 2256;
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
            
            
            return ; 
            
        }
        
    /// <summary>
    /// Searches artists into list level 1, which the code marks as type 2. It uses
    /// RESTRICTORARTISTS, FIRSTARTIST and ARTISTSREFRESH_FN in the places the genre search uses its
    /// own fields.
    /// </summary>
    void SEARCH_ARTISTS_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
        {
            
            __context__.SourceCodeLine = 2259;
            // Reuses level 1 when it already holds an artist list. Otherwise it shifts first and
            // resets that level's search fields.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( ! ( LISTTYPE[ 1 ] == 2 )))  ) ) 
                { 
                __context__.SourceCodeLine = 2260;
                LISTSHIFTFWD_FN (  __context__ ) ; 
                __context__.SourceCodeLine = 2261;
                LISTTYPE [ 1]  = (ushort) ( 2 ) ; 
                __context__.SourceCodeLine = 2262;
                LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2263;
                SEARCH_REQUIRESSUBMIT.Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2264;
                LISTACTIVEGENRE [ 1] . UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2265;
                LISTACTIVEGENREID [ 1] . UpdateValue ( ""  ) ; 
                } 
            
            __context__.SourceCodeLine = 2267;
            ACTIVEGENRE  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2268;
            ACTIVEGENREID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2269;
            LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2270;
            MakeString( LISTNAME [ 1], "\"{0}\" in Artists", SEARCH_IN_RAW ) ; 
            __context__.SourceCodeLine = 2271;
            // For example, a SEARCH_IN of beat produces the restrictor "search:beat".
            MakeString( RESTRICTORARTISTS, "search:{0}", SEARCH_IN ) ; 
            __context__.SourceCodeLine = 2272;
            LISTRESTRICTOR [ 1] . UpdateValue ( RESTRICTORARTISTS ) ; 
            __context__.SourceCodeLine = 2273;
            FIRSTARTIST = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2274;
            ARTISTSREFRESH_FN (  __context__ ) ; 
            __context__.SourceCodeLine = 2275;
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
            
            
            return ; 
            
        }
        
    /// <summary>
    /// Searches albums into list level 1, which the code marks as type 3. It uses RESTRICTORALBUMS,
    /// FIRSTALBUM and ALBUMSREFRESH_FN.
    /// </summary>
    void SEARCH_ALBUMS_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
        {
            
            __context__.SourceCodeLine = 2278;
            // Here the level genre fields are cleared before the search flags, but all four are
            // still reset together only on a shift.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( ! ( LISTTYPE[ 1 ] == 3 )))  ) ) 
                { 
                __context__.SourceCodeLine = 2279;
                LISTSHIFTFWD_FN (  __context__ ) ; 
                __context__.SourceCodeLine = 2280;
                LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
                __context__.SourceCodeLine = 2281;
                LISTACTIVEGENRE [ 1] . UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2282;
                LISTACTIVEGENREID [ 1] . UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2283;
                LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2284;
                SEARCH_REQUIRESSUBMIT.Value = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 2286;
            ACTIVEGENRE  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2287;
            ACTIVEGENREID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2288;
            LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2289;
            MakeString( LISTNAME [ 1], "\"{0}\" in Albums", SEARCH_IN_RAW ) ; 
            __context__.SourceCodeLine = 2290;
            MakeString( RESTRICTORALBUMS, "search:{0}", SEARCH_IN ) ; 
            __context__.SourceCodeLine = 2291;
            LISTRESTRICTOR [ 1] . UpdateValue ( RESTRICTORALBUMS ) ; 
            __context__.SourceCodeLine = 2292;
            FIRSTALBUM = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2293;
            ALBUMSREFRESH_FN (  __context__ ) ; 
            __context__.SourceCodeLine = 2294;
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
            
            
            return ; 
            
        }
        
    /// <summary>
    /// Searches tracks into list level 1, which the code marks as type 4. The restrictor also
    /// carries a tags field chosen by USECOVERID.
    /// </summary>
    void SEARCH_TITLES_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
        {
            
            __context__.SourceCodeLine = 2297;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( ! ( LISTTYPE[ 1 ] == 4 )))  ) ) 
                { 
                __context__.SourceCodeLine = 2298;
                LISTSHIFTFWD_FN (  __context__ ) ; 
                __context__.SourceCodeLine = 2299;
                LISTTYPE [ 1]  = (ushort) ( 4 ) ; 
                __context__.SourceCodeLine = 2300;
                LISTACTIVEGENRE [ 1] . UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2301;
                LISTACTIVEGENREID [ 1] . UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2302;
                LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2303;
                SEARCH_REQUIRESSUBMIT.Value = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 2305;
            ACTIVEGENRE  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2306;
            ACTIVEGENREID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2307;
            LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2308;
            MakeString( LISTNAME [ 1], "\"{0}\" in Titles", SEARCH_IN_RAW ) ; 
            __context__.SourceCodeLine = 2309;
            // Only a USECOVERID value of exactly 1 selects "tags:tec". Any other value uses
            // "tags:te", so the two restrictors differ only by the final c.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( USECOVERID.Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2310;
                MakeString( RESTRICTORTITLES, "search:{0} tags:tec", SEARCH_IN ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 2313;
                MakeString( RESTRICTORTITLES, "search:{0} tags:te", SEARCH_IN ) ; 
                } 
            
            __context__.SourceCodeLine = 2315;
            // Whichever tags variant was built is copied to level 1 before FIRSTTITLE is reset and
            // TITLESREFRESH_FN is called.
            LISTRESTRICTOR [ 1] . UpdateValue ( RESTRICTORTITLES ) ; 
            __context__.SourceCodeLine = 2316;
            FIRSTTITLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2317;
            TITLESREFRESH_FN (  __context__ ) ; 
            __context__.SourceCodeLine = 2318;
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
            
            
            return ; 
            
        }
        
    }
}
