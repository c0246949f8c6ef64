/*
 * Runs once as the module's main thread. It seeds the player-specific match strings and default
 * browse settings, builds cover and icon URLs from the server address and the configured image
 * sizes, and fills the home menu from the HOMEITEM codes. It then waits for system initialization
 * before resetting the home page. After that it loops forever, taking one CR LF-terminated line at
 * a time from the TCP client's receive buffer and handing it to a parser. The parser is chosen by
 * searching the line's first 64 characters for a command keyword, and the order of those tests
 * matters because several keywords contain others. The match strings, restrictors, counters and
 * first-page flags set here are shared fields that the parsers and handlers read, so this setup
 * finishes before any line is dispatched.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
    {
        /// <summary>
        /// Thread entry point. The receive loop below has no exit condition, so control reaches the
        /// return only after an exception has gone through the catch and finally handlers; the
        /// object passed in is returned unchanged.
        /// </summary>
        public override Object FunctionMain(object __obj__)
        {
            // Home menu loop counter. It is a ushort, so it wraps to 0 after 65535, and that fails
            // the loop's lower-bound test and ends the loop.
            ushort HOMEINDEX = 0;
            // Holds the HOMEITEM code for the current slot as an int, so each branch of the
            // if/else chain compares a plain number rather than re-reading the input.
            int TEMPLISTHOMEITEM = 0;
            // Holds one gathered line at a time, delimiter included, with room for 16384
            // characters. It is overwritten on every pass, and for time replies it is also trimmed
            // in place before parsing.
            CrestronString RESPONSE = new CrestronString( CrestronStringEncoding.eEncodingAscii, 16384, this);
            // Holds only the first 64 characters of the line. Every routing keyword is searched
            // here rather than in the whole reply, so a keyword that appears inside item data
            // further along a long listing cannot change which parser runs.
            CrestronString RESPONSEHEAD = new CrestronString( CrestronStringEncoding.eEncodingAscii, 64, this);
            // Receives the "address:port" text that every URL below is built from. For example, an
            // address of "server" and port 9000 give "server:9000".
            CrestronString SERVERHOST = new CrestronString( CrestronStringEncoding.eEncodingAscii, 32, this);

            try
            {
            // Starts the S+ main-function context. The SourceCodeLine values assigned throughout
            // only record which source step is running, for error reporting, and do not affect the
            // logic.
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 6285;
                // Starts with the default player id, so the match strings below and
                // CURRENTPLAYERID at the end all refer to the same player.
                PLAYERID__DOLLAR__  .UpdateValue ( PLAYERID__DOLLAR___DEFAULT  )  ; 
                __context__.SourceCodeLine = 6286;
                // Slot 0 of PLAYERSID_RAW takes FORMATPLAYERID's form of the default id. The three
                // match strings that follow are built from this slot, so it must be filled first.
                PLAYERSID_RAW [ 0 ]  .UpdateValue ( FORMATPLAYERID (  __context__ , PLAYERID__DOLLAR___DEFAULT)  ) ; 
                __context__.SourceCodeLine = 6287;
                // Status match string: the formatted id followed by " status - 1". For an id shown
                // as "X", this is "X status - 1", which also contains the now-playing string "X
                // status ". That is why the loop tests this string first.
                STATUSFIND__DOLLAR__  .UpdateValue ( "" + PLAYERSID_RAW [ 0 ] + " status - 1"  )  ; 
                __context__.SourceCodeLine = 6288;
                // Now-playing match string: the formatted id followed by " status ". Any status
                // line for this player matches it, so it is tested only after the more specific
                // status string has failed.
                NOWPLAYINGFIND__DOLLAR__  .UpdateValue ( "" + PLAYERSID_RAW [ 0 ] + " status "  )  ; 
                __context__.SourceCodeLine = 6289;
                // Time match string, kept as a shared field. The dispatch loop below tests the
                // literal " time" instead of this field.
                TIMEFIND__DOLLAR__  .UpdateValue ( "" + PLAYERSID_RAW [ 0 ] + " time "  )  ; 
                __context__.SourceCodeLine = 6290;
                // Keyword for the favorites listing reply. In the loop it is tested after
                // "favorites add", so add confirmations never reach PARSE_FAR.
                FAR_PARSE  .UpdateValue ( "favorites items "  )  ; 
                __context__.SourceCodeLine = 6291;
                // Any nonzero SUPPRESSSHOWBRIEFLYPAUSE stores the token text. Zero stores an empty
                // string, so text later built from this field gains nothing.
                if ( Functions.TestForTrue  ( ( SUPPRESSSHOWBRIEFLYPAUSE  .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 6292;
                    SUPPRESSSHOWBRIEFLY  .UpdateValue ( "suppressShowBriefly"  )  ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 6295;
                    SUPPRESSSHOWBRIEFLY  .UpdateValue ( ""  )  ; 
                    } 
                
                __context__.SourceCodeLine = 6297;
                // All five PROGIN flags start at 0 before any reply is parsed. The parsers that
                // read and set them therefore begin from a known state.
                PROGINTIMEBAR = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6298;
                PROGINPAGELIST = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6299;
                PROGINPAGENOWPLAYING = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6300;
                PROGINPAGEPLAYERS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6301;
                PROGINTRACKSTAT = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6303;
                // Both incoming counters start at 0 for the same reason.
                INCOUNT = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6304;
                INCOUNTNP = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6306;
                // Clears the first-page flag of each of the nine list kinds, from genres through
                // players, before any listing reply arrives.
                FIRSTGENRE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6307;
                FIRSTARTIST = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6308;
                FIRSTALBUM = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6309;
                FIRSTTITLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6310;
                FIRSTPLAYLIST = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6311;
                FIRSTNOWPLAYING = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6312;
                FIRSTDYNAMIC = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6313;
                FIRSTFAVORITES = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6314;
                FIRSTPLAYERS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 6315;
                // Clears the active playlist and every browse restrictor except titles, which
                // always gets a tag string just below.
                ACTIVEPLAYLIST  .UpdateValue ( ""  )  ; 
                __context__.SourceCodeLine = 6316;
                RESTRICTORGENRES  .UpdateValue ( ""  )  ; 
                __context__.SourceCodeLine = 6317;
                RESTRICTORARTISTS  .UpdateValue ( ""  )  ; 
                __context__.SourceCodeLine = 6318;
                RESTRICTORALBUMS  .UpdateValue ( ""  )  ; 
                __context__.SourceCodeLine = 6319;
                // Only a USECOVERID value of exactly 1 adds the extra "c" letter. A value of 2, or
                // any other nonzero value, falls through to "tags:te".
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( USECOVERID.Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 6320;
                    RESTRICTORTITLES  .UpdateValue ( "tags:tec"  )  ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 6323;
                    RESTRICTORTITLES  .UpdateValue ( "tags:te"  )  ; 
                    } 
                
                __context__.SourceCodeLine = 6325;
                RESTRICTORPLAYLISTS  .UpdateValue ( ""  )  ; 
                __context__.SourceCodeLine = 6326;
                RESTRICTORFAVORITES  .UpdateValue ( ""  )  ; 
                __context__.SourceCodeLine = 6327;
                ACTIVEFAR_ID  .UpdateValue ( ""  )  ; 
                __context__.SourceCodeLine = 6328;
                // SetArray writes the value into every element, so all search and type slots start
                // at 0.
                Functions.SetArray ( ref LISTSEARCHRS , (ushort) ( 0 ) ) ; 
                __context__.SourceCodeLine = 6329;
                Functions.SetArray ( ref LISTTYPE , (ushort) ( 0 ) ) ; 
                __context__.SourceCodeLine = 6330;
                // Every LISTNAME slot starts as "Home", and every LISTRESTRICTOR slot starts
                // empty.
                Functions.SetArray ( LISTNAME , "Home" ) ; 
                __context__.SourceCodeLine = 6331;
                Functions.SetArray ( LISTRESTRICTOR , "" ) ; 
                __context__.SourceCodeLine = 6332;
                // Starts with now-playing reset enabled (1).
                NOWPLAYING_RESET_ENABLE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 6334;
                // "{1:d}" formats the port as a decimal number. This string must exist before any
                // of the URL builders below run.
                MakeString ( SERVERHOST , "{0}:{1:d}", SERVERIPADDR__DOLLAR__ , SERVERHTTPPORT  .Value) ; 
                __context__.SourceCodeLine = 6335;
                MakeString ( COVERURL_BASE_MUSIC , "http://{0}/music/", SERVERHOST ) ; 
                __context__.SourceCodeLine = 6337;
                MakeString ( COVERFLOWURL_BLANK , "http://{0}/html/images/blank_{1:d}x{2:d}.png", SERVERHOST , COVERFLOWSIZE  .Value, COVERFLOWSIZE  .Value) ; 
                __context__.SourceCodeLine = 6338;
                MakeString ( COVERFLOWURL_MISSING , "{0}0/cover_{1:d}x{2:d}.png", COVERURL_BASE_MUSIC , COVERFLOWSIZE  .Value, COVERFLOWSIZE  .Value) ; 
                __context__.SourceCodeLine = 6340;
                // The same blank and missing pair as above, sized by LISTCOVERSIZE for list rows.
                MakeString ( LISTCOVERURL_BLANK , "http://{0}/html/images/blank_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                __context__.SourceCodeLine = 6341;
                MakeString ( LISTCOVERURL_MISSING , "{0}0/cover_{1:d}x{2:d}.png", COVERURL_BASE_MUSIC , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                __context__.SourceCodeLine = 6343;
                // Now playing gets only a blank URL; no missing-cover variant is built for it
                // here.
                MakeString ( NOWPLAYINGCOVERURL_BLANK , "http://{0}/html/images/blank_{1:d}x{2:d}.png", SERVERHOST , NOWPLAYINGCOVERSIZE  .Value, NOWPLAYINGCOVERSIZE  .Value) ; 
                __context__.SourceCodeLine = 6345;
                
                {
                // Loops over home slots 1 through TOTALHOME. Slot 0 of the home arrays is never
                // written by this loop.
                int __FN_FORSTART_VAL__1 = (int) ( 1 ) ;
                // TOTALHOME is read once, before the first pass, so the slot count is fixed for
                // the whole loop. A value of 0 makes the condition fail at once, and no slot is
                // filled.
                int __FN_FOREND_VAL__1 = (int)TOTALHOME  .Value ;
                int __FN_FORSTEP_VAL__1 = (int)1  ;
                // The step is the constant 1, so only the first arm of the conditional ever
                // applies: continue while the index is between 1 and TOTALHOME inclusive.
                for ( HOMEINDEX  = (ushort)__FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (HOMEINDEX  >= __FN_FORSTART_VAL__1) && (HOMEINDEX  <= __FN_FOREND_VAL__1) ) : ( (HOMEINDEX  <= __FN_FORSTART_VAL__1) && (HOMEINDEX  >= __FN_FOREND_VAL__1) ) ; HOMEINDEX  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 6346;
                    // Reads the configured code for this slot. Each code from 1 to 19 maps to one
                    // label and one icon; anything else lands in the final else branch.
                    TEMPLISTHOMEITEM = (int) ( HOMEITEM[ HOMEINDEX ] .Value ) ; 
                    // Each matching branch writes the same code to LISTHOMEITEM, a display label
                    // to LISTHOME, and an icon URL to LISTHOMECOVERURL at the same index. Those
                    // three arrays therefore always stay aligned slot by slot.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6348;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 6349;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Favorites"  )  ; 
                        __context__.SourceCodeLine = 6350;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/html/images/favorites_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 2 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6353;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 6354;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Genres"  )  ; 
                        __context__.SourceCodeLine = 6355;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/html/images/genres_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 3 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6358;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 3 ) ; 
                        __context__.SourceCodeLine = 6359;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Artists"  )  ; 
                        __context__.SourceCodeLine = 6360;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/html/images/artists_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 4 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6363;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 4 ) ; 
                        __context__.SourceCodeLine = 6364;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Albums"  )  ; 
                        __context__.SourceCodeLine = 6365;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/html/images/albums_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 5 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6368;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 5 ) ; 
                        __context__.SourceCodeLine = 6369;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Playlists"  )  ; 
                        __context__.SourceCodeLine = 6370;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/html/images/playlists_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 6 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6373;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 6 ) ; 
                        __context__.SourceCodeLine = 6374;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Dynamic PL"  )  ; 
                        __context__.SourceCodeLine = 6375;
                        // Code 6 takes its icon from a plugin's html/images folder rather than the
                        // server's own images folder. The size is inserted the same way as for the
                        // built-in icons.
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/plugins/DynamicPlayList/html/images/dynamicplaylist_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 7 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6378;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 7 ) ; 
                        __context__.SourceCodeLine = 6379;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Radios"  )  ; 
                        __context__.SourceCodeLine = 6380;
                        // Code 7 uses the radio icon under the server's html/images folder.
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/html/images/radio_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 8 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6383;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 8 ) ; 
                        __context__.SourceCodeLine = 6384;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Apps"  )  ; 
                        __context__.SourceCodeLine = 6385;
                        // Code 8 reuses the same radio icon file as code 7; only the label and the
                        // stored code differ.
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/html/images/radio_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 9 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6388;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 9 ) ; 
                        __context__.SourceCodeLine = 6389;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Pandora"  )  ; 
                        __context__.SourceCodeLine = 6390;
                        // Codes 9, 10, 13, 14, 15, 17, 18 and 19 also point into a plugin folder,
                        // each with its own icon file name and the list size appended.
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/plugins/Pandora/html/images/icon_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 10 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6393;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 10 ) ; 
                        __context__.SourceCodeLine = 6394;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Podcasts"  )  ; 
                        __context__.SourceCodeLine = 6395;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/plugins/Podcast/html/images/icon_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 11 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6398;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 11 ) ; 
                        __context__.SourceCodeLine = 6399;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Tracks"  )  ; 
                        __context__.SourceCodeLine = 6400;
                        // Code 11 has no dedicated icon and shows the blank image at list size.
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/html/images/blank_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 12 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6403;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 12 ) ; 
                        __context__.SourceCodeLine = 6404;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "New Albums"  )  ; 
                        __context__.SourceCodeLine = 6405;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/html/images/newmusic_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 13 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6408;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 13 ) ; 
                        __context__.SourceCodeLine = 6409;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Custom Browse"  )  ; 
                        __context__.SourceCodeLine = 6410;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/plugins/CustomBrowse/html/images/custombrowse_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 14 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6413;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 14 ) ; 
                        __context__.SourceCodeLine = 6414;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Rhapsody"  )  ; 
                        __context__.SourceCodeLine = 6415;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/plugins/RhapsodyDirect/html/images/icon_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 15 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6418;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 15 ) ; 
                        __context__.SourceCodeLine = 6419;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Slacker"  )  ; 
                        __context__.SourceCodeLine = 6420;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/plugins/Slacker/html/images/icon_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 16 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6423;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 16 ) ; 
                        __context__.SourceCodeLine = 6424;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Napster"  )  ; 
                        __context__.SourceCodeLine = 6425;
                        // Code 16 points to a fixed icon.png with no size suffix, so LISTCOVERSIZE
                        // has no effect on this slot.
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/plugins/Napster/html/images/icon.png", SERVERHOST ) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 17 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6428;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 17 ) ; 
                        __context__.SourceCodeLine = 6429;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Last.fm"  )  ; 
                        __context__.SourceCodeLine = 6430;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/plugins/LastFM/html/images/icon_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 18 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6433;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 18 ) ; 
                        __context__.SourceCodeLine = 6434;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Sirius"  )  ; 
                        __context__.SourceCodeLine = 6435;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/plugins/Sirius/html/images/icon_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMPLISTHOMEITEM == 19 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6438;
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 19 ) ; 
                        __context__.SourceCodeLine = 6439;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( "Sound Effects"  )  ; 
                        __context__.SourceCodeLine = 6440;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/plugins/Sounds/html/images/icon_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 6443;
                        // Any unrecognized code, including 0 or anything above 19, is stored as 0
                        // with a single-space label and the blank icon. The slot is therefore
                        // always overwritten and never keeps stale data.
                        LISTHOMEITEM [ HOMEINDEX ] = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 6444;
                        LISTHOME [ HOMEINDEX ]  .UpdateValue ( " "  )  ; 
                        __context__.SourceCodeLine = 6445;
                        MakeString ( LISTHOMECOVERURL [ HOMEINDEX ] , "http://{0}/html/images/blank_{1:d}x{2:d}.png", SERVERHOST , LISTCOVERSIZE  .Value, LISTCOVERSIZE  .Value) ; 
                        }
                    
                    __context__.SourceCodeLine = 6345;
                    } 
                
                }
                
                __context__.SourceCodeLine = 6449;
                // Copies NUMBEROFLIST once at startup. A later change to that input does not
                // update NUMBEROFALBUMS through this method.
                NUMBEROFALBUMS = (ushort) ( NUMBEROFLIST  .UshortValue ) ; 
                __context__.SourceCodeLine = 6450;
                // Blocks until the control system finishes initializing. Everything above runs
                // before that point, so the home lists and URLs are ready when the reset below
                // uses them.
                WaitForInitializationComplete ( ) ; 
                __context__.SourceCodeLine = 6451;
                // Resets the home page once, after the home arrays above have been filled.
                HOME_PGRESET_FN (  __context__  ) ; 
                __context__.SourceCodeLine = 6452;
                // Sets the current player to the default id assigned at the start of this method.
                CURRENTPLAYERID  .UpdateValue ( PLAYERID__DOLLAR__  )  ; 
                __context__.SourceCodeLine = 6454;
                // Endless receive loop. Each pass handles exactly one line, and only an exception
                // leaves it.
                while ( Functions.TestForTrue  ( ( 1)  ) ) 
                    { 
                    __context__.SourceCodeLine = 6455;
                    ; 
                    __context__.SourceCodeLine = 6456;
                    // Gather waits until "\r\n" is in the socket receive buffer, then removes and
                    // returns the text up to and including that delimiter. Each pass therefore
                    // sees one whole line, and the loop does not spin while no data is arriving.
                    RESPONSE  .UpdateValue ( Functions.Gather ( "\r\n" , TCPCLIENT  . SocketRxBuf )  ) ; 
                    __context__.SourceCodeLine = 6457;
                    ; 
                    __context__.SourceCodeLine = 6458;
                    // Takes up to the first 64 characters; a shorter line is copied whole. All
                    // routing tests except the favorite-add count search only this head.
                    RESPONSEHEAD  .UpdateValue ( Functions.Left ( RESPONSE ,  (int) ( 64 ) )  ) ; 
                    __context__.SourceCodeLine = 6459;
                    ; 
                    __context__.SourceCodeLine = 6460;
                    // Find returns the match position, or 0 when there is no match, and
                    // TestForTrue treats any nonzero result as true. Because the tests form an
                    // else-if chain, the first keyword found decides the parser, and each line
                    // reaches at most one parser.
                    if ( Functions.TestForTrue  ( ( Functions.Find( STATUSFIND__DOLLAR__ , RESPONSEHEAD ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 6463;
                        ; 
                        __context__.SourceCodeLine = 6464;
                        PARSE_STATUS (  __context__ , RESPONSE) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 6466;
                        // Reached only when the head does not contain the status-with-"- 1"
                        // string, so it handles the remaining status lines for this player.
                        if ( Functions.TestForTrue  ( ( Functions.Find( NOWPLAYINGFIND__DOLLAR__ , RESPONSEHEAD ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 6467;
                            ; 
                            __context__.SourceCodeLine = 6468;
                            PARSE_NOWPLAYING (  __context__ , RESPONSE) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 6470;
                            // Any head containing " time" that was not already claimed by a status
                            // match is treated as a time reply.
                            if ( Functions.TestForTrue  ( ( Functions.Find( " time" , RESPONSEHEAD ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 6471;
                                ; 
                                __context__.SourceCodeLine = 6476;
                                // Mid is 1-based: it keeps characters from 34 through length minus
                                // 2, dropping a 33-character prefix and the trailing "\r\n". For
                                // example, a 40-character line keeps characters 34 to 38. The cut
                                // assumes the text before the value is exactly 33 characters long.
                                RESPONSE  .UpdateValue ( Functions.Mid ( RESPONSE ,  (int) ( 34 ) ,  (int) ( (Functions.Length( RESPONSE ) - 35) ) )  ) ; 
                                __context__.SourceCodeLine = 6477;
                                // Converts the trimmed text to an integer with Atoi and narrows it
                                // to ushort before passing it to PARSE_TIME.
                                PARSE_TIME (  __context__ , (ushort)( Functions.Atoi( RESPONSE ) )) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 6479;
                                // Display-status replies go to PARSE_SHOWBRIEFLY.
                                if ( Functions.TestForTrue  ( ( Functions.Find( " displaystatus" , RESPONSEHEAD ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 6480;
                                    ; 
                                    __context__.SourceCodeLine = 6481;
                                    PARSE_SHOWBRIEFLY (  __context__ , RESPONSE) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 6483;
                                    // Volume replies are matched by " mixer volume" and go to
                                    // PARSE_VOLUME.
                                    if ( Functions.TestForTrue  ( ( Functions.Find( " mixer volume" , RESPONSEHEAD ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 6484;
                                        ; 
                                        __context__.SourceCodeLine = 6485;
                                        PARSE_VOLUME (  __context__ , RESPONSE) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 6487;
                                        // Track-stat replies go to PARSE_TRACKSTAT.
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "trackstat " , RESPONSEHEAD ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 6488;
                                            ; 
                                            __context__.SourceCodeLine = 6489;
                                            PARSE_TRACKSTAT (  __context__ , RESPONSE) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 6491;
                                            // Tested before the favorites listing keyword. A
                                            // favorite-add confirmation is consumed here whether
                                            // or not it reports success.
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "favorites add" , RESPONSEHEAD ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 6492;
                                                ; 
                                                __context__.SourceCodeLine = 6493;
                                                // This search covers the whole reply, not just the
                                                // head, looking for the URL-encoded text " count:1".
                                                // If it is not found, nothing is signalled and the
                                                // line is dropped.
                                                if ( Functions.TestForTrue  ( ( Functions.Find( " count%3A1" , RESPONSE ))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 6494;
                                                    // Pulse time is in hundredths of a second, so 20
                                                    // drives FAVORITEADD_SUCCESS high for 200 ms.
                                                    Functions.Pulse ( 20, FAVORITEADD_SUCCESS ) ;
                                                    }
                                                
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 6497;
                                                // Favorites listing replies, keyword "favorites
                                                // items ", go to PARSE_FAR.
                                                if ( Functions.TestForTrue  ( ( Functions.Find( FAR_PARSE , RESPONSEHEAD ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 6498;
                                                    ; 
                                                    __context__.SourceCodeLine = 6499;
                                                    PARSE_FAR (  __context__ , RESPONSE) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 6501;
                                                    // Must come before the "playlists " test, because
                                                    // "dynamicplaylist playlists" contains "playlists "
                                                    // and would otherwise be sent to PARSE_PLAYLISTS.
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "dynamicplaylist playlists" , RESPONSEHEAD ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 6502;
                                                        ; 
                                                        __context__.SourceCodeLine = 6503;
                                                        PARSE_DYNAMIC (  __context__ , RESPONSE) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 6505;
                                                        // Each listing keyword ends in a space, so it
                                                        // matches only the command word followed by its
                                                        // arguments, not the word fused to other text.
                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "genres " , RESPONSEHEAD ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 6506;
                                                            ; 
                                                            __context__.SourceCodeLine = 6507;
                                                            PARSE_GENRES (  __context__ , RESPONSE) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 6509;
                                                            // Artist listings go to PARSE_ARTISTS.
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "artists " , RESPONSEHEAD ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 6510;
                                                                ; 
                                                                __context__.SourceCodeLine = 6511;
                                                                PARSE_ARTISTS (  __context__ , RESPONSE) ; 
                                                                } 
                                                            
                                                            else 
                                                                {
                                                                __context__.SourceCodeLine = 6513;
                                                                // Album listings go to PARSE_ALBUMS.
                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "albums " , RESPONSEHEAD ))  ) ) 
                                                                    { 
                                                                    __context__.SourceCodeLine = 6514;
                                                                    ; 
                                                                    __context__.SourceCodeLine = 6515;
                                                                    PARSE_ALBUMS (  __context__ , RESPONSE) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    {
                                                                    __context__.SourceCodeLine = 6517;
                                                                    // Title listings go to PARSE_TITLES.
                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "titles " , RESPONSEHEAD ))  ) ) 
                                                                        { 
                                                                        __context__.SourceCodeLine = 6518;
                                                                        ; 
                                                                        __context__.SourceCodeLine = 6519;
                                                                        PARSE_TITLES (  __context__ , RESPONSE) ; 
                                                                        } 
                                                                    
                                                                    else 
                                                                        {
                                                                        __context__.SourceCodeLine = 6521;
                                                                        // Reached only after the dynamic-playlist test has
                                                                        // failed, so what remains here is plain playlist
                                                                        // listings.
                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "playlists " , RESPONSEHEAD ))  ) ) 
                                                                            { 
                                                                            __context__.SourceCodeLine = 6522;
                                                                            ; 
                                                                            __context__.SourceCodeLine = 6523;
                                                                            PARSE_PLAYLISTS (  __context__ , RESPONSE) ; 
                                                                            } 
                                                                        
                                                                        else 
                                                                            {
                                                                            __context__.SourceCodeLine = 6525;
                                                                            // App listings go to PARSE_APPS.
                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "apps " , RESPONSEHEAD ))  ) ) 
                                                                                { 
                                                                                __context__.SourceCodeLine = 6526;
                                                                                ; 
                                                                                __context__.SourceCodeLine = 6527;
                                                                                PARSE_APPS (  __context__ , RESPONSE) ; 
                                                                                } 
                                                                            
                                                                            else 
                                                                                {
                                                                                __context__.SourceCodeLine = 6529;
                                                                                // Radio listings go to PARSE_RADIOS.
                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "radios " , RESPONSEHEAD ))  ) ) 
                                                                                    { 
                                                                                    __context__.SourceCodeLine = 6530;
                                                                                    ; 
                                                                                    __context__.SourceCodeLine = 6531;
                                                                                    PARSE_RADIOS (  __context__ , RESPONSE) ; 
                                                                                    } 
                                                                                
                                                                                else 
                                                                                    {
                                                                                    __context__.SourceCodeLine = 6533;
                                                                                    // Custom-browse replies go to PARSE_CB.
                                                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "custombrowse browse" , RESPONSEHEAD ))  ) ) 
                                                                                        { 
                                                                                        __context__.SourceCodeLine = 6534;
                                                                                        ; 
                                                                                        __context__.SourceCodeLine = 6535;
                                                                                        PARSE_CB (  __context__ , RESPONSE) ; 
                                                                                        } 
                                                                                    
                                                                                    else 
                                                                                        {
                                                                                        __context__.SourceCodeLine = 6537;
                                                                                        // This branch is empty, so a head containing "search
                                                                                        // playlist" is consumed and dropped. It must stay
                                                                                        // ahead of the "search " test, or such lines would
                                                                                        // be passed to PARSE_SEARCH.
                                                                                        if ( Functions.TestForTrue  ( ( Functions.Find( "search playlist" , RESPONSEHEAD ))  ) ) 
                                                                                            { 
                                                                                            } 
                                                                                        
                                                                                        else 
                                                                                            {
                                                                                            __context__.SourceCodeLine = 6540;
                                                                                            // Any other search reply goes to PARSE_SEARCH.
                                                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "search " , RESPONSEHEAD ))  ) ) 
                                                                                                { 
                                                                                                __context__.SourceCodeLine = 6541;
                                                                                                ; 
                                                                                                __context__.SourceCodeLine = 6542;
                                                                                                PARSE_SEARCH (  __context__ , RESPONSE) ; 
                                                                                                } 
                                                                                            
                                                                                            else 
                                                                                                {
                                                                                                __context__.SourceCodeLine = 6544;
                                                                                                // Player listings go to PARSE_PLAYERS. This is the
                                                                                                // last keyword tried.
                                                                                                if ( Functions.TestForTrue  ( ( Functions.Find( "players " , RESPONSEHEAD ))  ) ) 
                                                                                                    { 
                                                                                                    __context__.SourceCodeLine = 6545;
                                                                                                    ; 
                                                                                                    __context__.SourceCodeLine = 6546;
                                                                                                    PARSE_PLAYERS (  __context__ , RESPONSE) ; 
                                                                                                    } 
                                                                                                
                                                                                                else 
                                                                                                    {
                                                                                                    __context__.SourceCodeLine = 6549;
                                                                                                    // A line matching no keyword is discarded. Delay
                                                                                                    // counts in hundredths of a second, so the thread
                                                                                                    // pauses 50 ms before gathering the next line.
                                                                                                    Functions.Delay (  (int) ( 5 ) ) ; 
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
                    
                    __context__.SourceCodeLine = 6454;
                    } 
                
            
            }
            catch(Exception e)
            {
                // An exception thrown anywhere above, including in a parser, ends the receive loop
                // and is passed to the S+ object's catch handler.
                ObjectCatchHandler(e);
            }
            finally
            {
                // Runs the object's finally handler whether the method ended through an exception
                // or otherwise.
                ObjectFinallyHandler();
            }
            return __obj__;
        }
        
    }
}
