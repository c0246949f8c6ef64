/*
 * Starts searches in the player's playlists, radios and favorites lists. It also converts text
 * between display and request forms: decoding percent escapes, escaping colons in player IDs and
 * spaces in search terms, and formatting elapsed seconds. The three search methods share slot 1 of
 * the list arrays (LISTTYPE, LISTSEARCHRS, LISTRESTRICTOR and the genre fields). Each may call
 * LISTSHIFTFWD_FN before rewriting slot 1, then builds a restrictor from SEARCH_IN, zeroes a
 * first-item counter and calls a refresh method. SEARCH_RADIOS_FN marks slot 1 as needing a
 * submit, which lets a later SEARCH_FAVORITES_FN reuse that slot instead of shifting again.
 * PARSE_TIME writes CURRENTSONGTIME and OUTTIMEBAR; the other helpers only return strings.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Runs a playlist search for SEARCH_IN. It rewrites list slot 1 as a type-5 list and asks
        /// PLAYLISTSREFRESH_FN to fetch from the first item.
        /// </summary>
        private void SEARCH_PLAYLISTS_FN (  SplusExecutionContext __context__ )
        
            { 
            __context__.SourceCodeLine = 2321;
            // A new list level is opened only when slot 1 is not already a type-5 list. Repeating
            // the search while one is shown just replaces its restrictor and name and refreshes in
            // place.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE [ 1 ] != 5 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2322;
                // LISTSHIFTFWD_FN runs before any slot-1 field is written, so it still sees the
                // values of the list being left.
                LISTSHIFTFWD_FN (  __context__  ) ; 
                __context__.SourceCodeLine = 2323;
                LISTTYPE [ 1 ]  = (ushort) ( 5 ) ; 
                __context__.SourceCodeLine = 2324;
                LISTACTIVEGENRE [ 1] . UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2325;
                LISTACTIVEGENREID [ 1] . UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2326;
                // A playlist search is marked as not needing a submit, in contrast to the radio
                // and favorites searches, which set both flags to 1.
                LISTSEARCHRS [ 1 ]  = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2327;
                SEARCH_REQUIRESSUBMIT . Value = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 2329;
            // These steps run on every call, new level or not, so a repeated search also starts
            // again from the first item with no active genre.
            ACTIVEGENRE  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2330;
            ACTIVEGENREID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2331;
            LISTFIRST [ 1 ]  = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2332;
            // The display name uses SEARCH_IN_RAW while the query below uses SEARCH_IN. For
            // example, a raw term jazz gives the name "jazz" in Playlists, with the quotes.
            MakeString ( LISTNAME [ 1] , "\"{0}\" in Playlists", SEARCH_IN_RAW ) ; 
            __context__.SourceCodeLine = 2333;
            // With SEARCH_IN equal to rock, the restrictor becomes search:rock. It is stored in
            // the slot so it stays with this list level.
            MakeString ( RESTRICTORPLAYLISTS , "search:{0}", SEARCH_IN ) ; 
            __context__.SourceCodeLine = 2334;
            LISTRESTRICTOR [ 1] . UpdateValue ( RESTRICTORPLAYLISTS  ) ; 
            __context__.SourceCodeLine = 2335;
            // FIRSTPLAYLIST is zeroed before the refresh so the fetch starts at the top instead of
            // at an offset from the previous list.
            FIRSTPLAYLIST = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2336;
            PLAYLISTSREFRESH_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 2337;
            // The LISTNAME$ output is updated only after the refresh call returns.
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1 ]  ) ; 
            
            }
            
        /// <summary>
        /// Starts a radio search as a type-10 list. It shifts unconditionally, so every call opens
        /// a new list level.
        /// </summary>
        private void SEARCH_RADIOS_FN (  SplusExecutionContext __context__ )
        
            { 
            __context__.SourceCodeLine = 2340;
            LISTSHIFTFWD_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 2341;
            LISTTYPE [ 1 ]  = (ushort) ( 10 ) ; 
            __context__.SourceCodeLine = 2342;
            LISTACTIVEGENRE [ 1] . UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2343;
            LISTACTIVEGENREID [ 1] . UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2344;
            // LISTSEARCHRS[1] = 1 is what later makes SEARCH_FAVORITES_FN skip its own shift and
            // reuse this slot.
            LISTSEARCHRS [ 1 ]  = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2345;
            SEARCH_REQUIRESSUBMIT . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2346;
            ACTIVEGENRE  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2347;
            ACTIVEGENREID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2348;
            LISTFIRST [ 1 ]  = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2349;
            // FAR_CMD and FAR_PARSE are set only here, not in SEARCH_FAVORITES_FN, which keeps
            // whatever values are already set.
            FAR_CMD  .UpdateValue ( "search"  ) ; 
            __context__.SourceCodeLine = 2350;
            FAR_PARSE  .UpdateValue ( "search items "  ) ; 
            __context__.SourceCodeLine = 2351;
            // Unlike the favorites search, this restrictor carries no item_id part, only search:
            // followed by SEARCH_IN.
            RESTRICTORFAVORITES  .UpdateValue ( "search:" + SEARCH_IN  ) ; 
            __context__.SourceCodeLine = 2352;
            LISTRESTRICTOR [ 1] . UpdateValue ( RESTRICTORFAVORITES  ) ; 
            __context__.SourceCodeLine = 2353;
            // FIRSTFAVORITES is zeroed before FAVORITESREFRESH_FN, for the same reason as
            // FIRSTPLAYLIST in the playlist search.
            FIRSTFAVORITES = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2354;
            FAVORITESREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Searches within the favorites item named by ACTIVEFAR_ID. It uses the same type-10 slot
        /// layout and refresh as the radio search.
        /// </summary>
        private void SEARCH_FAVORITES_FN (  SplusExecutionContext __context__ )
        
            { 
            __context__.SourceCodeLine = 2357;
            // A new level opens only when slot 1 is not already a search that needs a submit.
            // After SEARCH_RADIOS_FN, or a previous call of this method, only the restrictor is
            // rebuilt. ACTIVEGENREID is not cleared on this path.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTSEARCHRS [ 1 ] == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2358;
                LISTSHIFTFWD_FN (  __context__  ) ; 
                __context__.SourceCodeLine = 2359;
                LISTTYPE [ 1 ]  = (ushort) ( 10 ) ; 
                __context__.SourceCodeLine = 2360;
                LISTACTIVEGENRE [ 1] . UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2361;
                LISTACTIVEGENREID [ 1] . UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2362;
                LISTSEARCHRS [ 1 ]  = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2363;
                SEARCH_REQUIRESSUBMIT . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2364;
                ACTIVEGENRE  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 2365;
                LISTFIRST [ 1 ]  = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 2367;
            // With ACTIVEFAR_ID 7 and SEARCH_IN rock, this gives item_id:7 search:rock. It runs on
            // every call, whether or not a new level was opened.
            MakeString ( RESTRICTORFAVORITES , "item_id:{0} search:{1}", ACTIVEFAR_ID , SEARCH_IN ) ; 
            __context__.SourceCodeLine = 2368;
            LISTRESTRICTOR [ 1] . UpdateValue ( RESTRICTORFAVORITES  ) ; 
            __context__.SourceCodeLine = 2369;
            FIRSTFAVORITES = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2370;
            FAVORITESREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Decodes percent escapes in PARSE$ into one-byte characters and returns the result, up to
        /// 2048 characters. Plain ASCII escapes map directly. A two-byte sequence led by C2 or C3
        /// becomes one character. Any other escape becomes a question mark. Decoded text is built
        /// in TEMP1$ while PARSE$ is consumed from the front with Remove.
        /// </summary>
        private CrestronString PARSEPERCENT ( SplusExecutionContext __context__, CrestronString PARSE__DOLLAR__ ) 
            { 
            ushort PPOS = 0;
            ushort NUM = 0;
            ushort CHNUM = 0;
            CrestronString TEMP1__DOLLAR__;
            CrestronString TEMP__DOLLAR__;
            TEMP1__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2048, this );
            TEMP__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
            
            
            __context__.SourceCodeLine = 2375;
            // The escapes are cut from a copy, so the caller's raw text (PLAYLISTRAW, PLAYERSID_RAW) is kept.
            PARSE__DOLLAR__ = PARSE__DOLLAR__ + "" ;
            // PPOS is a 1-based scan position within what is left of PARSE$.
            PPOS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2376;
            TEMP1__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 2377;
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PPOS <= Functions.Length( PARSE__DOLLAR__ )))  ) ) 
                { 
                __context__.SourceCodeLine = 2378;
                // Byte reads the character code at PPOS, and 37 is the code of the percent sign.
                NUM = (ushort) ( Byte( PARSE__DOLLAR__ , (int)( PPOS ) ) ) ; 
                __context__.SourceCodeLine = 2379;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NUM == 37 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2380;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PPOS > 1 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 2381;
                        // Text before the escape moves to the output, so PARSE$ then starts with
                        // the percent sign. At PPOS 1 there is nothing to move.
                        TEMP1__DOLLAR__  .UpdateValue ( TEMP1__DOLLAR__ + Functions.Remove ( (PPOS - 1), PARSE__DOLLAR__ )  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 2383;
                    // The two characters after the percent sign are read as hex. This happens
                    // before any length check, so on a short tail the value may come from fewer
                    // than two digits.
                    CHNUM = (ushort) ( Functions.HextoI( Functions.Mid( PARSE__DOLLAR__ , (int)( 2 ) , (int)( 2 ) ) ) ) ; 
                    __context__.SourceCodeLine = 2384;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CHNUM < 128 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2385;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( PARSE__DOLLAR__ ) > 2 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2386;
                            // For example, %20 adds a space, and Remove then drops those three
                            // characters from PARSE$.
                            TEMP1__DOLLAR__  .UpdateValue ( TEMP1__DOLLAR__ + Functions.Chr (  (int) ( CHNUM ) )  ) ; 
                            __context__.SourceCodeLine = 2387;
                            TEMP__DOLLAR__  .UpdateValue ( Functions.Remove ( 3, PARSE__DOLLAR__ )  ) ; 
                            __context__.SourceCodeLine = 2388;
                            // PPOS returns to 1 because PARSE$ has shrunk and now starts just
                            // after the consumed escape.
                            PPOS = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 2391;
                            break ; 
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2394;
                        // 194 is hex C2. The escape pair must then be six characters, as in
                        // %C2%A9, and the second byte is kept as is, giving character 169.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CHNUM == 194 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2395;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( PARSE__DOLLAR__ ) > 5 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 2396;
                                TEMP1__DOLLAR__  .UpdateValue ( TEMP1__DOLLAR__ + Functions.Chr (  (int) ( Functions.HextoI( Functions.Mid( PARSE__DOLLAR__ , (int)( 5 ) , (int)( 2 ) ) ) )  )  ) ; 
                                __context__.SourceCodeLine = 2397;
                                TEMP__DOLLAR__  .UpdateValue ( Functions.Remove ( 6, PARSE__DOLLAR__ )  ) ; 
                                __context__.SourceCodeLine = 2398;
                                PPOS = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 2401;
                                break ; 
                                } 
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2404;
                            // 195 is hex C3, and 64 is added to the second byte. For example,
                            // %C3%A9 gives A9 plus 40, which is 233 (decimal).
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CHNUM == 195 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 2405;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( PARSE__DOLLAR__ ) > 5 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 2406;
                                    TEMP1__DOLLAR__  .UpdateValue ( TEMP1__DOLLAR__ + Functions.Chr (  (int) ( Functions.HextoI( Functions.Mid( PARSE__DOLLAR__ , (int)( 5 ) , (int)( 2 ) ) ) + 64 )  )  ) ; 
                                    __context__.SourceCodeLine = 2407;
                                    TEMP__DOLLAR__  .UpdateValue ( Functions.Remove ( 6, PARSE__DOLLAR__ )  ) ; 
                                    __context__.SourceCodeLine = 2408;
                                    PPOS = (ushort) ( 1 ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 2411;
                                    break ; 
                                    } 
                                
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 2415;
                                // Every other code of 128 or more gives one question mark per
                                // three-character escape. %E2%80%99 is consumed as E2, 80 and 99
                                // in turn, giving three question marks.
                                TEMP1__DOLLAR__  .UpdateValue ( TEMP1__DOLLAR__ + "?"  ) ; 
                                __context__.SourceCodeLine = 2416;
                                TEMP__DOLLAR__  .UpdateValue ( Functions.Remove ( 3, PARSE__DOLLAR__ )  ) ; 
                                __context__.SourceCodeLine = 2417;
                                PPOS = (ushort) ( 1 ) ; 
                                } 
                            
                            }
                        
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2421;
                    // A non-percent character is only stepped over here. It is moved to the output
                    // later, either with the text before the next escape or at the end.
                    PPOS = (ushort) ( (PPOS + 1) ) ; 
                    } 
                
                __context__.SourceCodeLine = 2377;
                }
            
            __context__.SourceCodeLine = 2424;
            // Whatever is left, including plain text after the last escape or a cut-off escape
            // after a break, is appended as is.
            TEMP1__DOLLAR__  .UpdateValue ( TEMP1__DOLLAR__ + PARSE__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 2425;
            return ( TEMP1__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Returns PLAYERID with every colon replaced by %3A. For example, ab:cd becomes ab%3Acd,
        /// and an ID with no colon comes back unchanged. Each colon adds two characters, and the
        /// result is held in a 32-character string.
        /// </summary>
        private CrestronString FORMATPLAYERID ( SplusExecutionContext __context__, CrestronString PLAYERID ) 
            { 
            ushort ICOMMA = 0;
            CrestronString TEMP__DOLLAR__;
            CrestronString TEMP3__DOLLAR__;
            CrestronString TEMP2__DOLLAR__;
            TEMP__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 32, this );
            TEMP3__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            TEMP2__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
            
            
            __context__.SourceCodeLine = 2430;
            TEMP__DOLLAR__  .UpdateValue ( PLAYERID  ) ; 
            __context__.SourceCodeLine = 2431;
            // The loop ends because the inserted %3A contains no colon, so each pass leaves one
            // fewer colon to find.
            while ( Functions.TestForTrue  ( ( Functions.Find( ":" , TEMP__DOLLAR__ ))  ) ) 
                { 
                __context__.SourceCodeLine = 2432;
                ICOMMA = (ushort) ( Functions.Find( ":" , TEMP__DOLLAR__ ) ) ; 
                __context__.SourceCodeLine = 2433;
                // Remove takes the text before the colon off TEMP$, then the next Remove takes the
                // colon itself, leaving TEMP$ holding only the rest.
                TEMP2__DOLLAR__  .UpdateValue ( Functions.Remove ( (ICOMMA - 1), TEMP__DOLLAR__ )  ) ; 
                __context__.SourceCodeLine = 2434;
                TEMP3__DOLLAR__  .UpdateValue ( Functions.Remove ( 1, TEMP__DOLLAR__ )  ) ; 
                __context__.SourceCodeLine = 2435;
                TEMP__DOLLAR__  .UpdateValue ( TEMP2__DOLLAR__ + "%3A" + TEMP__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 2431;
                }
            
            __context__.SourceCodeLine = 2437;
            return ( TEMP__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Returns INPUT with every space replaced by %20, up to 1024 characters. Other characters
        /// are not escaped. For example, red hot becomes red%20hot.
        /// </summary>
        private CrestronString FORMATSEARCH ( SplusExecutionContext __context__, CrestronString INPUT ) 
            { 
            ushort PPOS = 0;
            CrestronString TEMP__DOLLAR__;
            CrestronString TEMP1__DOLLAR__;
            CrestronString TEMP2__DOLLAR__;
            TEMP__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            TEMP1__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 4, this );
            TEMP2__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 2442;
            // Without a space the input is copied straight through. With spaces, the loop below
            // works the same way as the colon loop in FORMATPLAYERID.
            if ( Functions.TestForTrue  ( ( Functions.Find( " " , INPUT ))  ) ) 
                { 
                TEMP__DOLLAR__  .UpdateValue ( INPUT  ) ; 
                __context__.SourceCodeLine = 2443;
                while ( Functions.TestForTrue  ( ( Functions.Find( " " , TEMP__DOLLAR__ ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2444;
                    PPOS = (ushort) ( Functions.Find( " " , TEMP__DOLLAR__ ) ) ; 
                    __context__.SourceCodeLine = 2445;
                    TEMP2__DOLLAR__  .UpdateValue ( Functions.Remove ( (PPOS - 1), TEMP__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 2446;
                    TEMP1__DOLLAR__  .UpdateValue ( Functions.Remove ( 1, TEMP__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 2447;
                    // %20 contains no space, so the loop ends once every original space has been
                    // replaced.
                    TEMP__DOLLAR__  .UpdateValue ( TEMP2__DOLLAR__ + "%20" + TEMP__DOLLAR__  ) ; 
                    __context__.SourceCodeLine = 2443;
                    }
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 2451;
                TEMP__DOLLAR__  .UpdateValue ( INPUT  ) ; 
                } 
            
            __context__.SourceCodeLine = 2453;
            return ( TEMP__DOLLAR__ ) ; 
            
            }
            
        /// <summary>
        /// Formats INTIME, a count of seconds, into CURRENTSONGTIME and sets OUTTIMEBAR to the
        /// elapsed share of CTDURATION_SEC on a 0 to 65535 scale.
        /// </summary>
        private void PARSE_TIME (  SplusExecutionContext __context__, ushort INTIME ) 
            { 
            ushort XHOURS = 0;
            ushort XMINUTES = 0;
            ushort XSECONDS = 0;
            ushort INTMR = 0;
            
            
            __context__.SourceCodeLine = 2460;
            INTMR = (ushort) ( INTIME ) ; 
            __context__.SourceCodeLine = 2461;
            // For example, 125 seconds gives 2 minutes and 5 seconds, shown as 2:05 because the
            // seconds are zero-padded to two digits.
            XMINUTES = (ushort) ( (INTMR / 60) ) ; 
            __context__.SourceCodeLine = 2462;
            XSECONDS = (ushort) ( (INTMR - (XMINUTES * 60)) ) ; 
            __context__.SourceCodeLine = 2463;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( XMINUTES < 60 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2464;
                MakeString ( CURRENTSONGTIME , "{0:d}:{1:d2}", XMINUTES, XSECONDS ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 2467;
                // From 60 minutes up, hours are split off. For example, 3725 seconds gives 62
                // minutes, then 1 hour and 2 minutes, shown as 1:02:05.
                XHOURS = (ushort) ( (XMINUTES / 60) ) ; 
                __context__.SourceCodeLine = 2468;
                XMINUTES = (ushort) ( (XMINUTES - (XHOURS * 60)) ) ; 
                __context__.SourceCodeLine = 2469;
                MakeString ( CURRENTSONGTIME , "{0:d}:{1:d2}:{2:d2}", XHOURS, XMINUTES, XSECONDS ) ; 
                } 
            
            __context__.SourceCodeLine = 2471;
            // The bar is scaled only when both the duration and the elapsed time are above zero.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CTDURATION_SEC > 0 ))  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( INTMR > 0 ))  )) )) ) 
                { 
                __context__.SourceCodeLine = 2478;
                // For example, 90 seconds into a 180-second track gives 65535 times 90, divided by
                // 180, which is 32767, about half the bar.
                OUTTIMEBAR . Value = (ushort) ( ((65535 * INTMR) / CTDURATION_SEC) ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 2480;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( INTMR == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2481;
                    OUTTIMEBAR . Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2484;
                    // With elapsed time but no positive duration, the bar is set to mid-scale,
                    // 32767; zero elapsed time always gives an empty bar.
                    OUTTIMEBAR . Value = (ushort) ( 32767 ) ; 
                    } 
                
                }
            
            }
            
    }
}
