using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Moves the favorites-style CB list one page on by adding NUMBEROFLIST to FIRSTCB. The new
        /// start is stored in LISTFIRST[1] so the current level remembers its position, and the
        /// list is then redrawn. Unlike player paging, this handler has no total to compare against
        /// and no wrap back to 0.
        /// </summary>
        void CB_PGDN_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
        {
            __context__.SourceCodeLine = 1345;
            FIRSTCB = (ushort) ( FIRSTCB + NUMBEROFLIST.UshortValue ) ; 
            __context__.SourceCodeLine = 1354;
            // LISTFIRST[1] is written before CBREFRESH_FN so the refresh and the stored level
            // agree on the first row.
            LISTFIRST [ 1] = (ushort) ( FIRSTCB ) ; 
            __context__.SourceCodeLine = 1355;
            CBREFRESH_FN (  __context__ ) ; 
        }
        
        /// <summary>
        /// Advances the player list by one page and wraps to the start when no further full step
        /// fits. For example, with NUMBEROFPLAYERS 5 and TOTALPLAYERS 12, FIRSTPLAYERS goes 0 → 5 →
        /// 10. At 10, 10 + 5 = 15 is not below 12, so it goes back to 0.
        /// </summary>
        void PLAYERS_PGDN_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
        {
            __context__.SourceCodeLine = 1358;
            // Strict less-than: if FIRSTPLAYERS + page size equals TOTALPLAYERS exactly, the next
            // page would start past the last player, so the list wraps.
            if ( Functions.TestForTrue ( Functions.BoolToInt ( FIRSTPLAYERS + NUMBEROFPLAYERS.UshortValue  < TOTALPLAYERS) )) 
                { 
                __context__.SourceCodeLine = 1359;
                FIRSTPLAYERS = (ushort) ( FIRSTPLAYERS + NUMBEROFPLAYERS.UshortValue ) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 1362;
                FIRSTPLAYERS = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 1364;
            __context__.SourceCodeLine = 1365;
            // The redraw runs in both branches, so the panel always shows the page FIRSTPLAYERS
            // now points to.
            PLAYERSREFRESH_FN (  __context__ ) ; 
        }
        
        /// <summary>
        /// Maps the code stored in LISTHOMEITEM[I] for the chosen home-menu row to the matching
        /// page-reset handler, for codes 1 through 19. Each match calls one handler and returns at
        /// once, so at most one handler runs. A code outside 1–19, including 0 for an unfilled row,
        /// falls through every test and does nothing.
        /// </summary>
        void HOMELISTSELECT_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            __context__.SourceCodeLine = 1368;
            // Codes are fixed here: 1 opens favorites, 2 genres, 3 artists and 4 albums. The later
            // codes map one-to-one to the handlers named below.
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 1) )) 
                { 
                FAVORITES_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1369;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 2) )) 
                { 
                GENRES_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1370;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 3) )) 
                { 
                ARTISTS_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1371;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 4) )) 
                { 
                ALBUMS_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1372;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 5) )) 
                { 
                PLAYLISTS_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1373;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 6) )) 
                { 
                DYNAMIC_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1374;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 7) )) 
                { 
                RADIOS_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1375;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 8) )) 
                { 
                APPS_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1376;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 9) )) 
                { 
                PANDORA_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1377;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 10) )) 
                { 
                PODCASTS_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1378;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 11) )) 
                { 
                TITLES_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1379;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 12) )) 
                { 
                NEWMUSIC_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1380;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 13) )) 
                { 
                // Code 13 leads to the same CB list that CB_PGDN_FN pages through.
                CB_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1381;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 14) )) 
                { 
                RHAPSODY_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1382;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 15) )) 
                { 
                SLACKER_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1383;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 16) )) 
                { 
                NAPSTER_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1384;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 17) )) 
                { 
                LASTFM_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1385;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 18) )) 
                { 
                SIRIUS_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 1386;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( LISTHOMEITEM[ I ] == 19) )) 
                { 
                SOUNDS_PGRESET_FN (  __context__ ) ; 
                return ; 
                }
            
            
        }
        
        /// <summary>
        /// Drills from a genre row into the artists of that genre. It sets LISTTYPE[1] to 2, the
        /// artists level, and derives three restrictor strings from the genre id. A row with an
        /// empty GENREID, such as a blank padding row, is ignored.
        /// </summary>
        void GENRELISTSELECT_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            __context__.SourceCodeLine = 1389;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length ( GENREID[ I ] ) > 0) )) 
                { 
                __context__.SourceCodeLine = 1390;
                // The history shift must come first: every write to slot 1 below belongs to the
                // new level, and writing before the shift would lose or overwrite the level being
                // left.
                LISTSHIFTFWD_FN (  __context__ ) ; 
                __context__.SourceCodeLine = 1391;
                LISTTYPE [ 1] = (ushort) ( 2 ) ; 
                __context__.SourceCodeLine = 1395;
                ACTIVEGENREID  .UpdateValue ( GENREID [ I ]  ) ; 
                __context__.SourceCodeLine = 1396;
                ACTIVEGENRE  .UpdateValue ( GENRE [ I ]  ) ; 
                __context__.SourceCodeLine = 1397;
                LISTACTIVEGENRE [ 1]  .UpdateValue ( ACTIVEGENRE  ) ; 
                __context__.SourceCodeLine = 1398;
                // The list title is built from ACTIVEGENRE after it has been updated. For a genre
                // named Jazz, the title is "Artists in Jazz".
                base . MakeString ( LISTNAME [ 1] , "Artists in {0}", ACTIVEGENRE ) ; 
                __context__.SourceCodeLine = 1399;
                // For genre id 7, RESTRICTORARTISTS becomes "genre_id:7". The same text is reused
                // below for albums and, with tags appended, for titles.
                base . MakeString ( RESTRICTORARTISTS , "genre_id:{0}", GENREID [ I ]) ; 
                __context__.SourceCodeLine = 1400;
                LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORARTISTS  ) ; 
                __context__.SourceCodeLine = 1401;
                // Albums start out restricted by genre only. ARTISTLISTSELECT_FN later replaces
                // this value when an artist is picked.
                RESTRICTORALBUMS  .UpdateValue ( RESTRICTORARTISTS  ) ; 
                __context__.SourceCodeLine = 1402;
                // USECOVERID set to 1 adds the extra tag letter "c" to the titles restrictor,
                // giving "genre_id:7 tags:tec" instead of "genre_id:7 tags:te".
                if ( Functions.TestForTrue ( Functions.BoolToInt ( USECOVERID .Value == 1) )) 
                    { 
                    __context__.SourceCodeLine = 1403;
                    RESTRICTORTITLES  .UpdateValue ( RESTRICTORARTISTS + " tags:tec"  ) ; 
                    }
                
                else 
                    { 
                    __context__.SourceCodeLine = 1406;
                    RESTRICTORTITLES  .UpdateValue ( RESTRICTORARTISTS + " tags:te"  ) ; 
                    } 
                
                __context__.SourceCodeLine = 1408;
                // Resetting FIRSTARTIST to 0 makes the new artist list open at its first page
                // rather than at an offset left over from an earlier list.
                FIRSTARTIST = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1409;
                ARTISTSREFRESH_FN (  __context__ ) ; 
                __context__.SourceCodeLine = 1410;
                // LISTNAME__DOLLAR__ is sent after the refresh, so the panel title changes once
                // the new list has been requested.
                LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1] ) ; 
                } 
            
            
        }
        
        /// <summary>
        /// Drills from an artist row into that artist's albums and sets LISTTYPE[1] to 3. The album
        /// restrictor depends on whether a genre is active and on two special row names. "All
        /// Albums" lists every album in the genre. "Various Artists" keeps the genre filter and
        /// adds the artist id. Any other artist drops the genre filter altogether.
        /// </summary>
        void ARTISTLISTSELECT_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            __context__.SourceCodeLine = 1414;
            // A row counts as selectable if it has an artist id, or if it is the synthetic "All
            // Albums" row, which may carry no id.
            if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length ( ARTISTID[ I ] ) > 0) ) || Functions.TestForTrue ( Functions.BoolToInt( ARTIST[ I ] == "All Albums")) ))) 
                { 
                __context__.SourceCodeLine = 1415;
                LISTSHIFTFWD_FN (  __context__ ) ; 
                __context__.SourceCodeLine = 1416;
                LISTTYPE [ 1] = (ushort) ( 3 ) ; 
                __context__.SourceCodeLine = 1420;
                ACTIVEARTISTID  .UpdateValue ( ARTISTID [ I ]  ) ; 
                __context__.SourceCodeLine = 1421;
                ACTIVEARTIST  .UpdateValue ( ARTIST [ I ]  ) ; 
                __context__.SourceCodeLine = 1422;
                // ACTIVEGENRE is non-empty only after a genre was chosen, so this test separates
                // browsing within a genre from browsing all artists.
                if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length ( ACTIVEGENRE ) > 0) )) 
                    { 
                    __context__.SourceCodeLine = 1423;
                    // The "All Albums" row is recognised by its name together with an empty id. A
                    // real artist named "All Albums" that has an id takes the ordinary artist
                    // branch instead.
                    if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt ( ACTIVEARTIST == "All Albums") ) && Functions.TestForTrue ( Functions.BoolToInt( ACTIVEARTISTID == "")) ))) 
                        { 
                        __context__.SourceCodeLine = 1424;
                        LISTNAME [ 1]  .UpdateValue ( "All Albums in " + ACTIVEGENRE  ) ; 
                        __context__.SourceCodeLine = 1425;
                        // The album list reuses the genre-only restrictor, for example
                        // "genre_id:7".
                        RESTRICTORALBUMS  .UpdateValue ( RESTRICTORARTISTS  ) ; 
                        __context__.SourceCodeLine = 1426;
                        LISTACTIVEGENRE [ 1]  .UpdateValue ( ACTIVEGENRE  ) ; 
                        __context__.SourceCodeLine = 1427;
                        LISTACTIVEGENREID [ 1]  .UpdateValue ( ACTIVEGENREID  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1429;
                        if ( Functions.TestForTrue ( Functions.BoolToInt ( ACTIVEARTIST == "Various Artists") )) 
                            { 
                            __context__.SourceCodeLine = 1430;
                            LISTNAME [ 1]  .UpdateValue ( "Albums for " + ACTIVEARTIST + " in " + ACTIVEGENRE  ) ; 
                            __context__.SourceCodeLine = 1431;
                            // With genre restrictor "genre_id:7" and artist id 12,
                            // RESTRICTORALBUMS becomes "genre_id:7 artist_id:12". The title reads
                            // "Albums for Various Artists in Jazz".
                            base . MakeString ( RESTRICTORALBUMS , "{0} artist_id:{1}", RESTRICTORARTISTS , ARTISTID [ I ]) ; 
                            __context__.SourceCodeLine = 1432;
                            LISTACTIVEGENRE [ 1]  .UpdateValue ( ACTIVEGENRE  ) ; 
                            __context__.SourceCodeLine = 1433;
                            LISTACTIVEGENREID [ 1]  .UpdateValue ( ACTIVEGENREID  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 1436;
                            LISTNAME [ 1]  .UpdateValue ( "Albums for " + ACTIVEARTIST  ) ; 
                            __context__.SourceCodeLine = 1437;
                            // An ordinary artist is listed across all genres, so the restrictor
                            // carries only the artist id.
                            base . MakeString ( RESTRICTORALBUMS , "artist_id:{0}", ARTISTID [ I ]) ; 
                            __context__.SourceCodeLine = 1438;
                            // Clearing ACTIVEGENRE and its id makes later selections, such as a
                            // further ARTISTLISTSELECT_FN on a deeper level, treat browsing as
                            // genre-free.
                            ACTIVEGENRE  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 1439;
                            ACTIVEGENREID  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 1440;
                            LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 1441;
                            LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1444;
                    // No genre is active on this path, so "Various Artists" is filtered by artist
                    // id alone, like any other artist.
                    if ( Functions.TestForTrue ( Functions.BoolToInt ( ACTIVEARTIST == "Various Artists") )) 
                        { 
                        __context__.SourceCodeLine = 1445;
                        LISTNAME [ 1]  .UpdateValue ( "Albums for Various Artists"  ) ; 
                        __context__.SourceCodeLine = 1446;
                        base . MakeString ( RESTRICTORALBUMS , "artist_id:{0}", ARTISTID [ I ]) ; 
                        __context__.SourceCodeLine = 1447;
                        // Only the slot-1 copies are cleared here. ACTIVEGENRE already has length
                        // 0 for this branch to be reached.
                        LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1448;
                        LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1451;
                        LISTNAME [ 1]  .UpdateValue ( "Albums for " + ACTIVEARTIST  ) ; 
                        __context__.SourceCodeLine = 1452;
                        base . MakeString ( RESTRICTORALBUMS , "artist_id:{0}", ARTISTID [ I ]) ; 
                        __context__.SourceCodeLine = 1453;
                        ACTIVEGENRE  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1454;
                        ACTIVEGENREID  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1455;
                        LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 1456;
                        LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 1458;
                // Whichever branch ran, RESTRICTORALBUMS is now final and is stored with the new
                // level before the album list is rebuilt from the first row.
                LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORALBUMS  ) ; 
                __context__.SourceCodeLine = 1459;
                FIRSTALBUM = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1460;
                ALBUMSREFRESH_FN (  __context__ ) ; 
                __context__.SourceCodeLine = 1461;
                LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1] ) ; 
                } 
            
            
        }
        
        /// <summary>
        /// Handles a chosen album row in one of two ways, set by COVERFLOW. With COVERFLOW 0 it
        /// drills into the album's titles and sets LISTTYPE[1] to 4. Otherwise it loads the album
        /// straight onto the player over TCPCLIENT. The genre fields are cleared and the
        /// ACTIVEALBUM fields set before the id check, so they change even for a row with an empty
        /// ALBUMID.
        /// </summary>
        void ALBUMLISTSELECT_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString CMD;
            // Local 128-character ASCII buffer, so each command built below must fit within 128
            // characters.
            CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            
            
            __context__.SourceCodeLine = 1467;
            ACTIVEGENRE  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 1468;
            ACTIVEGENREID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 1469;
            ACTIVEALBUMID  .UpdateValue ( ALBUMID [ I ]  ) ; 
            __context__.SourceCodeLine = 1470;
            ACTIVEALBUM  .UpdateValue ( ALBUM [ I ]  ) ; 
            __context__.SourceCodeLine = 1471;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length ( ALBUMID[ I ] ) > 0) )) 
                { 
                __context__.SourceCodeLine = 1472;
                if ( Functions.TestForTrue ( Functions.BoolToInt ( COVERFLOW .Value == 0) )) 
                    { 
                    __context__.SourceCodeLine = 1473;
                    __context__.SourceCodeLine = 1474;
                    LISTSHIFTFWD_FN (  __context__ ) ; 
                    __context__.SourceCodeLine = 1475;
                    LISTTYPE [ 1] = (ushort) ( 4 ) ; 
                    __context__.SourceCodeLine = 1481;
                    // Find returns the position of "No Album" within ACTIVEALBUM, or 0 if absent.
                    // Any album name containing that text takes this branch.
                    if ( Functions.TestForTrue ( Functions.Find( "No Album" , ACTIVEALBUM ) )) 
                        { 
                        __context__.SourceCodeLine = 1482;
                        base . MakeString ( LISTNAME [ 1] , "Titles for {0}; no album", ACTIVEARTIST ) ; 
                        __context__.SourceCodeLine = 1483;
                        if ( Functions.TestForTrue ( Functions.BoolToInt ( USECOVERID .Value == 1) )) 
                            { 
                            __context__.SourceCodeLine = 1484;
                            // A "No Album" entry is narrowed by the active artist as well. For
                            // album id 3 and artist id 12 this gives "album_id:3 artist_id:12
                            // sort:tracknum tags:tec".
                            base . MakeString ( RESTRICTORTITLES , "album_id:{0} artist_id:{1} sort:tracknum tags:tec", ALBUMID [ I ] , ACTIVEARTISTID ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 1487;
                            base . MakeString ( RESTRICTORTITLES , "album_id:{0} artist_id:{1} sort:tracknum tags:te", ALBUMID [ I ] , ACTIVEARTISTID ) ; 
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1491;
                        base . MakeString ( LISTNAME [ 1] , "Titles in {0}", ACTIVEALBUM ) ; 
                        __context__.SourceCodeLine = 1492;
                        if ( Functions.TestForTrue ( Functions.BoolToInt ( USECOVERID .Value == 1) )) 
                            { 
                            __context__.SourceCodeLine = 1493;
                            // A normal album is restricted by album id only and sorted by track
                            // number, for example "album_id:3 sort:tracknum tags:tec".
                            base . MakeString ( RESTRICTORTITLES , "album_id:{0} sort:tracknum tags:tec", ALBUMID [ I ]) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 1496;
                            base . MakeString ( RESTRICTORTITLES , "album_id:{0} sort:tracknum tags:te", ALBUMID [ I ]) ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 1499;
                    LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORTITLES  ) ; 
                    __context__.SourceCodeLine = 1500;
                    // FIRSTTITLE is reset so the title list opens at its first row, and
                    // LISTNAME__DOLLAR__ follows the refresh as in the other drill-downs.
                    FIRSTTITLE = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 1501;
                    TITLESREFRESH_FN (  __context__ ) ; 
                    __context__.SourceCodeLine = 1502;
                    LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1] ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 1505;
                    __context__.SourceCodeLine = 1506;
                    if ( Functions.TestForTrue ( Functions.Find( "No Album" , ACTIVEALBUM ) ) ) 
                        { 
                        __context__.SourceCodeLine = 1507;
                        // The cover-flow path sends a load command for the album. It adds the
                        // artist id for "No Album" entries, mirroring the title restrictor above.
                        base . MakeString ( CMD , "{0} playlistcontrol cmd:load album_id:{1} artist_id:{2} \u000D\u000A", PLAYERID__DOLLAR__, ALBUMID[ I ], ACTIVEARTISTID ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1510;
                        base . MakeString ( CMD , "{0} playlistcontrol cmd:load album_id:{1} \u000D\u000A", PLAYERID__DOLLAR__, ALBUMID[ I ]) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1512;
                    __context__.SourceCodeLine = 1513;
                    // The load goes out first. The ACTIVE* fields are then set again from the row,
                    // which repeats the earlier assignment.
                    Functions.SocketSend ( TCPCLIENT, CMD ) ; 
                    __context__.SourceCodeLine = 1514;
                    ACTIVEALBUMID  .UpdateValue ( ALBUMID [ I ]  ) ; 
                    __context__.SourceCodeLine = 1515;
                    ACTIVEALBUM  .UpdateValue ( ALBUM [ I ]  ) ; 
                    __context__.SourceCodeLine = 1516;
                    // ACTIVEPLAYLIST is cleared because the player queue now holds an album rather
                    // than a saved playlist.
                    ACTIVEPLAYLIST  .UpdateValue (  "" ) ; 
                    }
                
                } 
            
            
        }
        
        /// <summary>
        /// Adds one track to the player's queue with "playlistcontrol cmd:insert", then sends a
        /// second command chosen by TOTALNOWPLAYING. If TOTALNOWPLAYING is greater than 0 it jumps
        /// to the queue index just after CURRENTSONGINDEX. If it is 0 it sends a pause 0 command. A
        /// row with an empty TRACKID does nothing.
        /// </summary>
        void TITLELISTPLAY_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString CMD;
            CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            
            
            __context__.SourceCodeLine = 1522;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length ( TRACKID[ I ] ) > 0) )) 
                { 
                __context__.SourceCodeLine = 1523;
                base . MakeString ( CMD , "{0} playlistcontrol cmd:insert track_id:{1} \u000D\u000A", PLAYERID__DOLLAR__, TRACKID[ I ]) ; 
                __context__.SourceCodeLine = 1524;
                __context__.SourceCodeLine = 1525;
                Functions.SocketSend ( TCPCLIENT, CMD ) ; 
                __context__.SourceCodeLine = 1526;
                // TOTALNOWPLAYING greater than 0 means the queue already held tracks before the
                // insert. For example, with CURRENTSONGINDEX 4 the command is "<player> playlist
                // index 5".
                if ( Functions.TestForTrue ( Functions.BoolToInt ( TOTALNOWPLAYING > 0) )) 
                    { 
                    __context__.SourceCodeLine = 1527;
                    base . MakeString ( CMD , "{0} playlist index {1:d}\u000D\u000A", PLAYERID__DOLLAR__, (ushort)( (CURRENTSONGINDEX + 1) )) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1530;
                    // This branch runs when TOTALNOWPLAYING is 0, and sends pause with argument 0
                    // together with SUPPRESSSHOWBRIEFLY.
                    base . MakeString ( CMD , "{0} pause 0 {1}\u000D\u000A", PLAYERID__DOLLAR__, SUPPRESSSHOWBRIEFLY) ; 
                    } 
                
                __context__.SourceCodeLine = 1532;
                // The delay sits between the two sends, so the second command follows the insert
                // after a short gap.
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 1533;
                __context__.SourceCodeLine = 1534;
                Functions.SocketSend ( TCPCLIENT, CMD ) ; 
                __context__.SourceCodeLine = 1536;
                // ACTIVEPLAYLIST is cleared because the queue no longer matches a saved playlist.
                ACTIVEPLAYLIST  .UpdateValue (  "" ) ; 
                } 
            
            
        }
        
        /// <summary>
        /// Plays a chosen title. It loads the whole album the track belongs to and then jumps to
        /// the track's position, so the rest of the album plays on after it. Titles under a "No
        /// Album" entry have no such album to load, so they go to TITLELISTPLAY_FN and are inserted
        /// singly.
        /// </summary>
        void TITLELISTSELECT_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString CMD;
            CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            
            
            __context__.SourceCodeLine = 1541;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length ( TRACKID[ I ] ) > 0) )) 
                { 
                __context__.SourceCodeLine = 1542;
                // This checks ACTIVEALBUM, the album chosen one level up, not a per-title field.
                // Every row of a "No Album" list therefore takes the insert path.
                if ( Functions.TestForTrue ( Functions.Find( "No Album" , ACTIVEALBUM ) )) 
                    {
                    __context__.SourceCodeLine = 1543;
                    TITLELISTPLAY_FN (  __context__ , (ushort)( I )) ; 
                    return ;
                    } 
                
                __context__.SourceCodeLine = 1559;
                // The album id comes from TITLEALBUMID[I], the title's own album, rather than from
                // ACTIVEALBUMID.
                ACTIVEALBUMID  .UpdateValue ( TITLEALBUMID [ I ]  ) ; 
                __context__.SourceCodeLine = 1560;
                ACTIVETRACKID  .UpdateValue ( TRACKID [ I ]  ) ; 
                __context__.SourceCodeLine = 1561;
                ACTIVETITLE  .UpdateValue ( TITLE [ I ]  ) ; 
                __context__.SourceCodeLine = 1562;
                ACTIVEPLAYLIST  .UpdateValue (  "" ) ; 
                __context__.SourceCodeLine = 1563;
                base . MakeString ( CMD , "{0} playlistcontrol cmd:load album_id:{1} \u000D\u000A", PLAYERID__DOLLAR__, TITLEALBUMID[ I ]) ; 
                __context__.SourceCodeLine = 1564;
                __context__.SourceCodeLine = 1565;
                Functions.SocketSend ( TCPCLIENT, CMD ) ; 
                __context__.SourceCodeLine = 1566;
                // TITLETRACKNUM counts from 1 while the playlist index sent here counts from 0.
                // Track 3 becomes "playlist index 2".
                base . MakeString ( CMD , "{0} playlist index {1:d} \u000D\u000A", PLAYERID__DOLLAR__, (ushort)( (TITLETRACKNUM[I] - 1) )) ; 
                __context__.SourceCodeLine = 1567;
                __context__.SourceCodeLine = 1568;
                Functions.SocketSend ( TCPCLIENT, CMD ) ; 
                } 
            
            
        }
        
        /// <summary>
        /// Starts a saved playlist on the player. It first sends a command to stop any dynamic
        /// playlist, then resumes the chosen playlist by its PLAYLISTRAW value. It then flips the
        /// panel to the now-playing page. A row with an empty PLAYLISTID does nothing.
        /// </summary>
        void PLAYLISTLISTSELECT_FN( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, ushort I )
        {
            Crestron.Logos.SplusObjects.CrestronString CMD;
            CMD  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            
            
            __context__.SourceCodeLine = 1574;
            if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length ( PLAYLISTID[ I ] ) > 0) )) 
                { 
                __context__.SourceCodeLine = 1575;
                // The dynamic-playlist stop is sent before the resume, so the resume command
                // follows it on the connection.
                base . MakeString ( CMD , "{0} dynamicplaylist playlist stop\u000D\u000A", PLAYERID__DOLLAR__) ; 
                __context__.SourceCodeLine = 1576;
                __context__.SourceCodeLine = 1577;
                Functions.SocketSend ( TCPCLIENT, CMD ) ; 
                __context__.SourceCodeLine = 1578;
                ACTIVEPLAYLISTID  .UpdateValue ( PLAYLISTID [ I ]  ) ; 
                __context__.SourceCodeLine = 1579;
                __context__.SourceCodeLine = 1580;
                // ACTIVEPLAYLIST takes the raw entry text rather than the id. That same text is
                // used as the argument of "playlist resume" below.
                ACTIVEPLAYLIST  .UpdateValue ( PLAYLISTRAW [ I ]  ) ; 
                __context__.SourceCodeLine = 1581;
                __context__.SourceCodeLine = 1582;
                base . MakeString ( CMD , "{0} playlist resume {1}\u000D\u000A", PLAYERID__DOLLAR__, PLAYLISTRAW[ I ]) ; 
                __context__.SourceCodeLine = 1583;
                __context__.SourceCodeLine = 1584;
                Functions.SocketSend ( TCPCLIENT, CMD ) ; 
                __context__.SourceCodeLine = 1585;
                // Pulse drives NOWPLAYINGPAGEFLIP high for a moment and then low again, signalling
                // the panel to show the now-playing page once the playlist commands are sent.
                Functions.Pulse ( 20, NOWPLAYINGPAGEFLIP ) ; 
                } 
            
            
        }
        
    }
}
