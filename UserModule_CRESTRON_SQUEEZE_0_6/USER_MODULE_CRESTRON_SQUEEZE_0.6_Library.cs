/*
 * Page-up and page-down handlers for several scrolling lists, each keeping a zero-based index of
 * its first visible entry in its own FIRST field. Page down adds one page to that index and wraps
 * to 0 once the next page would not start below the list's total. Page up subtracts one page and
 * clamps at 0; from 0 it jumps to the total minus one page. Most lists step by the shared
 * NUMBEROFLIST size, but albums, now playing and players use their own sizes. Most handlers copy
 * the new index into LISTFIRST[1] before calling the list's refresh method.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
    {
        /// <summary>
        /// Moves the home list back one page. Three cases are checked in order: at index 0, with a
        /// total of at least one page, it wraps to the last page start; inside the first page it
        /// clamps to 0; otherwise it steps back a full page. Example with TOTALHOME 25 and a page
        /// of 10: 0 goes to 15, 15 to 5, and 5 to 0.
        /// </summary>
        private void HOME_PGUP_FN(SplusExecutionContext __context__)
        {
            // Each SourceCodeLine assignment stores a position on the execution context before the
            // step that follows, so the context tracks the step in progress.
            __context__.SourceCodeLine = 1036;
            // The wrap is taken only when the total holds at least one page, because the total
            // minus the page size is cast to ushort. With 6 entries and a page of 10 this case is
            // skipped, the next test sees 0 < 10, and the index stays 0.
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(FIRSTHOME == 0)) && Functions.TestForTrue(Functions.BoolToInt((NUMBEROFLIST.UshortValue <= TOTALHOME.Value)))))) 
                
                { 
                __context__.SourceCodeLine = 1037;
                FIRSTHOME = (ushort) (TOTALHOME.Value - NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1039;
                // Reached when the index is not 0, or when the list is shorter than a page. Any
                // index inside the first page snaps to 0 instead of going below it.
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTHOME < NUMBEROFLIST.UshortValue)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1040;
                    FIRSTHOME = 0; 
                    } 
                
                else 
                    
                    { 
                    __context__.SourceCodeLine = 1043;
                    // FIRSTHOME is at least one page here, so the subtraction stays at or above 0.
                    FIRSTHOME = (ushort) (FIRSTHOME - NUMBEROFLIST.UshortValue); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1045;
            // The new start goes into LISTFIRST slot 1 before the refresh is called, so the
            // refresh works from the index just chosen. Most handlers here write this same slot,
            // so the one run last decides its value.
            LISTFIRST [ 1] = (ushort) ( FIRSTHOME ) ; 
            __context__.SourceCodeLine = 1046;
            HOMEREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Same three-way page-back step as the home list, applied to FIRSTGENRE against
        /// TOTALGENRES with the shared NUMBEROFLIST page size. Example with 42 genres and a page of
        /// 8: 0 goes to 34, 34 to 26, and 3 to 0.
        /// </summary>
        private void GENRES_PGUP_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1049;
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(FIRSTGENRE == 0)) && Functions.TestForTrue(Functions.BoolToInt((NUMBEROFLIST.UshortValue <= TOTALGENRES)))))) 
                
                { 
                __context__.SourceCodeLine = 1050;
                FIRSTGENRE = (ushort) (TOTALGENRES - NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1052;
                // Also covers a list shorter than one page: the wrap test failed, so an index of 0
                // stays 0 here.
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTGENRE < NUMBEROFLIST.UshortValue)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1053;
                    FIRSTGENRE = 0; 
                    } 
                
                else 
                    
                    { 
                    __context__.SourceCodeLine = 1056;
                    FIRSTGENRE = (ushort) (FIRSTGENRE - NUMBEROFLIST.UshortValue); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1058;
            // Both the genre index and LISTFIRST[1] hold the new start before GENRESREFRESH_FN
            // runs.
            LISTFIRST [ 1] = (ushort) ( FIRSTGENRE ) ; 
            __context__.SourceCodeLine = 1059;
            GENRESREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the artist list back with the same wrap-and-clamp rules. With TOTALARTISTS 100 and
        /// a page of 10, each step lands on a page boundary: 0 to 90, then 80, and so on down to 0.
        /// A total that is not a multiple of the page, such as 95, sends 0 to 85 instead, so the
        /// last page is always a full one.
        /// </summary>
        private void ARTISTS_PGUP_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1062;
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(FIRSTARTIST == 0)) && Functions.TestForTrue(Functions.BoolToInt((NUMBEROFLIST.UshortValue <= TOTALARTISTS)))))) 
                
                { 
                __context__.SourceCodeLine = 1063;
                FIRSTARTIST = (ushort) (TOTALARTISTS - NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1065;
                // An index such as 4 with a page of 10 snaps to 0 rather than being subtracted
                // into a negative value.
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTARTIST < NUMBEROFLIST.UshortValue)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1066;
                    FIRSTARTIST = 0; 
                    } 
                
                else 
                    
                    { 
                    __context__.SourceCodeLine = 1069;
                    FIRSTARTIST = (ushort) (FIRSTARTIST - NUMBEROFLIST.UshortValue); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1071;
            // Publishes the artist start before ARTISTSREFRESH_FN is called.
            LISTFIRST [ 1] = (ushort) ( FIRSTARTIST ) ; 
            __context__.SourceCodeLine = 1072;
            ARTISTSREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the album list back by NUMBEROFALBUMS instead of NUMBEROFLIST, so albums can show
        /// a different number of rows per page than the other library lists. The cases match the
        /// home list. Example with 12 albums and 5 per page: 0 goes to 7, 7 to 2, and 2 to 0
        /// because 2 &lt; 5.
        /// </summary>
        private void ALBUMS_PGUP_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1075;
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(FIRSTALBUM == 0)) && Functions.TestForTrue(Functions.BoolToInt((NUMBEROFALBUMS <= TOTALALBUMS)))))) 
                
                { 
                __context__.SourceCodeLine = 1076;
                FIRSTALBUM = (ushort) (TOTALALBUMS - NUMBEROFALBUMS); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1078;
                // Clamps any start inside the first album page to 0.
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTALBUM < NUMBEROFALBUMS)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1079;
                    FIRSTALBUM = 0; 
                    } 
                
                else 
                    
                    { 
                    __context__.SourceCodeLine = 1082;
                    FIRSTALBUM = (ushort) (FIRSTALBUM - NUMBEROFALBUMS); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1084;
            // The album start still goes into the shared LISTFIRST slot 1, even though its page
            // size differs from the other lists.
            LISTFIRST [ 1] = (ushort) ( FIRSTALBUM ) ; 
            __context__.SourceCodeLine = 1085;
            ALBUMSREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the title list back using TOTALTITLES and NUMBEROFLIST. From 0 it wraps to the
        /// last full page, inside the first page it clamps to 0, and otherwise it steps back one
        /// page, then publishes and refreshes.
        /// </summary>
        private void TITLES_PGUP_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1088;
            // Example with 7 titles and a page of 10: the wrap is skipped because 10 > 7, the next
            // test sees 0 < 10, and the index remains 0.
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(FIRSTTITLE == 0)) && Functions.TestForTrue(Functions.BoolToInt((NUMBEROFLIST.UshortValue <= TOTALTITLES)))))) 
                
                { 
                __context__.SourceCodeLine = 1089;
                FIRSTTITLE = (ushort) (TOTALTITLES - NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1091;
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTTITLE < NUMBEROFLIST.UshortValue)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1092;
                    FIRSTTITLE = 0; 
                    } 
                
                else 
                    
                    { 
                    __context__.SourceCodeLine = 1095;
                    FIRSTTITLE = (ushort) (FIRSTTITLE - NUMBEROFLIST.UshortValue); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1097;
            LISTFIRST [ 1] = (ushort) ( FIRSTTITLE ) ; 
            __context__.SourceCodeLine = 1098;
            TITLESREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the playlist list back with the shared wrap-and-clamp rule against TOTALPLAYLISTS.
        /// Example with a page of 10 and 30 playlists: 0 goes to 20, 20 to 10, and 10 to 0. Because
        /// 10 is not less than 10, that last step uses the subtraction branch, not the clamp.
        /// </summary>
        private void PLAYLISTS_PGUP_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1101;
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(FIRSTPLAYLIST == 0)) && Functions.TestForTrue(Functions.BoolToInt((NUMBEROFLIST.UshortValue <= TOTALPLAYLISTS)))))) 
                
                { 
                __context__.SourceCodeLine = 1102;
                FIRSTPLAYLIST = (ushort) (TOTALPLAYLISTS - NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1104;
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTPLAYLIST < NUMBEROFLIST.UshortValue)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1105;
                    FIRSTPLAYLIST = 0; 
                    } 
                
                else 
                    
                    { 
                    __context__.SourceCodeLine = 1108;
                    FIRSTPLAYLIST = (ushort) (FIRSTPLAYLIST - NUMBEROFLIST.UshortValue); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1110;
            // The playlist start is written to LISTFIRST[1] before PLAYLISTSREFRESH_FN reads the
            // list state.
            LISTFIRST [ 1] = (ushort) ( FIRSTPLAYLIST ) ; 
            __context__.SourceCodeLine = 1111;
            PLAYLISTSREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the dynamic list back against TOTALDYNAMIC with the NUMBEROFLIST page size,
        /// following the same three cases as the home list.
        /// </summary>
        private void DYNAMIC_PGUP_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1114;
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(FIRSTDYNAMIC == 0)) && Functions.TestForTrue(Functions.BoolToInt((NUMBEROFLIST.UshortValue <= TOTALDYNAMIC)))))) 
                
                { 
                __context__.SourceCodeLine = 1115;
                FIRSTDYNAMIC = (ushort) (TOTALDYNAMIC - NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1117;
                // An index between 1 and one page minus 1 becomes 0 here, so paging back never
                // leaves a partial first page.
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTDYNAMIC < NUMBEROFLIST.UshortValue)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1118;
                    FIRSTDYNAMIC = 0; 
                    } 
                
                else 
                    
                    { 
                    __context__.SourceCodeLine = 1121;
                    FIRSTDYNAMIC = (ushort) (FIRSTDYNAMIC - NUMBEROFLIST.UshortValue); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1123;
            LISTFIRST [ 1] = (ushort) ( FIRSTDYNAMIC ) ; 
            __context__.SourceCodeLine = 1124;
            DYNAMICREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the search results back against TOTALSEARCH. Example with 13 results and a page of
        /// 5: 0 goes to 8, 8 to 3, and 3 to 0.
        /// </summary>
        private void SEARCH_PGUP_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1127;
            // If the search total is below one page, an index of 0 falls through to the clamp and
            // stays at 0.
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(FIRSTSEARCH == 0)) && Functions.TestForTrue(Functions.BoolToInt((NUMBEROFLIST.UshortValue <= TOTALSEARCH)))))) 
                
                { 
                __context__.SourceCodeLine = 1128;
                FIRSTSEARCH = (ushort) (TOTALSEARCH - NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1130;
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTSEARCH < NUMBEROFLIST.UshortValue)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1131;
                    FIRSTSEARCH = 0; 
                    } 
                
                else 
                    
                    { 
                    __context__.SourceCodeLine = 1134;
                    FIRSTSEARCH = (ushort) (FIRSTSEARCH - NUMBEROFLIST.UshortValue); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1136;
            // Stores the search start in LISTFIRST[1] ahead of SEARCHREFRESH_FN.
            LISTFIRST [ 1] = (ushort) ( FIRSTSEARCH ) ; 
            __context__.SourceCodeLine = 1137;
            SEARCHREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the now-playing queue back by NUMBEROFNOWPLAYING. NOWPLAYING_WAIT_FN runs first,
        /// before FIRSTNOWPLAYING and TOTALNOWPLAYING are read. This handler does not write
        /// LISTFIRST[1]; it calls NOWPLAYINGREFRESH_FN directly once the index has changed.
        /// </summary>
        private void NOWPLAYING_PGUP_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1140;
            NOWPLAYING_WAIT_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 1141;
            // Same wrap rule as the library lists. Example with a queue of 18 and a page of 6: 0
            // goes to 12, 12 to 6, and 6 to 0.
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(FIRSTNOWPLAYING == 0)) && Functions.TestForTrue(Functions.BoolToInt((NUMBEROFNOWPLAYING.UshortValue <= TOTALNOWPLAYING)))))) 
                
                { 
                __context__.SourceCodeLine = 1142;
                FIRSTNOWPLAYING = (ushort) (TOTALNOWPLAYING - NUMBEROFNOWPLAYING.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1144;
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTNOWPLAYING < NUMBEROFNOWPLAYING.UshortValue)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1145;
                    FIRSTNOWPLAYING = 0; 
                    } 
                
                else 
                    
                    { 
                    __context__.SourceCodeLine = 1148;
                    FIRSTNOWPLAYING = (ushort) (FIRSTNOWPLAYING - NUMBEROFNOWPLAYING.UshortValue); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1150;
            NOWPLAYINGREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the favorites list back against TOTALFAVORITES with the shared page size. The
        /// order is fixed: move the index, publish it to LISTFIRST[1], then refresh.
        /// </summary>
        private void FAVORITES_PGUP_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1153;
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(FIRSTFAVORITES == 0)) && Functions.TestForTrue(Functions.BoolToInt((NUMBEROFLIST.UshortValue <= TOTALFAVORITES)))))) 
                
                { 
                __context__.SourceCodeLine = 1154;
                FIRSTFAVORITES = (ushort) (TOTALFAVORITES - NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1156;
                // Clamp case: a start inside the first page of favorites snaps to 0.
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTFAVORITES < NUMBEROFLIST.UshortValue)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1157;
                    FIRSTFAVORITES = 0; 
                    } 
                
                else 
                    
                    { 
                    __context__.SourceCodeLine = 1160;
                    FIRSTFAVORITES = (ushort) (FIRSTFAVORITES - NUMBEROFLIST.UshortValue); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1162;
            LISTFIRST [ 1] = (ushort) ( FIRSTFAVORITES ) ; 
            __context__.SourceCodeLine = 1163;
            FAVORITESREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the apps list back against TOTALAPPS. It wraps from 0 to TOTALAPPS minus one page
        /// when the list holds at least one page, and otherwise steps back or clamps to 0.
        /// </summary>
        private void APPS_PGUP_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1166;
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(FIRSTAPPS == 0)) && Functions.TestForTrue(Functions.BoolToInt((NUMBEROFLIST.UshortValue <= TOTALAPPS)))))) 
                
                { 
                __context__.SourceCodeLine = 1167;
                FIRSTAPPS = (ushort) (TOTALAPPS - NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1169;
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTAPPS < NUMBEROFLIST.UshortValue)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1170;
                    FIRSTAPPS = 0; 
                    } 
                
                else 
                    
                    { 
                    __context__.SourceCodeLine = 1173;
                    FIRSTAPPS = (ushort) (FIRSTAPPS - NUMBEROFLIST.UshortValue); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1175;
            // Publishes the apps start to LISTFIRST[1] before APPSREFRESH_FN.
            LISTFIRST [ 1] = (ushort) ( FIRSTAPPS ) ; 
            __context__.SourceCodeLine = 1176;
            APPSREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the radios list back against TOTALRADIOS with the NUMBEROFLIST page size. Example
        /// with 23 radios and a page of 10: 0 goes to 13, 13 to 3, and 3 to 0.
        /// </summary>
        private void RADIOS_PGUP_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1179;
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(FIRSTRADIOS == 0)) && Functions.TestForTrue(Functions.BoolToInt((NUMBEROFLIST.UshortValue <= TOTALRADIOS)))))) 
                
                { 
                __context__.SourceCodeLine = 1180;
                FIRSTRADIOS = (ushort) (TOTALRADIOS - NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1182;
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTRADIOS < NUMBEROFLIST.UshortValue)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1183;
                    FIRSTRADIOS = 0; 
                    } 
                
                else 
                    
                    { 
                    __context__.SourceCodeLine = 1186;
                    FIRSTRADIOS = (ushort) (FIRSTRADIOS - NUMBEROFLIST.UshortValue); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1188;
            // The radios start is published to LISTFIRST[1] before RADIOSREFRESH_FN is called.
            LISTFIRST [ 1] = (ushort) ( FIRSTRADIOS ) ; 
            __context__.SourceCodeLine = 1189;
            RADIOSREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the CB list back with rules that differ from the other lists: there is no wrap
        /// from the top. An index strictly between 0 and one page snaps to 0, a larger index steps
        /// back one page, and an index of 0 stays at 0. Example with a page of 10: 25 goes to 15,
        /// 15 to 5, 5 to 0, and 0 remains 0.
        /// </summary>
        private void CB_PGUP_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1192;
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt((FIRSTCB > 0))) && Functions.TestForTrue(Functions.BoolToInt((FIRSTCB < NUMBEROFLIST.UshortValue)))))) 
                
                { 
                __context__.SourceCodeLine = 1193;
                FIRSTCB = 0; 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1195;
                // This point is reached only when FIRSTCB is 0 or at least one page. The test
                // therefore selects the second case, and the subtraction cannot drop below 0.
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTCB > 0)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1196;
                    FIRSTCB = (ushort) (FIRSTCB - NUMBEROFLIST.UshortValue); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1209;
            // LISTFIRST[1] receives the CB start even when the index did not change, so
            // CBREFRESH_FN always runs with a current value.
            LISTFIRST [ 1] = (ushort) ( FIRSTCB ) ; 
            __context__.SourceCodeLine = 1210;
            CBREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the player list back by NUMBEROFPLAYERS against TOTALPLAYERS, using the same wrap
        /// and clamp rules as the home list. It then calls PLAYERSREFRESH_FN without writing
        /// LISTFIRST[1].
        /// </summary>
        private void PLAYERS_PGUP_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1213;
            if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(FIRSTPLAYERS == 0)) && Functions.TestForTrue(Functions.BoolToInt((NUMBEROFPLAYERS.UshortValue <= TOTALPLAYERS)))))) 
                
                { 
                __context__.SourceCodeLine = 1214;
                FIRSTPLAYERS = (ushort) (TOTALPLAYERS - NUMBEROFPLAYERS.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1216;
                // Clamps a player start inside the first page to 0.
                if (Functions.TestForTrue(Functions.BoolToInt((FIRSTPLAYERS < NUMBEROFPLAYERS.UshortValue)))) 
                    
                    { 
                    __context__.SourceCodeLine = 1217;
                    FIRSTPLAYERS = 0; 
                    } 
                
                else 
                    
                    { 
                    __context__.SourceCodeLine = 1220;
                    FIRSTPLAYERS = (ushort) (FIRSTPLAYERS - NUMBEROFPLAYERS.UshortValue); 
                    } 
				
                }
            
            __context__.SourceCodeLine = 1222;
            PLAYERSREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Moves the home list forward one page and wraps to the top. The next page must start
        /// strictly below TOTALHOME; a start at or past the total would show no entries, so that
        /// case wraps instead. Example with 25 entries and a page of 10: 0 goes to 10, 10 to 20,
        /// and 20 to 0 because 30 is not below 25.
        /// </summary>
        private void HOME_PGDN_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1225;
            if (Functions.TestForTrue(Functions.BoolToInt((FIRSTHOME + NUMBEROFLIST.UshortValue < TOTALHOME.Value)))) 
                
                { 
                __context__.SourceCodeLine = 1226;
                FIRSTHOME = (ushort) (FIRSTHOME + NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                // An empty home list, with a total of 0, always lands here and keeps the index at
                // 0.
                __context__.SourceCodeLine = 1229;
                FIRSTHOME = 0; 
                }
            
            __context__.SourceCodeLine = 1231;
            // As in paging back, LISTFIRST[1] is updated before the refresh.
            LISTFIRST [ 1] = (ushort) ( FIRSTHOME ) ; 
            __context__.SourceCodeLine = 1232;
            HOMEREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the genre list forward. Forward and back are not exact inverses when the total is
        /// not a multiple of the page. Example with 42 genres and a page of 8: forward goes 0, 8,
        /// 16, 24, 32, 40, then 0 because 48 is not below 42. Paging back from 0 lands on 34, not
        /// 40.
        /// </summary>
        private void GENRES_PGDN_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1235;
            if (Functions.TestForTrue(Functions.BoolToInt((FIRSTGENRE + NUMBEROFLIST.UshortValue < TOTALGENRES)))) 
                
                { 
                __context__.SourceCodeLine = 1236;
                FIRSTGENRE = (ushort) (FIRSTGENRE + NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                // Wrap to the top once a further page would start at or beyond TOTALGENRES.
                __context__.SourceCodeLine = 1239;
                FIRSTGENRE = 0; 
                }
            
            __context__.SourceCodeLine = 1241;
            LISTFIRST [ 1] = (ushort) ( FIRSTGENRE ) ; 
            __context__.SourceCodeLine = 1242;
            GENRESREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the artist list forward by NUMBEROFLIST and wraps to 0 when the next start would
        /// reach TOTALARTISTS. Example with 95 artists: the starts run 0, 10, and so on up to 90,
        /// then back to 0.
        /// </summary>
        private void ARTISTS_PGDN_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1245;
            if (Functions.TestForTrue(Functions.BoolToInt((FIRSTARTIST + NUMBEROFLIST.UshortValue < TOTALARTISTS)))) 
                
                { 
                __context__.SourceCodeLine = 1246;
                FIRSTARTIST = (ushort) (FIRSTARTIST + NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1249;
                FIRSTARTIST = 0; 
                }
            
            __context__.SourceCodeLine = 1251;
            // LISTFIRST[1] takes the artist start before ARTISTSREFRESH_FN runs.
            LISTFIRST [ 1] = (ushort) ( FIRSTARTIST ) ; 
            __context__.SourceCodeLine = 1252;
            ARTISTSREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the album list forward by NUMBEROFALBUMS, the album-only page size also used when
        /// paging back. Example with 12 albums and 5 per page: 0 goes to 5, 5 to 10, and 10 to 0
        /// because 15 is not below 12.
        /// </summary>
        private void ALBUMS_PGDN_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1255;
            if (Functions.TestForTrue(Functions.BoolToInt((FIRSTALBUM + NUMBEROFALBUMS < TOTALALBUMS)))) 
                
                { 
                __context__.SourceCodeLine = 1256;
                FIRSTALBUM = (ushort) (FIRSTALBUM + NUMBEROFALBUMS); 
                } 
            
            else 
                
                {
                // Album wrap case, which also covers an empty album list.
                __context__.SourceCodeLine = 1259;
                FIRSTALBUM = 0; 
                }
            
            __context__.SourceCodeLine = 1261;
            LISTFIRST [ 1] = (ushort) ( FIRSTALBUM ) ; 
            __context__.SourceCodeLine = 1262;
            ALBUMSREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the title list forward by NUMBEROFLIST against TOTALTITLES, wrapping to 0 when the
        /// next page would start at or after the total.
        /// </summary>
        private void TITLES_PGDN_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1265;
            if (Functions.TestForTrue(Functions.BoolToInt((FIRSTTITLE + NUMBEROFLIST.UshortValue < TOTALTITLES)))) 
                
                { 
                __context__.SourceCodeLine = 1266;
                FIRSTTITLE = (ushort) (FIRSTTITLE + NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1269;
                FIRSTTITLE = 0; 
                }
            
            __context__.SourceCodeLine = 1271;
            // Publishes the title start before TITLESREFRESH_FN.
            LISTFIRST [ 1] = (ushort) ( FIRSTTITLE ) ; 
            __context__.SourceCodeLine = 1272;
            TITLESREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the playlist list forward. With exactly 30 playlists and a page of 10, the start
        /// 20 wraps to 0 because 30 is not strictly below 30, so no empty page is shown.
        /// </summary>
        private void PLAYLISTS_PGDN_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1275;
            if (Functions.TestForTrue(Functions.BoolToInt((FIRSTPLAYLIST + NUMBEROFLIST.UshortValue < TOTALPLAYLISTS)))) 
                
                { 
                __context__.SourceCodeLine = 1276;
                FIRSTPLAYLIST = (ushort) (FIRSTPLAYLIST + NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1279;
                FIRSTPLAYLIST = 0; 
                }
            
            __context__.SourceCodeLine = 1281;
            LISTFIRST [ 1] = (ushort) ( FIRSTPLAYLIST ) ; 
            __context__.SourceCodeLine = 1282;
            PLAYLISTSREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the dynamic list forward against TOTALDYNAMIC, advancing by the shared page size
        /// or wrapping to 0.
        /// </summary>
        private void DYNAMIC_PGDN_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1285;
            if (Functions.TestForTrue(Functions.BoolToInt((FIRSTDYNAMIC + NUMBEROFLIST.UshortValue < TOTALDYNAMIC)))) 
                
                { 
                __context__.SourceCodeLine = 1286;
                FIRSTDYNAMIC = (ushort) (FIRSTDYNAMIC + NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1289;
                FIRSTDYNAMIC = 0; 
                }
            
            __context__.SourceCodeLine = 1291;
            // The dynamic start goes into LISTFIRST[1] before DYNAMICREFRESH_FN is called.
            LISTFIRST [ 1] = (ushort) ( FIRSTDYNAMIC ) ; 
            __context__.SourceCodeLine = 1292;
            DYNAMICREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the search results forward. Example with 13 results and a page of 5: 0 goes to 5,
        /// 5 to 10, and 10 to 0 because 15 is not below 13.
        /// </summary>
        private void SEARCH_PGDN_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1295;
            if (Functions.TestForTrue(Functions.BoolToInt((FIRSTSEARCH + NUMBEROFLIST.UshortValue < TOTALSEARCH)))) 
                
                { 
                __context__.SourceCodeLine = 1296;
                FIRSTSEARCH = (ushort) (FIRSTSEARCH + NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1299;
                // Wraps to the first page of results; with no results the index simply stays 0.
                FIRSTSEARCH = 0; 
                }
            
            __context__.SourceCodeLine = 1301;
            LISTFIRST [ 1] = (ushort) ( FIRSTSEARCH ) ; 
            __context__.SourceCodeLine = 1302;
            SEARCHREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the now-playing queue forward by NUMBEROFNOWPLAYING. As when paging back,
        /// NOWPLAYING_WAIT_FN runs before the index and total are read, and LISTFIRST[1] is not
        /// written.
        /// </summary>
        private void NOWPLAYING_PGDN_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1305;
            NOWPLAYING_WAIT_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 1306;
            // Example with a queue of 18 and a page of 6: 0 goes to 6, 6 to 12, and 12 to 0
            // because 18 is not below 18.
            if (Functions.TestForTrue(Functions.BoolToInt((FIRSTNOWPLAYING + NUMBEROFNOWPLAYING.UshortValue < TOTALNOWPLAYING)))) 
                
                { 
                __context__.SourceCodeLine = 1307;
                FIRSTNOWPLAYING = (ushort) (FIRSTNOWPLAYING + NUMBEROFNOWPLAYING.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1310;
                FIRSTNOWPLAYING = 0; 
                }
            
            __context__.SourceCodeLine = 1312;
            NOWPLAYINGREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the favorites list forward against TOTALFAVORITES, wrapping to 0 at the end, then
        /// publishes the start and refreshes.
        /// </summary>
        private void FAVORITES_PGDN_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1315;
            if (Functions.TestForTrue(Functions.BoolToInt((FIRSTFAVORITES + NUMBEROFLIST.UshortValue < TOTALFAVORITES)))) 
                
                { 
                __context__.SourceCodeLine = 1316;
                FIRSTFAVORITES = (ushort) (FIRSTFAVORITES + NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1319;
                // Wrap case for favorites, also taken when the favorites total is 0.
                FIRSTFAVORITES = 0; 
                }
            
            __context__.SourceCodeLine = 1321;
            LISTFIRST [ 1] = (ushort) ( FIRSTFAVORITES ) ; 
            __context__.SourceCodeLine = 1322;
            FAVORITESREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the apps list forward by NUMBEROFLIST against TOTALAPPS, with the same strict
        /// less-than wrap test as the other lists.
        /// </summary>
        private void APPS_PGDN_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1325;
            if (Functions.TestForTrue(Functions.BoolToInt((FIRSTAPPS + NUMBEROFLIST.UshortValue < TOTALAPPS)))) 
                
                { 
                __context__.SourceCodeLine = 1326;
                FIRSTAPPS = (ushort) (FIRSTAPPS + NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1329;
                FIRSTAPPS = 0; 
                }
            
            __context__.SourceCodeLine = 1331;
            // Publishes the apps start to LISTFIRST[1] before APPSREFRESH_FN.
            LISTFIRST [ 1] = (ushort) ( FIRSTAPPS ) ; 
            __context__.SourceCodeLine = 1332;
            APPSREFRESH_FN (  __context__  ) ; 
            
            }
        
        /// <summary>
        /// Pages the radios list forward. Example with 23 radios and a page of 10: 0 goes to 10, 10
        /// to 20, and 20 to 0 because 30 is not below 23.
        /// </summary>
        private void RADIOS_PGDN_FN(SplusExecutionContext __context__)
        {
            __context__.SourceCodeLine = 1335;
            if (Functions.TestForTrue(Functions.BoolToInt((FIRSTRADIOS + NUMBEROFLIST.UshortValue < TOTALRADIOS)))) 
                
                { 
                __context__.SourceCodeLine = 1336;
                FIRSTRADIOS = (ushort) (FIRSTRADIOS + NUMBEROFLIST.UshortValue); 
                } 
            
            else 
                
                {
                __context__.SourceCodeLine = 1339;
                FIRSTRADIOS = 0; 
                }
            
            __context__.SourceCodeLine = 1341;
            // The radios start is stored in LISTFIRST[1] before RADIOSREFRESH_FN reads it.
            LISTFIRST [ 1] = (ushort) ( FIRSTRADIOS ) ; 
            __context__.SourceCodeLine = 1342;
            RADIOSREFRESH_FN (  __context__  ) ; 
            
            }
        
    }
}
