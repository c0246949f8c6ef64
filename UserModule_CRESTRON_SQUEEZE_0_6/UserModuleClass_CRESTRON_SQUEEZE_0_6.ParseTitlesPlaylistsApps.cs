/*
 * Parses three kinds of percent-encoded reply strings (track titles, playlists and apps) into a
 * fixed list of NUMBEROFLIST rows of output signals. Each parser calls INCOUNTINCREMENT and saves
 * INCOUNT, reads the first-item number and the total count from the head of the reply, and derives
 * a scroll-bar position and item count from them. It then walks the reply record by record and
 * fills one row per record. Before each row it stops if INCOUNT has moved on, so that only the
 * newest parse keeps writing. When the records run out it blanks every remaining row. All three
 * share LIST$, LISTPLAYABLE, OUTLISTBAR and OUTLISTCOUNT, so the list shows whichever parser ran
 * last.
 */
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusObjects.CrosspointClasses;
using SplusInternal =  Crestron.Logos.SplusObjects;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Fills rows from a titles reply. It reads TITLEFIRSTNUMBER from position 8 and
        /// TOTALTITLES from the count%3A tag to set the bar and the count. It then takes each "
        /// id%3A" record in turn into TRACKID, TITLE, TITLETRACKNUM and TITLEALBUMID. Tags are
        /// matched in their percent-encoded form, where %3A is an encoded colon, so every tag
        /// length below includes those three characters.
        /// </summary>
        void PARSE_TITLES( SplusExecutionContext __context__, CrestronString INTITLES__DOLLAR__ ) 
            { 
            ushort I = 0;
            ushort J = 0;
            ushort Q = 0;
            ushort R = 0;
            ushort THISINDEX = 0;
            ushort ENDINDEX = 0;
            
            CrestronString TRACKRESULT__DOLLAR__;
            // Holds the slice of the reply for one record, from the end of its id up to the next "
            // id%3A". The title, tracknum and album_id searches run only inside this slice, so
            // they cannot pick up a later record's fields.
            TRACKRESULT__DOLLAR__  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2048, this );
            
            ushort LASTINCOUNT = 0;
            
            
            __context__.SourceCodeLine = 3238;
            // INCOUNTINCREMENT is called before INCOUNT is saved. Every parser here does the same,
            // so a parse started later changes INCOUNT, and the check at the top of the row loop
            // makes this older parse stop.
            INCOUNTINCREMENT (  __context__  ) ; 
            __context__.SourceCodeLine = 3239;
            LASTINCOUNT = (ushort) ( INCOUNT ) ; 
            __context__.SourceCodeLine = 3241;
            // Functions.Find returns a 1-based position, or 0 when the text is missing. The
            // first-item number is expected to start at position 8 and end at the first space
            // found from position 9 on.
            ENDINDEX = (ushort) ( Functions.Find( " ", INTITLES__DOLLAR__, 9 ) ) ; 
            __context__.SourceCodeLine = 3242;
            // This is the length of the number. For example, a space at position 11 gives R = 3,
            // so Mid reads positions 8 to 10.
            R = (ushort) ( (ENDINDEX - 8) ) ; 
            __context__.SourceCodeLine = 3243;
            TITLEFIRSTNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( INTITLES__DOLLAR__ , (int)( 8 ) , (int)( R ) ) ) ) ; 
            __context__.SourceCodeLine = 3244;
            // Adding 8, the length of "count%3A", moves Q to the first digit of the total. The
            // search has no start position, so it scans the whole reply.
            Q = (ushort) ( (Functions.Find( "count%3A", INTITLES__DOLLAR__ ) + 8) ) ; 
            __context__.SourceCodeLine = 3245;
            ENDINDEX = (ushort) ( Functions.Find( " ", INTITLES__DOLLAR__, (int)( Q ) ) ) ; 
            __context__.SourceCodeLine = 3246;
            // When no space follows the count, the count runs to the end of the string minus its
            // last character. For example, a length of 40 and Q = 36 read 3 characters, positions
            // 36 to 38.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ENDINDEX > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 3247;
                R = (ushort) ( (ENDINDEX - Q) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3250;
                R = (ushort) ( ((Functions.Length( INTITLES__DOLLAR__ ) - Q) - 1) ) ; 
                } 
            
            __context__.SourceCodeLine = 3252;
            TOTALTITLES = (ushort) ( Functions.Atoi( Functions.Mid( INTITLES__DOLLAR__ , (int)( Q ) , (int)( R ) ) ) ) ; 
            __context__.SourceCodeLine = 3253;
            // The count is kept in OUTTITLECOUNT and also sent to OUTLISTCOUNT below, so other
            // code can read it back after the list is refilled by another parser.
            OUTTITLECOUNT = (ushort) ( TOTALTITLES ) ; 
            __context__.SourceCodeLine = 3254;
            // An empty result (total 0) pins the bar at 65535 and also avoids a division by zero
            // in MulDiv.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALTITLES > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 3255;
                // The bar runs from 65535 at the top of the list down toward 0 as the first item
                // moves through the total. For example, first 50 of 200 gives 65535 minus about
                // 16384, which is about 49151.
                OUTTITLESBAR = (ushort) ( (65535 - Functions.MulDiv( 65535, (int)TITLEFIRSTNUMBER, (int)TOTALTITLES ) ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3258;
                OUTTITLESBAR = (ushort) ( 65535 ) ; 
                } 
            
            __context__.SourceCodeLine = 3260;
            // The bar and the count are published before any row is filled, so they reflect the
            // header even if the row loop returns early.
            OUTLISTBAR  .Value = (ushort) ( OUTTITLESBAR ) ; 
            __context__.SourceCodeLine = 3261;
            OUTLISTCOUNT  .Value = (ushort) ( OUTTITLECOUNT ) ; 
            __context__.SourceCodeLine = 3262;
            // Both positions start at 1, so the first id search scans from the start of the reply.
            ENDINDEX = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 3263;
            Q = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 3264;
            {
                int __FN_FORSTART_VAL__1 = (int) 1;
                int __FN_FOREND_VAL__1 = (int)NUMBEROFLIST.UshortValue; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                for (I  = (ushort) ( __FN_FORSTART_VAL__1 ) ;
                    (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ;
                    I  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 3266;
                    __context__.SourceCodeLine = 3267;
                    // INCOUNT no longer equals the value saved at entry, so a newer parse has
                    // begun. Returning here leaves the rows already written and stops overwriting
                    // that newer parse's rows.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (!(LASTINCOUNT == INCOUNT)))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3268;
                        __context__.SourceCodeLine = 3269;
                        return ; 
                        } 
                    
                    __context__.SourceCodeLine = 3272;
                    // Adding 6, the length of " id%3A", means R > 6 holds only when Find returned
                    // a position of 1 or more, that is, when another record exists.
                    R = (ushort) ( (Functions.Find( " id%3A", INTITLES__DOLLAR__, (int)( Q ) ) + 6) ) ; 
                    __context__.SourceCodeLine = 3273;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (R > 6))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3274;
                        ENDINDEX = (ushort) ( Functions.Find( " ", INTITLES__DOLLAR__, (int)( R ) ) ) ; 
                        __context__.SourceCodeLine = 3275;
                        // Q is used here as the id's length. It is overwritten at the next-id
                        // search before it is used as a position again.
                        Q = (ushort) ( (ENDINDEX - R) ) ; 
                        __context__.SourceCodeLine = 3276;
                        TRACKID [ I]  .UpdateValue ( Functions.Mid( INTITLES__DOLLAR__ ,  (int) ( R ) ,  (int) ( Q ) )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3279;
                        {
                            int __FN_FORSTART_VAL__2 = (int) I;
                            int __FN_FOREND_VAL__2 = (int)NUMBEROFLIST.UshortValue; 
                            int __FN_FORSTEP_VAL__2 = (int)1; 
                            for (J  = (ushort) ( __FN_FORSTART_VAL__2 ) ;
                                (__FN_FORSTEP_VAL__2 > 0)  ? ( (J  >= __FN_FORSTART_VAL__2) && (J  <= __FN_FOREND_VAL__2) ) : ( (J  <= __FN_FORSTART_VAL__2) && (J  >= __FN_FOREND_VAL__2) ) ;
                                J  += (ushort)__FN_FORSTEP_VAL__2) 
                                { 
                                __context__.SourceCodeLine = 3280;
                                TRACKID [ J]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3281;
                                TITLE [ J]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3282;
                                // The visible list text is reset to a single space, not to an
                                // empty string, unlike the other fields.
                                LIST__DOLLAR__ [ J]  .UpdateValue ( " "  ) ; 
                                __context__.SourceCodeLine = 3283;
                                LISTPLAYABLE [ J]  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 3284;
                                TITLETRACKNUM [ J]  = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 3285;
                                TITLEALBUMID [ J]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3286;
                                // Cover URLs are reset to LISTCOVERURL_BLANK only while cover URLs
                                // are enabled. Otherwise they are left unchanged.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTCOVERURL_ENABLE  .Value == 1))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 3287;
                                    LISTCOVERURL [ J]  .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                                    } 
                                
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 3290;
                        return ; 
                        } 
                    
                    __context__.SourceCodeLine = 3292;
                    // This looks for the next record's id from the end of the current id. The
                    // position found becomes the start of the next row's id search at the top of
                    // the loop.
                    Q = (ushort) ( Functions.Find( " id%3A", INTITLES__DOLLAR__, (int)( ENDINDEX ) ) ) ; 
                    __context__.SourceCodeLine = 3293;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Q > 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3294;
                        R = (ushort) ( (Q - ENDINDEX) ) ; 
                        __context__.SourceCodeLine = 3295;
                        // Takes the text between the end of this id and the start of the next
                        // record's " id%3A". For example, ENDINDEX 20 and Q 85 give a 65-character
                        // slice.
                        TRACKRESULT__DOLLAR__ . UpdateValue ( Functions.Mid( INTITLES__DOLLAR__ ,  (int) ( ENDINDEX ) ,  (int) ( R ) )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3298;
                        __context__.SourceCodeLine = 3299;
                        // For the last record, the slice runs to the end of the reply minus its
                        // final character, the same trimming used for the count.
                        TRACKRESULT__DOLLAR__ . UpdateValue ( Functions.Mid( INTITLES__DOLLAR__ ,  (int) ( ENDINDEX ) ,  (int) ( ((Functions.Length( INTITLES__DOLLAR__ ) - ENDINDEX) - 1) ) )  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3301;
                    __context__.SourceCodeLine = 3302;
                    // Adding 9, the length of " title%3A", gives R > 9 only when the tag was
                    // found. The search covers the whole slice.
                    R = (ushort) ( (Functions.Find( " title%3A", TRACKRESULT__DOLLAR__ ) + 9) ) ; 
                    __context__.SourceCodeLine = 3303;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (R > 9))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3304;
                        ENDINDEX = (ushort) ( Functions.Find( " ", TRACKRESULT__DOLLAR__, (int)( R ) ) ) ; 
                        __context__.SourceCodeLine = 3305;
                        THISINDEX = (ushort) ( (ENDINDEX - R) ) ; 
                        __context__.SourceCodeLine = 3306;
                        // The title text is passed through PARSEPERCENT before it is stored, while
                        // TRACKID keeps the id exactly as it appears in the reply.
                        TITLE [ I]  .UpdateValue ( PARSEPERCENT ( __context__ , Functions.Mid( TRACKRESULT__DOLLAR__ ,  (int) ( R ) ,  (int) ( THISINDEX ) ) )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3309;
                        // A record without a title shows a single space.
                        TITLE [ I]  .UpdateValue ( " "  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3311;
                    // The search starts at ENDINDEX, just past the title when one was found, so
                    // tracknum is expected after title inside the slice.
                    R = (ushort) ( (Functions.Find( " tracknum%3A", TRACKRESULT__DOLLAR__, (int)( ENDINDEX ) ) + 12) ) ; 
                    __context__.SourceCodeLine = 3312;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (R > 12))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3313;
                        ENDINDEX = (ushort) ( Functions.Find( " ", TRACKRESULT__DOLLAR__, (int)( R ) ) ) ; 
                        __context__.SourceCodeLine = 3314;
                        THISINDEX = (ushort) ( (ENDINDEX - R) ) ; 
                        __context__.SourceCodeLine = 3315;
                        // TITLETRACKNUM is an internal ushort array, not an output. A value that
                        // does not parse leaves whatever Atoi yields.
                        TITLETRACKNUM [ I]  = (ushort) ( Functions.Atoi( Functions.Mid( TRACKRESULT__DOLLAR__ ,  (int) ( R ) ,  (int) ( THISINDEX ) ) ) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3318;
                        __context__.SourceCodeLine = 3319;
                        TITLETRACKNUM [ I]  = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3321;
                    // This search continues from ENDINDEX as updated by the tracknum step, so
                    // album_id is expected last among the three tags.
                    R = (ushort) ( (Functions.Find( " album_id%3A", TRACKRESULT__DOLLAR__, (int)( ENDINDEX ) ) + 12) ) ; 
                    __context__.SourceCodeLine = 3322;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (R > 12))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3323;
                        ENDINDEX = (ushort) ( Functions.Find( " ", TRACKRESULT__DOLLAR__, (int)( R ) ) ) ; 
                        __context__.SourceCodeLine = 3324;
                        THISINDEX = (ushort) ( (ENDINDEX - R) ) ; 
                        __context__.SourceCodeLine = 3325;
                        TITLEALBUMID [ I]  .UpdateValue ( Functions.Mid( TRACKRESULT__DOLLAR__ ,  (int) ( R ) ,  (int) ( THISINDEX ) )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3328;
                        __context__.SourceCodeLine = 3329;
                        TITLEALBUMID [ I]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3331;
                    // The list line is the title cut to LISTWIDTH characters. For example, a width
                    // of 20 keeps the first 20 characters of a 35-character title.
                    LIST__DOLLAR__ [ I]  .UpdateValue ( Functions.Left( TITLE [ I], (int)LISTWIDTH  .Value )  ) ; 
                    __context__.SourceCodeLine = 3332;
                    // Title rows are marked playable. Rows blanked above, and app rows, are set to
                    // 0 instead.
                    LISTPLAYABLE [ I]  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3333;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTCOVERURL_ENABLE  .Value == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3334;
                        __context__.SourceCodeLine = 3335;
                        // Builds the cover address from COVERURL_BASE_MUSIC followed by the track
                        // id. For example, id 42 with LISTCOVERSIZE 100 yields the base followed
                        // by 42/cover_100x100.png.
                        MakeString ( LISTCOVERURL [ I ], "{0}{1}/cover_{2:d}x{3:d}.png", COVERURL_BASE_MUSIC , TRACKID [ I ], (object)(LISTCOVERSIZE  .Value) , (object)(LISTCOVERSIZE  .Value) ) ; 
                        } 
                    
                    }
                }
                
                
            
            } 
            
        /// <summary>
        /// Fills rows from a playlists reply. It reads PLAYLISTFIRSTNUMBER from position 11 and the
        /// total from the count%3A tag, then takes each " id%3A" record into PLAYLISTID,
        /// PLAYLISTRAW, PLAYLIST and the shared list outputs. Unlike the titles parser, the tag
        /// searches run over the whole reply, advancing a single position Q.
        /// </summary>
        void PARSE_PLAYLISTS( SplusExecutionContext __context__, CrestronString INPLAYLISTS__DOLLAR__ ) 
            { 
            ushort I = 0;
            ushort J = 0;
            ushort Q = 0;
            ushort R = 0;
            ushort ENDINDEX = 0;
            
            
            ushort LASTINCOUNT = 0;
            
            
            __context__.SourceCodeLine = 3344;
            INCOUNTINCREMENT (  __context__  ) ; 
            __context__.SourceCodeLine = 3345;
            LASTINCOUNT = (ushort) ( INCOUNT ) ; 
            __context__.SourceCodeLine = 3347;
            // The first-item number is expected to start at position 11 and end at the first space
            // found from position 12 on. For example, a space at 14 gives a length of 3.
            ENDINDEX = (ushort) ( Functions.Find( " ", INPLAYLISTS__DOLLAR__, 12 ) ) ; 
            __context__.SourceCodeLine = 3348;
            R = (ushort) ( (ENDINDEX - 11) ) ; 
            __context__.SourceCodeLine = 3349;
            PLAYLISTFIRSTNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( INPLAYLISTS__DOLLAR__ , (int)( 11 ) , (int)( R ) ) ) ) ; 
            __context__.SourceCodeLine = 3350;
            __context__.SourceCodeLine = 3352;
            // The count search starts after the first-item number, and adding 8 skips "count%3A".
            Q = (ushort) ( (Functions.Find( "count%3A", INPLAYLISTS__DOLLAR__, (int)( ENDINDEX ) ) + 8) ) ; 
            __context__.SourceCodeLine = 3353;
            ENDINDEX = (ushort) ( Functions.Find( " ", INPLAYLISTS__DOLLAR__, (int)( Q ) ) ) ; 
            __context__.SourceCodeLine = 3354;
            // There is no fallback here for a count at the very end of the string, unlike the
            // titles and apps parsers.
            R = (ushort) ( (ENDINDEX - Q) ) ; 
            __context__.SourceCodeLine = 3355;
            TOTALPLAYLISTS = (ushort) ( Functions.Atoi( Functions.Mid( INPLAYLISTS__DOLLAR__ , (int)( Q ) , (int)( R ) ) ) ) ; 
            __context__.SourceCodeLine = 3356;
            OUTPLAYLISTCOUNT = (ushort) ( TOTALPLAYLISTS ) ; 
            __context__.SourceCodeLine = 3357;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALPLAYLISTS > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 3358;
                // The integer division happens before the multiplication. For example, 50 of 200
                // gives 65535/200 = 327, 327*50 = 16350, and a bar of 49185. This is slightly
                // coarser than the MulDiv used for titles.
                OUTPLAYLISTSBAR = (ushort) ( (65535 - (65535 / TOTALPLAYLISTS) * PLAYLISTFIRSTNUMBER) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3361;
                OUTPLAYLISTSBAR = (ushort) ( 65535 ) ; 
                } 
            
            __context__.SourceCodeLine = 3363;
            OUTLISTBAR  .Value = (ushort) ( OUTPLAYLISTSBAR ) ; 
            __context__.SourceCodeLine = 3364;
            OUTLISTCOUNT  .Value = (ushort) ( OUTPLAYLISTCOUNT ) ; 
            __context__.SourceCodeLine = 3365;
            // Q is the single moving search position for this loop. Each tag found moves it to the
            // space that ends that tag's value.
            Q = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 3366;
            {
                int __FN_FORSTART_VAL__1 = (int) 1;
                int __FN_FOREND_VAL__1 = (int)NUMBEROFLIST.UshortValue; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                for (I  = (ushort) ( __FN_FORSTART_VAL__1 ) ;
                    (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ;
                    I  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 3368;
                    __context__.SourceCodeLine = 3369;
                    // Stops when a newer parse has changed INCOUNT, leaving the rows written so
                    // far.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (!(LASTINCOUNT == INCOUNT)))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3370;
                        __context__.SourceCodeLine = 3371;
                        return ; 
                        } 
                    
                    __context__.SourceCodeLine = 3374;
                    R = (ushort) ( (Functions.Find( " id%3A", INPLAYLISTS__DOLLAR__, (int)( Q ) ) + 6) ) ; 
                    __context__.SourceCodeLine = 3375;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (R > 6))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3376;
                        // Q moves to the space after the id, so the playlist-name search below
                        // starts past this id.
                        Q = (ushort) ( Functions.Find( " ", INPLAYLISTS__DOLLAR__, (int)( R ) ) ) ; 
                        __context__.SourceCodeLine = 3377;
                        ENDINDEX = (ushort) ( (Q - R) ) ; 
                        __context__.SourceCodeLine = 3378;
                        PLAYLISTID [ I]  .UpdateValue ( Functions.Mid( INPLAYLISTS__DOLLAR__ ,  (int) ( R ) ,  (int) ( ENDINDEX ) )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3381;
                        {
                            int __FN_FORSTART_VAL__2 = (int) I;
                            int __FN_FOREND_VAL__2 = (int)NUMBEROFLIST.UshortValue; 
                            int __FN_FORSTEP_VAL__2 = (int)1; 
                            for (J  = (ushort) ( __FN_FORSTART_VAL__2 ) ;
                                (__FN_FORSTEP_VAL__2 > 0)  ? ( (J  >= __FN_FORSTART_VAL__2) && (J  <= __FN_FOREND_VAL__2) ) : ( (J  <= __FN_FORSTART_VAL__2) && (J  >= __FN_FOREND_VAL__2) ) ;
                                J  += (ushort)__FN_FORSTEP_VAL__2) 
                                { 
                                __context__.SourceCodeLine = 3382;
                                PLAYLISTID [ J]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3383;
                                PLAYLISTRAW [ J]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3384;
                                PLAYLIST [ J]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3385;
                                LIST__DOLLAR__ [ J]  .UpdateValue ( " "  ) ; 
                                __context__.SourceCodeLine = 3386;
                                LISTPLAYABLE [ J]  .Value = (ushort) ( 0 ) ; 
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 3388;
                        return ; 
                        } 
                    
                    __context__.SourceCodeLine = 3390;
                    // Adding 12, the length of " playlist%3A", gives R > 12 only when the tag was
                    // found after the current id.
                    R = (ushort) ( (Functions.Find( " playlist%3A", INPLAYLISTS__DOLLAR__, (int)( Q ) ) + 12) ) ; 
                    __context__.SourceCodeLine = 3391;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (R > 12))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3392;
                        Q = (ushort) ( Functions.Find( " ", INPLAYLISTS__DOLLAR__, (int)( R ) ) ) ; 
                        __context__.SourceCodeLine = 3393;
                        ENDINDEX = (ushort) ( (Q - R) ) ; 
                        __context__.SourceCodeLine = 3394;
                        PLAYLISTRAW [ I]  .UpdateValue ( Functions.Mid( INPLAYLISTS__DOLLAR__ ,  (int) ( R ) ,  (int) ( ENDINDEX ) )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3397;
                        // A missing name leaves Q after the id, so the next row's id search starts
                        // from there.
                        PLAYLISTRAW [ I]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3399;
                    __context__.SourceCodeLine = 3400;
                    // PLAYLISTRAW keeps the reply text as received, and PLAYLIST holds the same
                    // text after PARSEPERCENT. The list line is built from the PARSEPERCENT
                    // result.
                    PLAYLIST [ I]  .UpdateValue ( PARSEPERCENT ( __context__ , PLAYLISTRAW[ I ] )  ) ; 
                    __context__.SourceCodeLine = 3401;
                    LIST__DOLLAR__ [ I]  .UpdateValue ( Functions.Left( PLAYLIST [ I], (int)LISTWIDTH  .Value )  ) ; 
                    __context__.SourceCodeLine = 3402;
                    LISTPLAYABLE [ I]  .Value = (ushort) ( 1 ) ; 
                    }
                }
                
                
            
            } 
            
        /// <summary>
        /// Fills rows from an apps reply. It reads APPSFIRSTNUMBER from position 6 and the total
        /// from " count%3A", then treats each " icon%3A" as the start of a record. It reads cmd,
        /// name and type after the icon, in that order, by advancing Q. App rows are marked not
        /// playable, and their cover URL is taken from the icon.
        /// </summary>
        void PARSE_APPS( SplusExecutionContext __context__, CrestronString INAPPS__DOLLAR__ ) 
            { 
            ushort I = 0;
            ushort J = 0;
            ushort Q = 0;
            ushort R = 0;
            ushort THISINDEX = 0;
            ushort LASTINCOUNT = 0;
            
            
            __context__.SourceCodeLine = 3410;
            INCOUNTINCREMENT (  __context__  ) ; 
            __context__.SourceCodeLine = 3411;
            LASTINCOUNT = (ushort) ( INCOUNT ) ; 
            __context__.SourceCodeLine = 3414;
            R = (ushort) ( 6 ) ; 
            __context__.SourceCodeLine = 3415;
            // The first-item number runs from position 6 to the first space at or after 6. For
            // example, a space at 9 gives a length of 3.
            Q = (ushort) ( Functions.Find( " ", INAPPS__DOLLAR__, (int)( R ) ) ) ; 
            __context__.SourceCodeLine = 3416;
            THISINDEX = (ushort) ( (Q - R) ) ; 
            __context__.SourceCodeLine = 3417;
            APPSFIRSTNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( INAPPS__DOLLAR__ , (int)( R ) , (int)( THISINDEX ) ) ) ) ; 
            __context__.SourceCodeLine = 3418;
            __context__.SourceCodeLine = 3420;
            // Adding 9, the length of " count%3A", moves R to the first digit of the total. The
            // search starts after the first-item number.
            R = (ushort) ( (Functions.Find( " count%3A", INAPPS__DOLLAR__, (int)( Q ) ) + 9) ) ; 
            __context__.SourceCodeLine = 3421;
            Q = (ushort) ( Functions.Find( " ", INAPPS__DOLLAR__, (int)( R ) ) ) ; 
            __context__.SourceCodeLine = 3422;
            // With no space after the count, Q is set to the last character's position, so the
            // length Q - R excludes that character, as in the titles parser.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Q == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 3423;
                Q = (ushort) ( (Functions.Length( INAPPS__DOLLAR__ ) - 1) ) ; 
                } 
            
            __context__.SourceCodeLine = 3425;
            THISINDEX = (ushort) ( (Q - R) ) ; 
            __context__.SourceCodeLine = 3426;
            TOTALAPPS = (ushort) ( Functions.Atoi( Functions.Mid( INAPPS__DOLLAR__ , (int)( R ) , (int)( THISINDEX ) ) ) ) ; 
            __context__.SourceCodeLine = 3427;
            OUTAPPSCOUNT = (ushort) ( TOTALAPPS ) ; 
            __context__.SourceCodeLine = 3428;
            __context__.SourceCodeLine = 3429;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALAPPS > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 3430;
                // As for playlists, the division comes first. For example, 10 of 40 gives 65535/40
                // = 1638, times 10 = 16380, and a bar of 49155.
                OUTAPPSBAR = (ushort) ( (65535 - (65535 / TOTALAPPS) * APPSFIRSTNUMBER) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3433;
                OUTAPPSBAR = (ushort) ( 65535 ) ; 
                } 
            
            __context__.SourceCodeLine = 3435;
            OUTLISTBAR  .Value = (ushort) ( OUTAPPSBAR ) ; 
            __context__.SourceCodeLine = 3436;
            OUTLISTCOUNT  .Value = (ushort) ( OUTAPPSCOUNT ) ; 
            __context__.SourceCodeLine = 3437;
            // The record walk starts at position 9. The first " icon%3A" is found from there,
            // whatever header text comes before it.
            Q = (ushort) ( 9 ) ; 
            __context__.SourceCodeLine = 3439;
            {
                int __FN_FORSTART_VAL__1 = (int) 1;
                int __FN_FOREND_VAL__1 = (int)NUMBEROFLIST.UshortValue; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                for (I  = (ushort) ( __FN_FORSTART_VAL__1 ) ;
                    (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ;
                    I  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 3441;
                    __context__.SourceCodeLine = 3442;
                    // Stops when a newer parse has changed INCOUNT, leaving the rows written so
                    // far.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (!(LASTINCOUNT == INCOUNT)))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3443;
                        __context__.SourceCodeLine = 3444;
                        return ; 
                        } 
                    
                    __context__.SourceCodeLine = 3447;
                    // Adding 8, the length of " icon%3A", means R > 8 only when another record
                    // exists. The icon tag therefore marks each record's start.
                    R = (ushort) ( (Functions.Find( " icon%3A", INAPPS__DOLLAR__, (int)( Q ) ) + 8) ) ; 
                    __context__.SourceCodeLine = 3448;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (R > 8))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3449;
                        Q = (ushort) ( Functions.Find( " ", INAPPS__DOLLAR__, (int)( R ) ) ) ; 
                        __context__.SourceCodeLine = 3450;
                        THISINDEX = (ushort) ( (Q - R) ) ; 
                        __context__.SourceCodeLine = 3451;
                        // The icon text is passed through PARSEPERCENT before being stored, as are
                        // cmd and name below.
                        APPSICON [ I]  .UpdateValue ( PARSEPERCENT ( __context__ , Functions.Mid( INAPPS__DOLLAR__ ,  (int) ( R ) ,  (int) ( THISINDEX ) )  )  ) ; 
                        __context__.SourceCodeLine = 3452;
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3455;
                        {
                            int __FN_FORSTART_VAL__2 = (int) I;
                            int __FN_FOREND_VAL__2 = (int)NUMBEROFLIST.UshortValue; 
                            int __FN_FORSTEP_VAL__2 = (int)1; 
                            for (J  = (ushort) ( __FN_FORSTART_VAL__2 ) ;
                                (__FN_FORSTEP_VAL__2 > 0)  ? ( (J  >= __FN_FORSTART_VAL__2) && (J  <= __FN_FOREND_VAL__2) ) : ( (J  <= __FN_FORSTART_VAL__2) && (J  >= __FN_FOREND_VAL__2) ) ;
                                J  += (ushort)__FN_FORSTEP_VAL__2) 
                                { 
                                __context__.SourceCodeLine = 3456;
                                APPSICON [ J]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3457;
                                APPSCMD [ J]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3458;
                                APPSNAME [ J]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3459;
                                APPSTYPE [ J]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3460;
                                LIST__DOLLAR__ [ J]  .UpdateValue ( " "  ) ; 
                                __context__.SourceCodeLine = 3461;
                                LISTPLAYABLE [ J]  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 3462;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTCOVERURL_ENABLE  .Value == 1))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 3463;
                                    LISTCOVERURL [ J]  .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                                    } 
                                
                                }
                            
                            } 
                        
                        __context__.SourceCodeLine = 3466;
                        return ; 
                        } 
                    
                    __context__.SourceCodeLine = 3468;
                    // Adding 7, the length of " cmd%3A", gives R > 7 only when found. When it is
                    // found, Q moves past the command, so the name is looked for after it.
                    R = (ushort) ( (Functions.Find( " cmd%3A", INAPPS__DOLLAR__, (int)( Q ) ) + 7) ) ; 
                    __context__.SourceCodeLine = 3469;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (R > 7))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3470;
                        Q = (ushort) ( Functions.Find( " ", INAPPS__DOLLAR__, (int)( R ) ) ) ; 
                        __context__.SourceCodeLine = 3471;
                        THISINDEX = (ushort) ( (Q - R) ) ; 
                        __context__.SourceCodeLine = 3472;
                        APPSCMD [ I]  .UpdateValue ( PARSEPERCENT ( __context__ , Functions.Mid( INAPPS__DOLLAR__ ,  (int) ( R ) ,  (int) ( THISINDEX ) )  )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3475;
                        APPSCMD [ I]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3477;
                    __context__.SourceCodeLine = 3478;
                    // When cmd was missing, Q still points past the icon, so the name search
                    // starts there.
                    R = (ushort) ( (Functions.Find( " name%3A", INAPPS__DOLLAR__, (int)( Q ) ) + 8) ) ; 
                    __context__.SourceCodeLine = 3479;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (R > 8))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3480;
                        Q = (ushort) ( Functions.Find( " ", INAPPS__DOLLAR__, (int)( R ) ) ) ; 
                        __context__.SourceCodeLine = 3481;
                        THISINDEX = (ushort) ( (Q - R) ) ; 
                        __context__.SourceCodeLine = 3482;
                        APPSNAME [ I]  .UpdateValue ( PARSEPERCENT ( __context__ , Functions.Mid( INAPPS__DOLLAR__ ,  (int) ( R ) ,  (int) ( THISINDEX ) )  )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3485;
                        APPSNAME [ I]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3487;
                    __context__.SourceCodeLine = 3488;
                    R = (ushort) ( (Functions.Find( " type%3A", INAPPS__DOLLAR__, (int)( Q ) ) + 8) ) ; 
                    __context__.SourceCodeLine = 3489;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (R > 8))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3490;
                        // type is expected last in a record, so it may end at the end of the
                        // reply. A missing space sets Q to the last character's position, dropping
                        // that final character, as with the count.
                        Q = (ushort) ( Functions.Find( " ", INAPPS__DOLLAR__, (int)( R ) ) ) ; 
                        __context__.SourceCodeLine = 3491;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Q == 0))  ) ) 
                            { 
                            __context__.SourceCodeLine = 3492;
                            Q = (ushort) ( (Functions.Length( INAPPS__DOLLAR__ ) - 1) ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 3494;
                        THISINDEX = (ushort) ( (Q - R) ) ; 
                        __context__.SourceCodeLine = 3495;
                        // The type is stored without passing through PARSEPERCENT, unlike the
                        // icon, cmd and name.
                        APPSTYPE [ I]  .UpdateValue ( Functions.Mid( INAPPS__DOLLAR__ ,  (int) ( R ) ,  (int) ( THISINDEX ) )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3498;
                        APPSTYPE [ I]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3500;
                    // The list line is the app name cut to LISTWIDTH characters.
                    LIST__DOLLAR__ [ I]  .UpdateValue ( Functions.Left( APPSNAME [ I], (int)LISTWIDTH  .Value )  ) ; 
                    __context__.SourceCodeLine = 3501;
                    // App rows are always set to 0 here, whatever their type.
                    LISTPLAYABLE [ I]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3502;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTCOVERURL_ENABLE  .Value == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3503;
                        // Find returns a position, so any icon containing "http:" anywhere counts
                        // as a full address and is used as is.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "http:", APPSICON[ I ] ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 3504;
                            LISTCOVERURL [ I]  .UpdateValue ( APPSICON [ I]  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 3507;
                            MakeString ( LISTCOVERURL [ I ], "http://{0}:{1:d}/{2}", SERVERIPADDR__DOLLAR__ , (object)(SERVERHTTPPORT  .Value) , APPSICON [ I ] ) ; 
                            } 
                        
                        } 
                    
                    }
                }
                
                
            
            } 
            
        
    }
}
