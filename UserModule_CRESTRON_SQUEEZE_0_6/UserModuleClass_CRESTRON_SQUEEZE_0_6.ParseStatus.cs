/*
 * Parses one status reply from a media player, passed in as a string of space-separated,
 * percent-encoded "key%3Avalue" tokens, and pushes every field it finds onto the module's outputs.
 * Keys are looked up one by one in a fixed order, and each search starts where the previous value
 * ended, held in NEXTPOS, so the parser expects the fields in that order. Along the way it works
 * out sync-group membership, sorts the track's URL into a numeric source code in CTREMOTESERVICE,
 * and builds a cover-art URL from the artwork, cover id or track id. It also formats the duration.
 * At the end it sets the transport, repeat and shuffle feedback from the parsed values and hands
 * off to PARSE_TIME, TRACKSTAT_GET and the now-playing refresh or reset routine. Class fields such
 * as VOLUME, REPEAT, SHUFFLE and CTREMOTESERVICE keep their values between calls, so a field
 * missing from one reply can leave the previous value in place.
 */
using Microsoft.Win32;
using System.IO.Ports;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6
    {

        /// <summary>
        /// Runs once per status reply and returns nothing; all results go to outputs and class
        /// fields. Every lookup uses Find with 1-based positions, which returns 0 when the key is
        /// absent. The value is then cut with Mid from just after the key up to the next space.
        /// </summary>
        private void PARSE_STATUS ( SplusExecutionContext __context__, CrestronString INSTATUS__DOLLAR__ ) 
            { 
            // Loop index for the array walks. It is separate from the lower-case i below, which
            // holds a flag.
            ushort I = 0;
            ushort CURPOS = 0;
            // End of the last value found. It is the start point for the next key's search, and it
            // stays unchanged when a key is missing.
            ushort NEXTPOS = 0;
            ushort MYCOUNT = 0;
            ushort GETLEN = 0;
            ushort INDXLEN = 0;
            // j is set to 1 when this player is the sync master and i when it appears among the
            // sync slaves. Both are reused later as minutes and seconds of the duration, so the
            // flag tests must run before that.
            ushort j = 0;
            ushort i = 0;
            ushort GETBEGIN = 0;
            ushort GETEND = 0;
            // Hour count used only when a duration reaches 60 minutes or more.
            ushort x = 0;
            
            CrestronString TMPTITLE__DOLLAR__;
            CrestronString TMPURL__DOLLAR__;
            // Builds the consolidated now-playing text, so title, album, artist and genre together
            // with their separators must fit in 200 characters.
            TMPTITLE__DOLLAR__  = new CrestronString( 200, this );
            // Holds the raw track URL, and later the first 32 characters of the artwork URL, for
            // substring tests.
            TMPURL__DOLLAR__  = new CrestronString( 4096, this );
            
            
            // The key sits just after a space, so only a whole token matches. Adding the key
            // length moves CURPOS onto the first value character. When the key is absent, Find
            // gives 0 and CURPOS equals the key length, so the test below checks for a value
            // larger than that.
            CURPOS = (ushort) (Functions.Find( " player_name%3A", INSTATUS__DOLLAR__ , 1 ) + 15) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 15 ) ) ) 
                { 
                // Example: key found at 10 gives CURPOS 25; if the next space is at 38, GETLEN is
                // 13 and Mid takes positions 25 to 37, such as "Living%20Room".
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                CURRENTPLAYERNAME  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) )  ) ; 
                } 
            
            else 
                { 
                // Placeholder shown when the reply has no player name.
                CURRENTPLAYERNAME  .UpdateValue ( "<n/a>"  ) ; 
                } 
            
            // Searching from NEXTPOS skips text already consumed. This only works if
            // player_connected comes after player_name in the reply.
            CURPOS = (ushort) (Functions.Find( " player_connected%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 20) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 20 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                // Atoi turns the text into a number, and the result is cast to the 16-bit output.
                CURRENTPLAYERCONNECTED .Value = (ushort) ( Functions.Atoi( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) ) ) ; 
                } 
            
            else 
                { 
                CURRENTPLAYERCONNECTED .Value = (ushort) ( 0 ) ; 
                } 
            
            
            // Power state is read as a number; a missing key reports 0.
            CURPOS = (ushort) (Functions.Find( " power%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 9) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 9 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                CURRENTPLAYERPOWER .Value = (ushort) ( Functions.Atoi( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) ) ) ; 
                } 
            
            else 
                { 
                CURRENTPLAYERPOWER .Value = (ushort) ( 0 ) ; 
                } 
            
            
            // Mode is kept as the raw word. The transport feedback block near the end compares it
            // with "play" and "pause", and anything else counts as stopped.
            CURPOS = (ushort) (Functions.Find( " mode%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 8) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 8 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                CURRENTPLAYERMODE  .UpdateValue ( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) )  ) ; 
                } 
            
            else 
                { 
                // A missing mode is treated as "stop", which drives the stop feedback further
                // down.
                CURRENTPLAYERMODE  .UpdateValue ( "stop"  ) ; 
                } 
            
            // CURRENTTRACKREMOTE is a class field, not an output. It later chooses remote-title
            // parsing, the genre label, the source fallback and whether track stats are fetched.
            CURPOS = (ushort) (Functions.Find( " remote%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 10) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 10 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                CURRENTTRACKREMOTE = (ushort) ( Functions.Atoi( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) ) ) ; 
                } 
            
            else 
                { 
                CURRENTTRACKREMOTE = (ushort) ( 0 ) ; 
                } 
            
            
            // current_title is kept apart from the track title. For remote sources it becomes the
            // genre line when no remote title exists.
            CURPOS = (ushort) (Functions.Find( " current_title%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 17) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 17 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                // The value goes through PARSEPERCENT and is then cut to at most 255 characters.
                CURRENTTRACKCTITLE__DOLLAR__  .UpdateValue ( Functions.Left( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) ) ,  (int) ( 255 ) )  ) ; 
                } 
            
            else 
                { 
                CURRENTTRACKCTITLE__DOLLAR__  .UpdateValue ( ""  ) ; 
                } 
            
            
            // Elapsed time is stored as text here and converted to seconds only in the transport
            // block, where it is passed to PARSE_TIME.
            CURPOS = (ushort) (Functions.Find( " time%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 8) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 8 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                CURRENTTRACKTIME__DOLLAR__  .UpdateValue ( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) )  ) ; 
                } 
            
            else 
                { 
                CURRENTTRACKTIME__DOLLAR__  .UpdateValue ( ""  ) ; 
                } 
            
            
            // Duration text is formatted into minutes and seconds further down. The "<n/a>"
            // placeholder set when the key is missing is what that later step checks for.
            CURPOS = (ushort) (Functions.Find( " duration%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 12) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 12 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                CURRENTTRACKDURATION__DOLLAR__  .UpdateValue ( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) )  ) ; 
                } 
            
            else 
                { 
                CURRENTTRACKDURATION__DOLLAR__  .UpdateValue ( "<n/a>"  ) ; 
                } 
            
            
            // Both flags are cleared before the sync check. Without this, a reply with no
            // sync_master would still hold the zero they were declared with, but the reset keeps
            // the later tests independent of earlier code paths.
            i = (ushort) ( 0 ) ; 
            j = (ushort) ( 0 ) ; 
            
            // sync_master holds the id of the group's master. It is compared with
            // PLAYERID__DOLLAR__ to tell whether this player leads the group.
            CURPOS = (ushort) (Functions.Find( " sync_master%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 15) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 15 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                SYNCMASTER  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) )  ) ; 
                
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SYNCMASTER == PLAYERID__DOLLAR__ ))  ) ) 
                    { 
                    j = (ushort) ( 1 ) ; 
                    } 
                
                // sync_slaves is read without a presence check and is only reached when
                // sync_master was found. The value is a comma-separated list of player ids.
                CURPOS = (ushort) (Functions.Find( " sync_slaves%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 15) ; 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                SYNCSLAVES_IN  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) )  ) ; 
                // GETBEGIN is the 1-based start of the current list entry. The SetArray call
                // blanks every row, so entries from a larger earlier group do not linger.
                GETEND = (ushort) ( 1 ) ; 
                GETBEGIN = (ushort) ( 1 ) ; 
                Functions.SetArray ( SYNCSLAVES , "" ) ; 
                // With no comma the list holds one id, which goes straight into row 1 in the else
                // branch.
                if ( Functions.TestForTrue  ( ( Functions.Find( "," , SYNCSLAVES_IN ) )  ) ) 
                    { 
                    ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                    // The loop is bounded by the array's row count, so ids beyond the last row are
                    // dropped.
                    ushort __FN_FOREND_VAL__1 = (ushort)Functions.GetNumArrayRows( SYNCSLAVES );
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I >= __FN_FORSTART_VAL__1) && (I <= __FN_FOREND_VAL__1) ) : ( (I <= __FN_FORSTART_VAL__1) && (I >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        // Searching from GETBEGIN + 1 skips the first character of the entry.
                        // Example: "aa,bb,cc" finds commas at 3 and 6, giving "aa" (1, length 2)
                        // and "bb" (4, length 2).
                        GETEND = (ushort) (Functions.Find( "," , SYNCSLAVES_IN , GETBEGIN + 1 )) ; 
                        // No further comma means this is the last entry. Its end is set one past
                        // the string length, so "cc" in "aa,bb,cc" runs from 7 to 8 with length 2,
                        // and the loop stops.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( GETEND == 0 ))  ) ) 
                            {
                            GETEND = (ushort) (Functions.Length( SYNCSLAVES_IN ) + 1) ; 
                            INDXLEN = (ushort) (GETEND - GETBEGIN) ; 
                            SYNCSLAVES [ I]  .UpdateValue ( Functions.Mid( SYNCSLAVES_IN ,  (int) ( GETBEGIN ) ,  (int) ( INDXLEN ) )  ) ; 
                            // Any entry equal to this player's id marks the player as a slave.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SYNCSLAVES[ I ] == PLAYERID__DOLLAR__ ))  ) ) 
                                { 
                                i = (ushort) ( 1 ) ; 
                                } 
                            
                            break ; 
                            } 
                        
                        INDXLEN = (ushort) (GETEND - GETBEGIN) ; 
                        SYNCSLAVES [ I]  .UpdateValue ( Functions.Mid( SYNCSLAVES_IN ,  (int) ( GETBEGIN ) ,  (int) ( INDXLEN ) )  ) ; 
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SYNCSLAVES[ I ] == PLAYERID__DOLLAR__ ))  ) ) 
                            { 
                            i = (ushort) ( 1 ) ; 
                            } 
                        
                        // Steps past the comma so the next entry starts on its first character.
                        GETBEGIN = (ushort) ( GETEND + 1 ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    SYNCSLAVES [ 1]  .UpdateValue ( SYNCSLAVES_IN  ) ; 
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SYNCSLAVES[ 1 ] == PLAYERID__DOLLAR__ ))  ) ) 
                        { 
                        i = (ushort) ( 1 ) ; 
                        } 
                    
                    
                    } 
                
                
                ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
                // For each known player, PLAYERSSYNCED tells whether that player is in the current
                // slave list. Rows of PLAYERSID that are empty are skipped and keep their old
                // flag.
                ushort __FN_FOREND_VAL__2 = (ushort)Functions.GetNumArrayRows( PLAYERSID );
                int __FN_FORSTEP_VAL__2 = (int)1; 
                for ( I  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I >= __FN_FORSTART_VAL__2) && (I <= __FN_FOREND_VAL__2) ) : ( (I <= __FN_FORSTART_VAL__2) && (I >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2) 
                    { 
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( PLAYERSID[ I ]) > 0 ))  ) ) 
                        { 
                        ushort __FN_FORSTART_VAL__3 = (ushort) ( 1 ) ;
                        ushort __FN_FOREND_VAL__3 = (ushort)Functions.GetNumArrayRows( SYNCSLAVES );
                        int __FN_FORSTEP_VAL__3 = (int)1; 
                        for ( MYCOUNT  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (MYCOUNT >= __FN_FORSTART_VAL__3) && (MYCOUNT <= __FN_FOREND_VAL__3) ) : ( (MYCOUNT <= __FN_FORSTART_VAL__3) && (MYCOUNT >= __FN_FOREND_VAL__3) ) ; MYCOUNT  += (ushort)__FN_FORSTEP_VAL__3) 
                            { 
                            // The flag is cleared on every miss and set on the first match, after
                            // which the inner loop stops. This leaves 1 only when some slave entry
                            // equals this player id.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PLAYERSID[ I ] == SYNCSLAVES[ MYCOUNT ]))  ) ) 
                                { 
                                PLAYERSSYNCED [ I]  .Value = (ushort) ( 1 ) ; 
                                break ; 
                                } 
                            
                            PLAYERSSYNCED [ I]  .Value = (ushort) ( 0 ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                
                } 
            
            else 
                { 
                // Without a sync_master every synced flag is cleared and the master name is
                // blanked.
                Functions.SetArray ( PLAYERSSYNCED , 0 ) ; 
                CURRENTPLAYERMASTERNAME  .UpdateValue ( ""  ) ; 
                } 
            
            // As master, this player looks up its own master name by matching SYNCMASTER against
            // PLAYERSID. The name comes from the same row of PLAYERSNAME.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( j == 1 ))  ) ) 
                { 
                CURRENTPLAYERMASTER .Value = (ushort) ( 1 ) ; 
                ushort __FN_FORSTART_VAL__4 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__4 = (ushort)Functions.GetNumArrayRows( PLAYERSID );
                int __FN_FORSTEP_VAL__4 = (int)1; 
                for ( I  = __FN_FORSTART_VAL__4; (__FN_FORSTEP_VAL__4 > 0)  ? ( (I >= __FN_FORSTART_VAL__4) && (I <= __FN_FOREND_VAL__4) ) : ( (I <= __FN_FORSTART_VAL__4) && (I >= __FN_FOREND_VAL__4) ) ; I  += (ushort)__FN_FORSTEP_VAL__4) 
                    { 
                    // If no row matches, CURRENTPLAYERMASTERNAME keeps whatever it held before.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PLAYERSID[ I ] == SYNCMASTER ))  ) ) 
                        { 
                        CURRENTPLAYERMASTERNAME  .UpdateValue ( PLAYERSNAME [ I ]  ) ; 
                        break ; 
                        } 
                    
                    } 
                
                } 
            
            else 
                { 
                CURRENTPLAYERMASTER .Value = (ushort) ( 0 ) ; 
                } 
            
            // As a slave, the same lookup gives the name of the player this one follows.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( i == 1 ))  ) ) 
                { 
                CURRENTPLAYERSLAVE .Value = (ushort) ( 1 ) ; 
                ushort __FN_FORSTART_VAL__5 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__5 = (ushort)Functions.GetNumArrayRows( PLAYERSID );
                int __FN_FORSTEP_VAL__5 = (int)1; 
                for ( I  = __FN_FORSTART_VAL__5; (__FN_FORSTEP_VAL__5 > 0)  ? ( (I >= __FN_FORSTART_VAL__5) && (I <= __FN_FOREND_VAL__5) ) : ( (I <= __FN_FORSTART_VAL__5) && (I >= __FN_FOREND_VAL__5) ) ; I  += (ushort)__FN_FORSTEP_VAL__5) 
                    { 
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PLAYERSID[ I ] == SYNCMASTER ))  ) ) 
                        { 
                        CURRENTPLAYERMASTERNAME  .UpdateValue ( PLAYERSNAME [ I ]  ) ; 
                        break ; 
                        } 
                    
                    } 
                
                } 
            
            else 
                { 
                CURRENTPLAYERSLAVE .Value = (ushort) ( 0 ) ; 
                } 
            
            
            // Volume, repeat and shuffle are class fields that are not reset when their key is
            // missing, so the previous reading carries over.
            CURPOS = (ushort) (Functions.Find( " mixer%20volume%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 18) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 18 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                VOLUME = (ushort) ( Functions.Atoi( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) ) ) ; 
                } 
            
            // The volume text and bar are rebuilt on every call, even when the volume key was
            // absent.
            MakeString ( CURRENTPLAYERVOLUME , "{0:d}", (int)VOLUME ) ; 
            // Scales 0 to 100 onto the 16-bit analog range. The product is computed as an int, so
            // 100 gives 6553500 / 100 = 65535 and 50 gives 32767.
            CURRENTPLAYERVOLUMEBAR .Value = (ushort) ( (VOLUME * 65535) / 100 ) ; 
            
            // REPEAT takes values 0 to 2, which the repeat feedback block at the end maps onto
            // three outputs.
            CURPOS = (ushort) (Functions.Find( " playlist%20repeat%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 21) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 21 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                REPEAT = (ushort) ( Functions.Atoi( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) ) ) ; 
                } 
            
            
            // SHUFFLE takes values 0 to 2, which the shuffle feedback block at the end maps onto
            // three outputs.
            CURPOS = (ushort) (Functions.Find( " playlist%20shuffle%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 22) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 22 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                SHUFFLE = (ushort) ( Functions.Atoi( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) ) ) ; 
                } 
            
            
            // Playlist name and modified flag are read only when a playlist id exists. Otherwise
            // all three playlist values are cleared together.
            CURPOS = (ushort) (Functions.Find( " playlist_id%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 15) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 15 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                CURRENTPLAYLISTID  .UpdateValue ( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) )  ) ; 
                
                CURPOS = (ushort) (Functions.Find( " playlist_name%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 17) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 17 ) ) ) 
                    { 
                    NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                    GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                    CURRENTPLAYLISTNAME  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) )  ) ; 
                    } 
                
                
                CURPOS = (ushort) (Functions.Find( " playlist_modified%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 21) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 21 ) ) ) 
                    { 
                    NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                    GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                    CURRENTPLAYLISTMODIFIED = (ushort) ( Functions.Atoi( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) ) ) ; 
                    } 
                
                } 
            
            else 
                { 
                CURRENTPLAYLISTID  .UpdateValue ( ""  ) ; 
                CURRENTPLAYLISTNAME  .UpdateValue ( ""  ) ; 
                CURRENTPLAYLISTMODIFIED = (ushort) ( 0 ) ; 
                } 
            
            
            // The playlist index falls back to 0 when the key is missing.
            CURPOS = (ushort) (Functions.Find( " playlist_cur_index%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 22) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 22 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                CURRENTSONGINDEX = (ushort) ( Functions.Atoi( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) ) ) ; 
                } 
            
            else 
                { 
                CURRENTSONGINDEX = (ushort) ( 0 ) ; 
                } 
            
            
            // The leading space keeps this from matching "playlist_id%3A" or "genre_id%3A",
            // because those keys are preceded by other characters. Since the search starts after
            // the playlist fields, it lands on the track id.
            CURPOS = (ushort) (Functions.Find( " id%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 6) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 6 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                CURRENTTRACKID  .UpdateValue ( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) )  ) ; 
                } 
            
            else 
                { 
                CURRENTTRACKID  .UpdateValue ( ""  ) ; 
                } 
            
            
            CURPOS = (ushort) (Functions.Find( " title%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 9) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 20 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                // The undecoded title is kept next to the copy passed through PARSEPERCENT, for
                // consumers that need the original encoding.
                CURRENTTRACKTITLE__DOLLAR___RAW  .UpdateValue ( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) )  ) ; 
                CURRENTTRACKTITLE__DOLLAR__  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) )  ) ; 
                } 
            
            else 
                { 
                CURRENTTRACKTITLE__DOLLAR__  .UpdateValue ( "<title n/a>"  ) ; 
                } 
            
            // From here on, each value is checked for a trailing space, because these keys can be
            // the last token in the reply.
            CURPOS = (ushort) (Functions.Find( " genre_id%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 12) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 12 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                // With no space after the value, NEXTPOS would be 0 and the subtraction would
                // wrap. The id is cleared instead.
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( NEXTPOS > 0 ) ) ) 
                    { 
                    GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                    CURRENTGENREID  .UpdateValue ( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) )  ) ; 
                    } 
                
                else 
                    { 
                    CURRENTGENREID  .UpdateValue ( ""  ) ; 
                    } 
                
                } 
            
            else 
                { 
                CURRENTGENREID  .UpdateValue ( ""  ) ; 
                } 
            
            CURPOS = (ushort) (Functions.Find( " genre%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 9) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 9 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( NEXTPOS > 0 ) ) ) 
                    { 
                    GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                    CURRENTTRACKGENRE__DOLLAR__  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) )  ) ; 
                    } 
                
                else 
                    { 
                    // With no trailing space, the length runs from CURPOS up to the status length
                    // minus 2. Example: length 100 and CURPOS 90 give 9 characters, positions 90
                    // to 98.
                    GETLEN = (ushort) (Functions.Length( INSTATUS__DOLLAR__ ) - CURPOS - 1) ; 
                    CURRENTTRACKGENRE__DOLLAR__  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) )  ) ; 
                    } 
                
                } 
            
            else 
                { 
                CURRENTTRACKGENRE__DOLLAR__  .UpdateValue ( "<genre n/a>"  ) ; 
                } 
            
            CURPOS = (ushort) (Functions.Find( " artist_id%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 13) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 13 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( NEXTPOS > 0 ) ) ) 
                    { 
                    GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                    CURRENTARTISTID  .UpdateValue ( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) )  ) ; 
                    } 
                
                else 
                    { 
                    CURRENTARTISTID  .UpdateValue ( ""  ) ; 
                    } 
                
                } 
            
            else 
                { 
                CURRENTARTISTID  .UpdateValue ( ""  ) ; 
                } 
            
            // The presence test comes before adding the key length. This has the same effect as
            // the other keys' "greater than key length" test.
            CURPOS = (ushort) (Functions.Find( " artist%3A", INSTATUS__DOLLAR__ , NEXTPOS )) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 0 ) ) ) 
                { 
                CURPOS = (ushort) (CURPOS + 10) ; 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( NEXTPOS > 0 ) ) ) 
                    { 
                    GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                    CURRENTTRACKARTIST__DOLLAR__  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) )  ) ; 
                    } 
                
                else 
                    { 
                    GETLEN = (ushort) (Functions.Length( INSTATUS__DOLLAR__ ) - CURPOS - 1) ; 
                    CURRENTTRACKARTIST__DOLLAR__  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) )  ) ; 
                    } 
                
                } 
            
            else 
                { 
                CURRENTTRACKARTIST__DOLLAR__  .UpdateValue ( "<artist n/a>"  ) ; 
                } 
            
            CURPOS = (ushort) (Functions.Find( " album_id%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 12) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 12 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( NEXTPOS > 0 ) ) ) 
                    { 
                    GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                    CURRENTALBUMID  .UpdateValue ( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) )  ) ; 
                    } 
                
                else 
                    { 
                    CURRENTALBUMID  .UpdateValue ( ""  ) ; 
                    } 
                
                } 
            
            else 
                { 
                CURRENTALBUMID  .UpdateValue ( ""  ) ; 
                } 
            
            CURPOS = (ushort) (Functions.Find( " album%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 9) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 9 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( NEXTPOS > 0 ) ) ) 
                    { 
                    GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                    CURRENTTRACKALBUM__DOLLAR__  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) )  ) ; 
                    } 
                
                else 
                    { 
                    GETLEN = (ushort) (Functions.Length( INSTATUS__DOLLAR__ ) - CURPOS - 1) ; 
                    CURRENTTRACKALBUM__DOLLAR__  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) )  ) ; 
                    } 
                
                } 
            
            else 
                { 
                CURRENTTRACKALBUM__DOLLAR__  .UpdateValue ( "<album n/a>"  ) ; 
                } 
            
            // The track URL decides the source type below, and its raw form is kept alongside the
            // PARSEPERCENT result.
            CURPOS = (ushort) (Functions.Find( " url%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 7) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 7 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( NEXTPOS > 0 ) ) ) 
                    { 
                    GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                    } 
                
                else 
                    { 
                    GETLEN = (ushort) (Functions.Length( INSTATUS__DOLLAR__ ) - CURPOS - 1) ; 
                    } 
                
                TMPURL__DOLLAR__  .UpdateValue ( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) )  ) ; 
                // Both copies are cut to 2048 characters, even though TMPURL can hold 4096.
                CURRENTTRACKURL__DOLLAR___RAW  .UpdateValue ( Functions.Left( TMPURL__DOLLAR__ ,  (int) ( 2048 ) )  ) ; 
                CURRENTTRACKURL__DOLLAR__  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Left( TMPURL__DOLLAR__ ,  (int) ( 2048 ) ) )  ) ; 
                
                // Sources are tested in a fixed order and the first substring match wins. The
                // rateable flag is set only for file, pandora, slacker and lfm URLs.
                if ( Functions.TestForTrue  ( ( Functions.Find( "file:" , CURRENTTRACKURL__DOLLAR__ ) )  ) ) 
                    { 
                    CTREMOTESERVICE = (ushort) ( 0 ) ; 
                    CURRENTSONGRATEABLE .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "pandora" , CURRENTTRACKURL__DOLLAR__ ) > 0 ))  ) ) 
                        { 
                        CTREMOTESERVICE = (ushort) ( 1 ) ; 
                        CURRENTSONGRATEABLE .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        if ( Functions.TestForTrue  ( ( Functions.Find( "slacker:" , CURRENTTRACKURL__DOLLAR__ ) )  ) ) 
                            { 
                            CTREMOTESERVICE = (ushort) ( 2 ) ; 
                            CURRENTSONGRATEABLE .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            {
                            if ( Functions.TestForTrue  ( ( Functions.Find( "lfm:" , CURRENTTRACKURL__DOLLAR__ ) )  ) ) 
                                { 
                                CTREMOTESERVICE = (ushort) ( 3 ) ; 
                                CURRENTSONGRATEABLE .Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                { 
                                if ( Functions.TestForTrue  ( ( Functions.Find( "rhapd:" , CURRENTTRACKURL__DOLLAR__ ) )  ) ) 
                                    { 
                                    CTREMOTESERVICE = (ushort) ( 4 ) ; 
                                    CURRENTSONGRATEABLE .Value = (ushort) ( 0 ) ; 
                                    } 
                                
                                else 
                                    { 
                                    if ( Functions.TestForTrue  ( ( Functions.Find( "archive.org" , CURRENTTRACKURL__DOLLAR__ ) )  ) ) 
                                        { 
                                        CTREMOTESERVICE = (ushort) ( 5 ) ; 
                                        CURRENTSONGRATEABLE .Value = (ushort) ( 0 ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        if ( Functions.TestForTrue  ( ( Functions.Find( "sirius:" , CURRENTTRACKURL__DOLLAR__ ) )  ) ) 
                                            { 
                                            CTREMOTESERVICE = (ushort) ( 6 ) ; 
                                            CURRENTSONGRATEABLE .Value = (ushort) ( 0 ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            if ( Functions.TestForTrue  ( ( Functions.Find( "live365:" , CURRENTTRACKURL__DOLLAR__ ) )  ) ) 
                                                { 
                                                CTREMOTESERVICE = (ushort) ( 7 ) ; 
                                                CURRENTSONGRATEABLE .Value = (ushort) ( 0 ) ; 
                                                } 
                                            
                                            else 
                                                { 
                                                if ( Functions.TestForTrue  ( ( Functions.Find( "mediafly:" , CURRENTTRACKURL__DOLLAR__ ) )  ) ) 
                                                    { 
                                                    CTREMOTESERVICE = (ushort) ( 8 ) ; 
                                                    CURRENTSONGRATEABLE .Value = (ushort) ( 0 ) ; 
                                                    } 
                                                
                                                else 
                                                    { 
                                                    if ( Functions.TestForTrue  ( ( Functions.Find( "spotify:" , CURRENTTRACKURL__DOLLAR__ ) )  ) ) 
                                                        { 
                                                        // Spotify gets code 12. Codes 10 and 11 belong to
                                                        // loop and the iPlayer artwork case below.
                                                        CTREMOTESERVICE = (ushort) ( 12 ) ; 
                                                        CURRENTSONGRATEABLE .Value = (ushort) ( 0 ) ; 
                                                        } 
                                                    
                                                    else 
                                                        { 
                                                        // Any plain stream scheme (http, mms or rtmp) falls
                                                        // into the generic stream code 9.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.Find( "http:" , CURRENTTRACKURL__DOLLAR__ ))|| Functions.TestForTrue ( Functions.Find( "mms:" , CURRENTTRACKURL__DOLLAR__ ))))|| Functions.TestForTrue ( Functions.Find( "rtmp:" , CURRENTTRACKURL__DOLLAR__ )) ) )  ) ) 
                                                            { 
                                                            CTREMOTESERVICE = (ushort) ( 9 ) ; 
                                                            CURRENTSONGRATEABLE .Value = (ushort) ( 0 ) ; 
                                                            } 
                                                        
                                                        else 
                                                            { 
                                                            if ( Functions.TestForTrue  ( ( Functions.Find( "loop:" , CURRENTTRACKURL__DOLLAR__ ) )  ) ) 
                                                                { 
                                                                CTREMOTESERVICE = (ushort) ( 10 ) ; 
                                                                CURRENTSONGRATEABLE .Value = (ushort) ( 0 ) ; 
                                                                } 
                                                            
                                                            else 
                                                                { 
                                                                // A URL with no known scheme is still treated as a
                                                                // stream (code 9) when the reply marked the track as
                                                                // remote. Otherwise it counts as local (0).
                                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENTTRACKREMOTE == 1 ))  ) ) 
                                                                    { 
                                                                    CTREMOTESERVICE = (ushort) ( 9 ) ; 
                                                                    CURRENTSONGRATEABLE .Value = (ushort) ( 0 ) ; 
                                                                    } 
                                                                
                                                                else 
                                                                    { 
                                                                    CTREMOTESERVICE = (ushort) ( 0 ) ; 
                                                                    CURRENTSONGRATEABLE .Value = (ushort) ( 0 ) ; 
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
                
            else 
                { 
                // Without a URL the track is treated as local and not rateable.
                CURRENTTRACKURL__DOLLAR__  .UpdateValue ( ""  ) ; 
                CTREMOTESERVICE = (ushort) ( 0 ) ; 
                CURRENTSONGRATEABLE .Value = (ushort) ( 0 ) ; 
                } 
            
            // The cover id is parsed only when the cover-id input is on. Every later use of
            // CURRENTTRACKCOVERID checks the same input, so a stale id is never used when it is
            // off.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( USECOVERID .Value == 1 ))  ) ) 
                { 
                CURPOS = (ushort) (Functions.Find( " coverid%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 11) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 11 ) ) ) 
                    { 
                    NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( NEXTPOS > 0 ) ) ) 
                        { 
                        GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                        } 
                    
                    else 
                        { 
                        GETLEN = (ushort) (Functions.Length( INSTATUS__DOLLAR__ ) - CURPOS - 1) ; 
                        } 
                    
                    CURRENTTRACKCOVERID  .UpdateValue ( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) )  ) ; 
                    } 
                
                else 
                    { 
                    CURRENTTRACKCOVERID  .UpdateValue ( ""  ) ; 
                    } 
                
                } 
            
            
            // An artwork URL overrides the locally built cover address. Its first 32 characters
            // are checked for markers that decide how to complete it.
            CURPOS = (ushort) (Functions.Find( " artwork_url%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 15) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 15 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( NEXTPOS > 0 ) ) ) 
                    { 
                    GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                    } 
                
                else 
                    { 
                    GETLEN = (ushort) (Functions.Length( INSTATUS__DOLLAR__ ) - CURPOS - 1) ; 
                    } 
                
                CURRENTTRACKREMOTECOVER__DOLLAR__  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) )  ) ; 
                TMPURL__DOLLAR__  .UpdateValue ( Functions.Left( CURRENTTRACKREMOTECOVER__DOLLAR__ ,  (int) ( 32 ) )  ) ; 
                if ( Functions.TestForTrue  ( ( Functions.Find( "slacker.com" , TMPURL__DOLLAR__ ))  ) ) 
                    { 
                    // Slacker artwork gets "?.jpg" appended to the decoded URL.
                    CURRENTTRACKREMOTECOVER__DOLLAR__  .UpdateValue ( CURRENTTRACKREMOTECOVER__DOLLAR__ + "?.jpg"  ) ; 
                    } 
                
                else 
                    {
                    if ( Functions.TestForTrue  ( ( Functions.Find( "plugins/" , TMPURL__DOLLAR__ ))  ) ) 
                        { 
                        // "plugins/" paths are relative to the media server, so they are prefixed
                        // with the server's address and HTTP port.
                        MakeString ( CURRENTTRACKREMOTECOVER__DOLLAR__ , "http://{0}:{1:d}/{2}", SERVERIPADDR__DOLLAR__ , (int)SERVERHTTPPORT.Value , CURRENTTRACKREMOTECOVER__DOLLAR__ ) ; 
                        } 
                    
                    else 
                        {
                        if ( Functions.TestForTrue  ( ( Functions.Find( "iplayer/" , TMPURL__DOLLAR__ ))  ) ) 
                            { 
                            // iPlayer artwork changes the source code to 11 after the URL-based
                            // choice. The URL itself is passed on unchanged.
                            CTREMOTESERVICE = (ushort) ( 11 ) ; 
                            } 
                        
                        else 
                            {
                            if ( Functions.TestForTrue  ( ( Functions.Find( "spotify" , TMPURL__DOLLAR__ ))  ) ) 
                                { 
                                MakeString ( CURRENTTRACKREMOTECOVER__DOLLAR__ , "http://{0}:{1:d}/{2}", SERVERIPADDR__DOLLAR__ , (int)SERVERHTTPPORT.Value , CURRENTTRACKREMOTECOVER__DOLLAR__ ) ; 
                                } 
                            
                            else 
                                { 
                                // Paths containing "/music" are rebuilt from COVERURL_BASE_MUSIC
                                // at CURRENTSONGCOVERSIZE pixels square, as a png. The cover id is
                                // used when enabled and present; otherwise "-" plus the track id
                                // is used.
                                if ( Functions.TestForTrue  ( ( Functions.Find( "/music" , TMPURL__DOLLAR__ ))  ) ) 
                                    { 
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( USECOVERID .Value == 1))&& Functions.TestForTrue ( Functions.BoolToInt( Functions.Length( CURRENTTRACKCOVERID ) > 0 )) ))  ) ) 
                                        { 
                                        MakeString ( CURRENTTRACKREMOTECOVER__DOLLAR__ , "{0}{1}/cover_{2:d}x{3:d}.png", COVERURL_BASE_MUSIC , CURRENTTRACKCOVERID , (int)CURRENTSONGCOVERSIZE.Value , (int)CURRENTSONGCOVERSIZE.Value ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        MakeString ( CURRENTTRACKREMOTECOVER__DOLLAR__ , "{0}-{1}/cover_{2:d}x{3:d}.png", COVERURL_BASE_MUSIC , CURRENTTRACKID , (int)CURRENTSONGCOVERSIZE.Value , (int)CURRENTSONGCOVERSIZE.Value ) ; 
                                        } 
                                    
                                    } 
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                // Only the sized cover URL is set in this branch; CURRENTSONGCOVERURLFULL keeps
                // its previous value.
                CURRENTSONGCOVERURL  .UpdateValue ( CURRENTTRACKREMOTECOVER__DOLLAR__  ) ; 
                } 
            
            else 
                {
                // Without artwork, local tracks (code 0) get a jpg cover built from the cover id
                // or track id, in a sized and a full-size form.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CTREMOTESERVICE == 0 ))  ) ) 
                    { 
                    CURRENTTRACKREMOTECOVER__DOLLAR__  .UpdateValue ( ""  ) ; 
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( USECOVERID .Value == 1))&& Functions.TestForTrue ( Functions.BoolToInt( Functions.Length( CURRENTTRACKCOVERID ) > 0 )) ))  ) ) 
                        { 
                        MakeString ( CURRENTSONGCOVERURL , "{0}{1}/cover_{2:d}x{3:d}.jpg", COVERURL_BASE_MUSIC , CURRENTTRACKCOVERID , (int)CURRENTSONGCOVERSIZE.Value , (int)CURRENTSONGCOVERSIZE.Value ) ; 
                        MakeString ( CURRENTSONGCOVERURLFULL , "{0}{1}/cover.jpg", COVERURL_BASE_MUSIC , CURRENTTRACKCOVERID ) ; 
                        } 
                    
                    else 
                        { 
                        MakeString ( CURRENTSONGCOVERURL , "{0}{1}/cover_{2:d}x{3:d}.jpg", COVERURL_BASE_MUSIC , CURRENTTRACKID , (int)CURRENTSONGCOVERSIZE.Value , (int)CURRENTSONGCOVERSIZE.Value ) ; 
                        MakeString ( CURRENTSONGCOVERURLFULL , "{0}{1}/cover.jpg", COVERURL_BASE_MUSIC , CURRENTTRACKID ) ; 
                        } 
                    
                    } 
                
                else 
                    {
                    // Non-local tracks with no artwork first use a pushed cover URL if one was
                    // supplied. Failing that, they use the same locally built address as code 0.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( CURRENTSONGCOVERURL_PUSH ) > 0 ))  ) ) 
                        { 
                        CURRENTSONGCOVERURL  .UpdateValue ( CURRENTSONGCOVERURL_PUSH  ) ; 
                        CURRENTSONGCOVERURLFULL  .UpdateValue ( CURRENTSONGCOVERURL_PUSH  ) ; 
                        } 
                    
                    else 
                        { 
                        CURRENTTRACKREMOTECOVER__DOLLAR__  .UpdateValue ( ""  ) ; 
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( USECOVERID .Value == 1))&& Functions.TestForTrue ( Functions.BoolToInt( Functions.Length( CURRENTTRACKCOVERID ) > 0 )) ))  ) ) 
                            { 
                            MakeString ( CURRENTSONGCOVERURL , "{0}{1}/cover_{2:d}x{3:d}.jpg", COVERURL_BASE_MUSIC , CURRENTTRACKCOVERID , (int)CURRENTSONGCOVERSIZE.Value , (int)CURRENTSONGCOVERSIZE.Value ) ; 
                            MakeString ( CURRENTSONGCOVERURLFULL , "{0}{1}/cover.jpg", COVERURL_BASE_MUSIC , CURRENTTRACKCOVERID ) ; 
                            } 
                        
                        else 
                            { 
                            MakeString ( CURRENTSONGCOVERURL , "{0}{1}/cover_{2:d}x{3:d}.jpg", COVERURL_BASE_MUSIC , CURRENTTRACKID , (int)CURRENTSONGCOVERSIZE.Value , (int)CURRENTSONGCOVERSIZE.Value ) ; 
                            MakeString ( CURRENTSONGCOVERURLFULL , "{0}{1}/cover.jpg", COVERURL_BASE_MUSIC , CURRENTTRACKID ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            // The remote title is read only for remote tracks. For local tracks
            // CURRENTTRACKRTITLE__DOLLAR__ keeps its old value but is only read when the track is
            // remote.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENTTRACKREMOTE == 1 ))  ) ) 
                { 
                CURPOS = (ushort) (Functions.Find( " remote_title%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 16) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 16 ) ) ) 
                    { 
                    NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( NEXTPOS > 0 ) ) ) 
                        { 
                        GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                        } 
                    
                    else 
                        { 
                        GETLEN = (ushort) (Functions.Length( INSTATUS__DOLLAR__ ) - CURPOS - 1) ; 
                        } 
                    
                    CURRENTTRACKRTITLE__DOLLAR__  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) )  ) ; 
                    } 
                
                
                else 
                    { 
                    CURRENTTRACKRTITLE__DOLLAR__  .UpdateValue ( ""  ) ; 
                    } 
                
                } 
            
            
            CURPOS = (ushort) (Functions.Find( " bitrate%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 11) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 11 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( NEXTPOS > 0 ) ) ) 
                    { 
                    GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                    } 
                
                else 
                    { 
                    GETLEN = (ushort) (Functions.Length( INSTATUS__DOLLAR__ ) - CURPOS - 1) ; 
                    } 
                
                // Bitrate text is cut to CURRENTSONGWIDTH characters, like the separate song
                // fields below.
                CURRENTSONGBITRATE  .UpdateValue ( Functions.Left( PARSEPERCENT (  __context__ , Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) ) ) ,  (int) ( CURRENTSONGWIDTH.Value ) )  ) ; 
                } 
            
            else 
                { 
                CURRENTSONGBITRATE  .UpdateValue ( "<n/a>"  ) ; 
                } 
            
            
            CURPOS = (ushort) (Functions.Find( " samplesize%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 14) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 14 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( NEXTPOS > 0 ) ) ) 
                    { 
                    GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                    } 
                
                else 
                    { 
                    GETLEN = (ushort) (Functions.Length( INSTATUS__DOLLAR__ ) - CURPOS - 1) ; 
                    } 
                
                CURRENTSONGSAMPLESIZE  .UpdateValue ( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) )  ) ; 
                } 
            
            else 
                { 
                CURRENTSONGSAMPLESIZE  .UpdateValue ( "<n/a>"  ) ; 
                } 
            
            
            CURPOS = (ushort) (Functions.Find( " samplerate%3A", INSTATUS__DOLLAR__ , NEXTPOS ) + 14) ; 
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( CURPOS > 14 ) ) ) 
                { 
                NEXTPOS = (ushort) (Functions.Find( " ", INSTATUS__DOLLAR__ , CURPOS )) ; 
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( NEXTPOS > 0 ) ) ) 
                    { 
                    GETLEN = (ushort) (NEXTPOS - CURPOS) ; 
                    } 
                
                else 
                    { 
                    GETLEN = (ushort) (Functions.Length( INSTATUS__DOLLAR__ ) - CURPOS - 1) ; 
                    } 
                
                CURRENTSONGSAMPLERATE  .UpdateValue ( Functions.Mid( INSTATUS__DOLLAR__ ,  (int) ( CURPOS ) ,  (int) ( GETLEN ) )  ) ; 
                } 
            
            else 
                { 
                CURRENTSONGSAMPLERATE  .UpdateValue ( "<n/a>"  ) ; 
                } 
            
            
            // Published only here, so the code already reflects the iPlayer artwork override.
            CURRENTSONGTYPE .Value = (ushort) ( CTREMOTESERVICE ) ; 
            
            // Separate outputs are cut to the panel width given by CURRENTSONGWIDTH.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENTSONGSEPARATEOUT_ENABLE .Value == 1 ))  ) ) 
                { 
                CURRENTSONGTITLE  .UpdateValue ( Functions.Left( CURRENTTRACKTITLE__DOLLAR__ ,  (int) ( CURRENTSONGWIDTH.Value ) )  ) ; 
                CURRENTSONGALBUM  .UpdateValue ( Functions.Left( CURRENTTRACKALBUM__DOLLAR__ ,  (int) ( CURRENTSONGWIDTH.Value ) )  ) ; 
                CURRENTSONGARTIST  .UpdateValue ( Functions.Left( CURRENTTRACKARTIST__DOLLAR__ ,  (int) ( CURRENTSONGWIDTH.Value ) )  ) ; 
                // For remote tracks the genre line carries a source label or a station title.
                // Local tracks use the parsed genre.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENTTRACKREMOTE == 1 ))  ) ) 
                    { 
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CTREMOTESERVICE == 4 ))  ) ) 
                        { 
                        CURRENTSONGGENRE  .UpdateValue ( "Rhapsody"  ) ; 
                        } 
                    
                    else 
                        {
                        // Slacker and Mediafly labels apply only when current_title holds that
                        // service's fixed placeholder text. Otherwise the remote or current title
                        // is shown.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( CTREMOTESERVICE == 2))&& Functions.TestForTrue ( Functions.BoolToInt( CURRENTTRACKCTITLE__DOLLAR__ == "Play Station")) ))  ) ) 
                            { 
                            CURRENTSONGGENRE  .UpdateValue ( "Slacker"  ) ; 
                            } 
                        
                        else 
                            {
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CTREMOTESERVICE == 7 ))  ) ) 
                                { 
                                CURRENTSONGGENRE  .UpdateValue ( "Live365 station"  ) ; 
                                } 
                            
                            else 
                                {
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( CTREMOTESERVICE == 8))&& Functions.TestForTrue ( Functions.BoolToInt( CURRENTTRACKCTITLE__DOLLAR__ == "Play this episode")) ))  ) ) 
                                    { 
                                    CURRENTSONGGENRE  .UpdateValue ( "Mediafly"  ) ; 
                                    } 
                                
                                else 
                                    { 
                                    // A non-empty remote title is preferred over current_title.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( CURRENTTRACKRTITLE__DOLLAR__ ) > 0 ))  ) ) 
                                        { 
                                        CURRENTSONGGENRE  .UpdateValue ( Functions.Left( CURRENTTRACKRTITLE__DOLLAR__ ,  (int) ( CURRENTSONGWIDTH.Value ) )  ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        CURRENTSONGGENRE  .UpdateValue ( Functions.Left( CURRENTTRACKCTITLE__DOLLAR__ ,  (int) ( CURRENTSONGWIDTH.Value ) )  ) ; 
                                        } 
                                    
                                    } 
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    } 
                
                else 
                    { 
                    CURRENTSONGGENRE  .UpdateValue ( Functions.Left( CURRENTTRACKGENRE__DOLLAR__ ,  (int) ( CURRENTSONGWIDTH.Value ) )  ) ; 
                    } 
                
                } 
            
            // Joins title, album, artist and genre with carriage returns, one line each, and
            // leaves out any value that contains "n/a".
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENTSONGCONSOLIDATEDOUT_ENABLE .Value == 1 ))  ) ) 
                { 
                CURRENTSONGCONSOLIDATEDTEXT  .UpdateValue ( ""  ) ; 
                TMPTITLE__DOLLAR__  .UpdateValue ( ""  ) ; 
                // The "n/a" test matches the placeholders set when a field is missing. A real
                // value containing "n/a" anywhere is left out as well.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "n/a" , CURRENTTRACKTITLE__DOLLAR__ ) == 0 ))  ) ) 
                    { 
                    TMPTITLE__DOLLAR__  .UpdateValue ( TMPTITLE__DOLLAR__ + CURRENTTRACKTITLE__DOLLAR__ + "\r"  ) ; 
                    } 
                
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "n/a" , CURRENTTRACKALBUM__DOLLAR__ ) == 0 ))  ) ) 
                    { 
                    TMPTITLE__DOLLAR__  .UpdateValue ( TMPTITLE__DOLLAR__ + CURRENTTRACKALBUM__DOLLAR__ + "\r"  ) ; 
                    } 
                
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "n/a" , CURRENTTRACKARTIST__DOLLAR__ ) == 0 ))  ) ) 
                    { 
                    TMPTITLE__DOLLAR__  .UpdateValue ( TMPTITLE__DOLLAR__ + CURRENTTRACKARTIST__DOLLAR__ + "\r"  ) ; 
                    } 
                
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "n/a" , CURRENTTRACKGENRE__DOLLAR__ ) == 0 ))  ) ) 
                    { 
                    TMPTITLE__DOLLAR__  .UpdateValue ( TMPTITLE__DOLLAR__ + CURRENTTRACKGENRE__DOLLAR__ + "\r"  ) ; 
                    } 
                
                // When every field was left out, the consolidated text shows "<n/a>" rather than
                // staying empty.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( TMPTITLE__DOLLAR__ ) > 0 ))  ) ) 
                    { 
                    CURRENTSONGCONSOLIDATEDTEXT  .UpdateValue ( TMPTITLE__DOLLAR__  ) ; 
                    } 
                
                else 
                    { 
                    CURRENTSONGCONSOLIDATEDTEXT  .UpdateValue ( "<n/a>"  ) ; 
                    } 
                
                } 
            
            // A reported duration of "0" shows as "0:00", and the stored seconds are set to 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENTTRACKDURATION__DOLLAR__ == "0" ))  ) ) 
                { 
                MakeString ( CURRENTSONGDURATION , "0:00" ) ; 
                CTDURATION_SEC = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENTTRACKDURATION__DOLLAR__ != "<n/a>" ))  ) ) 
                    { 
                    CTDURATION_SEC = (ushort) ( Functions.Atoi( CURRENTTRACKDURATION__DOLLAR__ ) ) ; 
                    // i and j now hold minutes and seconds. Their sync-flag meaning was used up in
                    // the master and slave checks above.
                    i = (ushort) ( (CTDURATION_SEC / 60) ) ; 
                    j = (ushort) ( CTDURATION_SEC - (i * 60) ) ; 
                    // Under an hour the format is m:ss, so 245 seconds gives 4:05.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( i < 60 ))  ) ) 
                        { 
                        MakeString ( CURRENTSONGDURATION , "{0:d}:{1:d2}", (int)i, (int)j ) ; 
                        } 
                    
                    else 
                        { 
                        // An hour or more gives h:mm:ss. For 3725 seconds, i is 62 and j is 5;
                        // then x = 1 and i = 2, giving "1:02:05".
                        x = (ushort) ( (i / 60) ) ; 
                        i = (ushort) ( i - (x * 60) ) ; 
                        MakeString ( CURRENTSONGDURATION , "{0:d}:{1:d2}:{2:d2}", (int)x, (int)i, (int)j ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    // The "<n/a>" placeholder is passed through as the displayed duration, with 0
                    // seconds.
                    CURRENTSONGDURATION  .UpdateValue ( CURRENTTRACKDURATION__DOLLAR__  ) ; 
                    CTDURATION_SEC = (ushort) ( 0 ) ; 
                    } 
                
                } 
            
            
            // Track stats are fetched only for local tracks, keyed by the track id. Remote tracks
            // get a single space instead.
            CURRENTSONGISREMOTE .Value = (ushort) ( CURRENTTRACKREMOTE ) ; 
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENTTRACKREMOTE == 0 ))  ) ) 
                { 
                TRACKSTAT_GET (  __context__ , CURRENTTRACKID) ; 
                } 
            
            else 
                { 
                CURRENTSONGTRACKSTAT__DOLLAR__  .UpdateValue ( " "  ) ; 
                } 
            
            
            // Each transport state lowers the other two feedback outputs before raising its own.
            // The clock flag runs only while playing.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENTPLAYERMODE == "play" ))  ) ) 
                { 
                MODE_PAUSE_FB .Value = (ushort) ( 0 ) ; 
                MODE_STOP_FB .Value = (ushort) ( 0 ) ; 
                MODE_PLAY_FB .Value = (ushort) ( 1 ) ; 
                TIMECLOCK_RUN = (ushort) ( 1 ) ; 
                
                // Elapsed seconds go to PARSE_TIME only when a time value was present.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( CURRENTTRACKTIME__DOLLAR__ ) > 0 ))  ) ) 
                    { 
                    
                    CTTIME_SEC = (ushort) ( Functions.Atoi( CURRENTTRACKTIME__DOLLAR__ ) ) ; 
                    PARSE_TIME (  __context__ , (ushort)( CTTIME_SEC )) ; 
                    
                    } 
                
                } 
            
            else 
                {
                // Paused playback stops the clock but still passes the current position to
                // PARSE_TIME.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENTPLAYERMODE == "pause" ))  ) ) 
                    { 
                    MODE_STOP_FB .Value = (ushort) ( 0 ) ; 
                    MODE_PLAY_FB .Value = (ushort) ( 0 ) ; 
                    MODE_PAUSE_FB .Value = (ushort) ( 1 ) ; 
                    TIMECLOCK_RUN = (ushort) ( 0 ) ; 
                    
                    CTTIME_SEC = (ushort) ( Functions.Atoi( CURRENTTRACKTIME__DOLLAR__ ) ) ; 
                    PARSE_TIME (  __context__ , (ushort)( CTTIME_SEC )) ; 
                    
                    } 
                
                else 
                    { 
                    // Any mode other than play or pause counts as stopped, and the position sent
                    // to PARSE_TIME is 0.
                    MODE_PLAY_FB .Value = (ushort) ( 0 ) ; 
                    MODE_PAUSE_FB .Value = (ushort) ( 0 ) ; 
                    MODE_STOP_FB .Value = (ushort) ( 1 ) ; 
                    TIMECLOCK_RUN = (ushort) ( 0 ) ; 
                    
                    CTTIME_SEC = (ushort) ( 0 ) ; 
                    
                    
                    PARSE_TIME (  __context__ , (ushort)( CTTIME_SEC )) ; 
                    } 
                
                } 
            
            // The flag picks between resetting the now-playing page and refreshing it, using the
            // values set above.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NOWPLAYING_RESET_ENABLE == 1 ))  ) ) 
                { 
                NOWPLAYING_PGRESET_FN (  __context__  ) ; 
                } 
            
            else 
                { 
                NOWPLAYINGREFRESH_FN (  __context__  ) ; 
                } 
            
            // Repeat 2 means all and 1 means track. Any other value, including a previous one kept
            // when the key was absent, turns on the off feedback.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( REPEAT == 2 ))  ) ) 
                { 
                REPEAT_OFF_FB .Value = (ushort) ( 0 ) ; 
                REPEAT_TRACK_FB .Value = (ushort) ( 0 ) ; 
                REPEAT_ALL_FB .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( REPEAT == 1 ))  ) ) 
                    { 
                    REPEAT_OFF_FB .Value = (ushort) ( 0 ) ; 
                    REPEAT_ALL_FB .Value = (ushort) ( 0 ) ; 
                    REPEAT_TRACK_FB .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    REPEAT_TRACK_FB .Value = (ushort) ( 0 ) ; 
                    REPEAT_ALL_FB .Value = (ushort) ( 0 ) ; 
                    REPEAT_OFF_FB .Value = (ushort) ( 1 ) ; 
                    } 
                
                } 
            
            // Shuffle 2 means album and 1 means track. Any other value shows shuffle off, and only
            // one of the three outputs ends high.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SHUFFLE == 2 ))  ) ) 
                { 
                SHUFFLE_OFF_FB .Value = (ushort) ( 0 ) ; 
                SHUFFLE_TRACK_FB .Value = (ushort) ( 0 ) ; 
                SHUFFLE_ALBUM_FB .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SHUFFLE == 1 ))  ) ) 
                    { 
                    SHUFFLE_OFF_FB .Value = (ushort) ( 0 ) ; 
                    SHUFFLE_ALBUM_FB .Value = (ushort) ( 0 ) ; 
                    SHUFFLE_TRACK_FB .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    SHUFFLE_TRACK_FB .Value = (ushort) ( 0 ) ; 
                    SHUFFLE_ALBUM_FB .Value = (ushort) ( 0 ) ; 
                    SHUFFLE_OFF_FB .Value = (ushort) ( 1 ) ; 
                    } 
                
                } 
            
            
            } 
        
        
    }
}
