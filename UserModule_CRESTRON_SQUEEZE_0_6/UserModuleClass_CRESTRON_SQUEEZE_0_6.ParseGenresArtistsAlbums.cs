/*
 * Three parsers turn a text reply listing genres, artists or albums into rows of list outputs.
 * Each reads a starting item number and a total count from the head of the reply and turns them
 * into a scroll-bar value and a count output. It then walks the items by searching for tagged
 * fields, writing each item's id, name, trimmed display text and playable flag into row arrays.
 * Once no further id is found, it blanks the rows that are left. All three call INCOUNTINCREMENT
 * on entry and keep the INCOUNT value it leaves, and a run stops mid-loop if INCOUNT has moved
 * since. They share the LIST$, LISTPLAYABLE, OUTLISTBAR and OUTLISTCOUNT outputs, so whichever
 * parser ran last decides what the list shows. The album parser also cuts each item into its own
 * segment, reads artist and cover id from it, and builds cover image URLs when COVERFLOW or
 * LISTCOVERURL_ENABLE is set.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.Logos;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
    {
        
        /// <summary>
        /// Fills rows 1 to NUMBEROFLIST with one genre each from INGENRES$. The number starting at
        /// character 8 becomes GENREFIRSTNUMBER and the value after " count%3A" becomes
        /// TOTALGENRES. Both feed the bar and count outputs before the rows are written.
        /// </summary>
        private void PARSE_GENRES (  SplusExecutionContext __context__, CrestronString INGENRES__DOLLAR__ ) 
            { 
            ushort I = 0;
            ushort J = 0;
            ushort K = 0;
            ushort L = 0;
            ushort M = 0;
            ushort N = 0;
            
            
            __context__.SourceCodeLine = 2965;
            // INCOUNTINCREMENT moves INCOUNT on. N keeps the value it leaves, so the check inside
            // the loop can tell when another parser call has advanced it since.
            INCOUNTINCREMENT (  __context__ ) ; 
            __context__.SourceCodeLine = 2966;
            N = (ushort) ( INCOUNT ) ; 
            __context__.SourceCodeLine = 2968;
            // The first number begins at character 8 (Mid is 1-based) and ends at the first space
            // at or after character 9. For example, if characters 8 and 9 are "20" and character
            // 10 is a space, L is 10, M is 2 and Mid returns "20".
            L = (ushort) ( Functions.Find( " ", INGENRES__DOLLAR__ , 9 ) ) ; 
            __context__.SourceCodeLine = 2969;
            M = (ushort) ( (L - 8) ) ; 
            __context__.SourceCodeLine = 2970;
            GENREFIRSTNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( INGENRES__DOLLAR__ , (int)( 8 ) , (int)( M ) ) ) ) ; 
            __context__.SourceCodeLine = 2971;
            // Adding 9, the length of " count%3A", puts K on the first character of the count
            // value.
            K = (ushort) ( (Functions.Find( " count%3A" , INGENRES__DOLLAR__ ) + 9) ) ; 
            __context__.SourceCodeLine = 2972;
            L = (ushort) ( Functions.Find( " ", INGENRES__DOLLAR__ , (int)( K ) ) ) ; 
            __context__.SourceCodeLine = 2973;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (L > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 2974;
                M = (ushort) ( (L - K) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 2977;
                // This branch runs when no space follows the count. The length is taken as Length
                // minus K minus 1, so for a 30-character string and K of 22, M is 7 and Mid reads
                // characters 22 to 28, leaving out the last two characters.
                M = (ushort) ( (Functions.Length( INGENRES__DOLLAR__ ) - K - 1) ) ; 
                } 
            
            __context__.SourceCodeLine = 2979;
            TOTALGENRES = (ushort) ( Functions.Atoi( Functions.Mid( INGENRES__DOLLAR__ , (int)( K ) , (int)( M ) ) ) ) ; 
            __context__.SourceCodeLine = 2980;
            OUTGENRECOUNT = (ushort) ( TOTALGENRES ) ; 
            __context__.SourceCodeLine = 2981;
            // The test keeps a zero total from reaching the division below.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALGENRES > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 2982;
                // The division runs before the multiply and truncates. For example, a total of 100
                // and a first number of 20 give 65535 / 100 = 655, then 655 * 20 = 13100, then
                // 65535 - 13100 = 52435. A first number of 0 gives the full 65535.
                OUTGENRESBAR = (ushort) ( (65535 - 65535 / TOTALGENRES * GENREFIRSTNUMBER) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 2985;
                // With no genres, the bar is set to full scale.
                OUTGENRESBAR = (ushort) ( 65535 ) ; 
                } 
            
            __context__.SourceCodeLine = 2987;
            // These list outputs are shared with the artist and album parsers, so this call
            // overwrites whatever they last set.
            OUTLISTBAR  .Value = (ushort) ( OUTGENRESBAR ) ; 
            __context__.SourceCodeLine = 2988;
            OUTLISTCOUNT  .Value = (ushort) ( OUTGENRECOUNT ) ; 
            __context__.SourceCodeLine = 2989;
            // L is the search cursor through the reply. Each filled row leaves it on the space
            // after that row's name, so the next id search starts past the item just read.
            L = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2990;
            ushort __FN_FORSTART_VAL__1 = (ushort) 1;
            // The end bound is read once, before the loop starts, so a change to NUMBEROFLIST
            // during the loop does not change the range. A value of 0 means no row is written.
            ushort __FN_FOREND_VAL__1 = (ushort) NUMBEROFLIST.UshortValue;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 2992;
                __context__.SourceCodeLine = 2993;
                // If INCOUNT no longer equals N, another parser call has run INCOUNTINCREMENT
                // since this one began. This run then stops and leaves the remaining rows as they
                // were.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (!(N == INCOUNT)))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2994;
                    __context__.SourceCodeLine = 2995;
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 2998;
                // Find returns 0 when " id%3A" is absent, which makes K exactly 6. So K greater
                // than 6 means an id was found, and K then points just past its 6-character tag.
                K = (ushort) ( (Functions.Find( " id%3A" , INGENRES__DOLLAR__ , (int)( L ) ) + 6) ) ; 
                __context__.SourceCodeLine = 2999;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (K > 6))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3000;
                    // The id runs from K up to the next space.
                    L = (ushort) ( Functions.Find( " ", INGENRES__DOLLAR__ , (int)( K ) ) ) ; 
                    __context__.SourceCodeLine = 3001;
                    M = (ushort) ( (L - K) ) ; 
                    __context__.SourceCodeLine = 3002;
                    GENREID [ I]  .UpdateValue ( Functions.Mid (  INGENRES__DOLLAR__ , (int)( K ) , (int)( M )  )  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3005;
                    ushort __FN_FORSTART_VAL__2 = (ushort) I;
                    ushort __FN_FOREND_VAL__2 = (ushort) NUMBEROFLIST.UshortValue;
                    int __FN_FORSTEP_VAL__2 = (int)1;
                    for ( J  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (J  >= __FN_FORSTART_VAL__2) && (J  <= __FN_FOREND_VAL__2) ) : ( (J  <= __FN_FORSTART_VAL__2) && (J  >= __FN_FOREND_VAL__2) ) ; J  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 3006;
                        GENREID [ J]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 3007;
                        GENRE [ J]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 3008;
                        LIST__DOLLAR__ [ J]  .UpdateValue ( " "  ) ; 
                        __context__.SourceCodeLine = 3009;
                        LISTPLAYABLE [ J]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3005;
                        } 
                    
                    __context__.SourceCodeLine = 3011;
                    return ; 
                    }
                
                __context__.SourceCodeLine = 3013;
                // The name is taken as starting nine characters past the space that ends the id,
                // skipping whatever sits there without checking it. K is greater than 9 exactly
                // when that space was found, that is, when L is not 0.
                K = (ushort) ( (L + 9) ) ; 
                __context__.SourceCodeLine = 3014;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (K > 9))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3015;
                    L = (ushort) ( Functions.Find( " ", INGENRES__DOLLAR__ , (int)( K ) ) ) ; 
                    __context__.SourceCodeLine = 3016;
                    M = (ushort) ( (L - K) ) ; 
                    __context__.SourceCodeLine = 3017;
                    // The name runs to the next space and is passed through PARSEPERCENT before
                    // being stored. L now rests on that space, ready for the next id search.
                    GENRE [ I]  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid (  INGENRES__DOLLAR__ , (int)( K ) , (int)( M )  )  )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3020;
                    // When no space followed the id, the row keeps a single-space name so it still
                    // shows as filled.
                    GENRE [ I]  .UpdateValue ( " "  ) ; 
                    } 
                
                __context__.SourceCodeLine = 3022;
                // Only the displayed text is cut to LISTWIDTH characters. GENRE[I] keeps the full
                // name.
                LIST__DOLLAR__ [ I]  .UpdateValue ( Functions.Left ( GENRE [ I] , (int)( LISTWIDTH  .Value ) )  ) ; 
                __context__.SourceCodeLine = 3023;
                // A value of 1 marks the row as holding an item, against the 0 used for blanked
                // rows.
                LISTPLAYABLE [ I]  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2990;
                } 
            
            
            }
            
        /// <summary>
        /// Does the same job as PARSE_GENRES for INARTISTS$ with two differences. Row 1 can be held
        /// for an "All Albums" entry, and the name is found by searching for its own tag rather
        /// than by a fixed offset from the id.
        /// </summary>
        private void PARSE_ARTISTS (  SplusExecutionContext __context__, CrestronString INARTISTS__DOLLAR__ ) 
            { 
            ushort I = 0;
            ushort J = 0;
            ushort K = 0;
            ushort L = 0;
            ushort M = 0;
            ushort N = 0;
            
            
            __context__.SourceCodeLine = 3031;
            INCOUNTINCREMENT (  __context__ ) ; 
            __context__.SourceCodeLine = 3032;
            N = (ushort) ( INCOUNT ) ; 
            __context__.SourceCodeLine = 3034;
            // The first number is read the same way as in PARSE_GENRES: from character 8 up to the
            // first space at or after character 9.
            L = (ushort) ( Functions.Find( " ", INARTISTS__DOLLAR__ , 9 ) ) ; 
            __context__.SourceCodeLine = 3035;
            M = (ushort) ( (L - 8) ) ; 
            __context__.SourceCodeLine = 3036;
            ARTISTFIRSTNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( INARTISTS__DOLLAR__ , (int)( 8 ) , (int)( M ) ) ) ) ; 
            __context__.SourceCodeLine = 3037;
            __context__.SourceCodeLine = 3038;
            K = (ushort) ( (Functions.Find( " count%3A" , INARTISTS__DOLLAR__ ) + 9) ) ; 
            __context__.SourceCodeLine = 3039;
            L = (ushort) ( Functions.Find( " ", INARTISTS__DOLLAR__ , (int)( K ) ) ) ; 
            __context__.SourceCodeLine = 3040;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (L > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 3041;
                M = (ushort) ( (L - K) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3044;
                // Same fallback as for genres: with no space after the count, the last two
                // characters of the string are left out of the value.
                M = (ushort) ( (Functions.Length( INARTISTS__DOLLAR__ ) - K - 1) ) ; 
                } 
            
            __context__.SourceCodeLine = 3046;
            TOTALARTISTS = (ushort) ( Functions.Atoi( Functions.Mid( INARTISTS__DOLLAR__ , (int)( K ) , (int)( M ) ) ) ) ; 
            __context__.SourceCodeLine = 3047;
            __context__.SourceCodeLine = 3048;
            OUTARTISTCOUNT = (ushort) ( TOTALARTISTS ) ; 
            __context__.SourceCodeLine = 3049;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALARTISTS > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 3050;
                // For example, a total of 7 and a first number of 3 give 65535 / 7 = 9362, then
                // 9362 * 3 = 28086, then 65535 - 28086 = 37449.
                OUTARTISTSBAR = (ushort) ( (65535 - 65535 / TOTALARTISTS * ARTISTFIRSTNUMBER) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3053;
                OUTARTISTSBAR = (ushort) ( 65535 ) ; 
                } 
            
            __context__.SourceCodeLine = 3055;
            OUTLISTBAR  .Value = (ushort) ( OUTARTISTSBAR ) ; 
            __context__.SourceCodeLine = 3056;
            OUTLISTCOUNT  .Value = (ushort) ( OUTARTISTCOUNT ) ; 
            __context__.SourceCodeLine = 3057;
            L = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 3058;
            // When ARTISTSLISTTOP is 1, row 1 is given a fixed "All Albums" entry with an empty id
            // before any reply items are placed.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ARTISTSLISTTOP == 1))  ) ) 
                { 
                __context__.SourceCodeLine = 3059;
                ARTIST [ 1]  .UpdateValue ( "All Albums"  ) ; 
                __context__.SourceCodeLine = 3060;
                ARTISTID [ 1]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 3061;
                LIST__DOLLAR__ [ 1]  .UpdateValue ( ARTIST [ 1]  ) ; 
                } 
            
            __context__.SourceCodeLine = 3063;
            // The loop starts at 1 + ARTISTSLISTTOP. With the "All Albums" row in place, reply
            // items fill rows from 2, so row n holds the reply's item n - 1.
            ushort __FN_FORSTART_VAL__1 = (ushort) (1 + ARTISTSLISTTOP);
            ushort __FN_FOREND_VAL__1 = (ushort) NUMBEROFLIST.UshortValue;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 3065;
                __context__.SourceCodeLine = 3066;
                // Same stale-run check as in PARSE_GENRES: once INCOUNT moves past N, this run
                // returns.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (!(N == INCOUNT)))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3067;
                    __context__.SourceCodeLine = 3068;
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 3071;
                // K greater than 6 means " id%3A" was found at or after L, because a missing tag
                // gives exactly 6.
                K = (ushort) ( (Functions.Find( " id%3A" , INARTISTS__DOLLAR__ , (int)( L ) ) + 6) ) ; 
                __context__.SourceCodeLine = 3072;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (K > 6))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3073;
                    L = (ushort) ( Functions.Find( " ", INARTISTS__DOLLAR__ , (int)( K ) ) ) ; 
                    __context__.SourceCodeLine = 3074;
                    M = (ushort) ( (L - K) ) ; 
                    __context__.SourceCodeLine = 3075;
                    ARTISTID [ I]  .UpdateValue ( Functions.Mid (  INARTISTS__DOLLAR__ , (int)( K ) , (int)( M )  )  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3078;
                    ushort __FN_FORSTART_VAL__2 = (ushort) I;
                    ushort __FN_FOREND_VAL__2 = (ushort) NUMBEROFLIST.UshortValue;
                    int __FN_FORSTEP_VAL__2 = (int)1;
                    for ( J  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (J  >= __FN_FORSTART_VAL__2) && (J  <= __FN_FOREND_VAL__2) ) : ( (J  <= __FN_FORSTART_VAL__2) && (J  >= __FN_FOREND_VAL__2) ) ; J  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 3079;
                        ARTISTID [ J]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 3080;
                        ARTIST [ J]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 3081;
                        LIST__DOLLAR__ [ J]  .UpdateValue ( " "  ) ; 
                        __context__.SourceCodeLine = 3082;
                        LISTPLAYABLE [ J]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3078;
                        } 
                    
                    __context__.SourceCodeLine = 3084;
                    return ; 
                    }
                
                __context__.SourceCodeLine = 3086;
                // " artist%3A" is searched from the space after the id, so any fields between the
                // id and the name are passed over. Adding its 10 characters, K greater than 10
                // means the tag was found.
                K = (ushort) ( (Functions.Find( " artist%3A" , INARTISTS__DOLLAR__ , (int)( L ) ) + 10) ) ; 
                __context__.SourceCodeLine = 3087;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (K > 10))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3088;
                    L = (ushort) ( Functions.Find( " ", INARTISTS__DOLLAR__ , (int)( K ) ) ) ; 
                    __context__.SourceCodeLine = 3089;
                    M = (ushort) ( (L - K) ) ; 
                    __context__.SourceCodeLine = 3090;
                    // The name runs to the next space and goes through PARSEPERCENT. L moves to
                    // that space for the next id search.
                    ARTIST [ I]  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid (  INARTISTS__DOLLAR__ , (int)( K ) , (int)( M )  )  )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3093;
                    // If the tag is missing, L stays on the space after the id, and the row shows
                    // a single space.
                    ARTIST [ I]  .UpdateValue ( " "  ) ; 
                    } 
                
                __context__.SourceCodeLine = 3095;
                // Display text is ARTIST[I] cut to LISTWIDTH characters.
                LIST__DOLLAR__ [ I]  .UpdateValue ( Functions.Left ( ARTIST [ I] , (int)( LISTWIDTH  .Value ) )  ) ; 
                __context__.SourceCodeLine = 3096;
                LISTPLAYABLE [ I]  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 3063;
                } 
            
            
            }
            
        /// <summary>
        /// Fills rows 1 to NUMBEROFALBUMS from INALBUMS$. Each album's fields are read only from
        /// the text between its id and the next id. The row shows the album with its artist, and a
        /// cover URL is built from the artwork id when a cover mode is on.
        /// </summary>
        private void PARSE_ALBUMS (  SplusExecutionContext __context__, CrestronString INALBUMS__DOLLAR__ ) 
            { 
            ushort I = 0;
            ushort J = 0;
            ushort K = 0;
            ushort L = 0;
            ushort M = 0;
            ushort P = 0;
            // These are working strings with fixed capacities. TITLETOPARSE holds one album's
            // segment, COVERID the artwork id, and TITLE the combined "album (artist)" text.
            CrestronString ARTISTTOPARSE = null;
            CrestronString COVERID = null;
            CrestronString TITLETOPARSE = null;
            CrestronString TITLE = null;
            
            ushort N = 0;
            ARTISTTOPARSE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            COVERID  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
            TITLETOPARSE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2048, this );
            TITLE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 255, this );
            
            
            __context__.SourceCodeLine = 3105;
            INCOUNTINCREMENT (  __context__ ) ; 
            __context__.SourceCodeLine = 3106;
            N = (ushort) ( INCOUNT ) ; 
            __context__.SourceCodeLine = 3108;
            // Here K holds the length of the first number, which is read from character 8 as in
            // the other parsers.
            L = (ushort) ( Functions.Find( " ", INALBUMS__DOLLAR__ , 9 ) ) ; 
            __context__.SourceCodeLine = 3109;
            K = (ushort) ( (L - 8) ) ; 
            __context__.SourceCodeLine = 3110;
            ALBUMFIRSTNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( INALBUMS__DOLLAR__ , (int)( 8 ) , (int)( K ) ) ) ) ; 
            __context__.SourceCodeLine = 3111;
            // The tag searched here has no leading space and is 8 characters long, so J lands on
            // the first character of the count. Unlike the genre and artist parsers, there is no
            // branch for a count with no space after it.
            J = (ushort) ( (Functions.Find( "count%3A" , INALBUMS__DOLLAR__ ) + 8) ) ; 
            __context__.SourceCodeLine = 3112;
            L = (ushort) ( Functions.Find( " ", INALBUMS__DOLLAR__ , (int)( J ) ) ) ; 
            __context__.SourceCodeLine = 3113;
            K = (ushort) ( (L - J) ) ; 
            __context__.SourceCodeLine = 3114;
            TOTALALBUMS = (ushort) ( Functions.Atoi( Functions.Mid( INALBUMS__DOLLAR__ , (int)( J ) , (int)( K ) ) ) ) ; 
            __context__.SourceCodeLine = 3115;
            OUTALBUMCOUNT = (ushort) ( TOTALALBUMS ) ; 
            __context__.SourceCodeLine = 3116;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALALBUMS > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 3117;
                // This is the same bar formula as the other parsers. For example, 50 albums with a
                // first number of 10 give 65535 / 50 = 1310, then 1310 * 10 = 13100, then 65535 -
                // 13100 = 52435.
                OUTALBUMSBAR = (ushort) ( (65535 - 65535 / TOTALALBUMS * ALBUMFIRSTNUMBER) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 3120;
                OUTALBUMSBAR = (ushort) ( 65535 ) ; 
                } 
            
            __context__.SourceCodeLine = 3122;
            OUTLISTBAR  .Value = (ushort) ( OUTALBUMSBAR ) ; 
            __context__.SourceCodeLine = 3123;
            OUTLISTCOUNT  .Value = (ushort) ( OUTALBUMCOUNT ) ; 
            __context__.SourceCodeLine = 3124;
            // In this method M, not L, is the cursor for the id search. After each row it is left
            // on the start of the next album's " id%3A".
            M = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 3125;
            ushort __FN_FORSTART_VAL__1 = (ushort) 1;
            // Rows run to NUMBEROFALBUMS, read once here, not to NUMBEROFLIST.
            ushort __FN_FOREND_VAL__1 = (ushort) NUMBEROFALBUMS;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 3127;
                __context__.SourceCodeLine = 3128;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (!(N == INCOUNT)))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3129;
                    __context__.SourceCodeLine = 3130;
                    return ; 
                    } 
                
                __context__.SourceCodeLine = 3133;
                // J greater than 6 means an id tag was found at or after M.
                J = (ushort) ( (Functions.Find( " id%3A" , INALBUMS__DOLLAR__ , (int)( M ) ) + 6) ) ; 
                __context__.SourceCodeLine = 3134;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (J > 6))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3135;
                    L = (ushort) ( Functions.Find( " ", INALBUMS__DOLLAR__ , (int)( J ) ) ) ; 
                    __context__.SourceCodeLine = 3136;
                    K = (ushort) ( (L - J) ) ; 
                    __context__.SourceCodeLine = 3137;
                    ALBUMID [ I]  .UpdateValue ( Functions.Mid (  INALBUMS__DOLLAR__ , (int)( J ) , (int)( K )  )  ) ; 
                    __context__.SourceCodeLine = 3138;
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3141;
                    ushort __FN_FORSTART_VAL__2 = (ushort) I;
                    ushort __FN_FOREND_VAL__2 = (ushort) NUMBEROFALBUMS;
                    int __FN_FORSTEP_VAL__2 = (int)1;
                    for ( P  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (P  >= __FN_FORSTART_VAL__2) && (P  <= __FN_FOREND_VAL__2) ) : ( (P  <= __FN_FORSTART_VAL__2) && (P  >= __FN_FOREND_VAL__2) ) ; P  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 3142;
                        ALBUMID [ P]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 3143;
                        ALBUM [ P]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 3144;
                        LIST__DOLLAR__ [ P]  .UpdateValue ( " "  ) ; 
                        __context__.SourceCodeLine = 3145;
                        LISTPLAYABLE [ P]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3146;
                        // In COVERFLOW mode, the blank cover URL and a single-space artist are
                        // written. Otherwise the list cover URL is blanked only when
                        // LISTCOVERURL_ENABLE is 1.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (COVERFLOW  .Value == 1))  ) ) 
                            { 
                            __context__.SourceCodeLine = 3147;
                            LISTCOVERURL [ P]  .UpdateValue ( COVERFLOWURL_BLANK  ) ; 
                            __context__.SourceCodeLine = 3148;
                            LISTCOVERFLOWARTIST [ P]  .UpdateValue ( " "  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 3150;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTCOVERURL_ENABLE  .Value == 1))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3151;
                                LISTCOVERURL [ P]  .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 3141;
                        }
                    
                    __context__.SourceCodeLine = 3154;
                    return ; 
                    }
                
                __context__.SourceCodeLine = 3156;
                // M is the start of the next album's id tag. It marks the end of this album's
                // segment and is where the next pass begins its id search.
                M = (ushort) ( Functions.Find( " id%3A" , INALBUMS__DOLLAR__ , (int)( L ) ) ) ; 
                __context__.SourceCodeLine = 3157;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (M > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3158;
                    K = (ushort) ( (M - L) ) ; 
                    __context__.SourceCodeLine = 3159;
                    // The segment runs from the space after this id to just before the next id
                    // tag. For example, L = 40 and M = 95 give K = 55, covering characters 40 to
                    // 94.
                    TITLETOPARSE  .UpdateValue ( Functions.Mid (  INALBUMS__DOLLAR__ , (int)( L ) , (int)( K )  )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3162;
                    // For the last album there is no next id, so the segment runs to Length minus
                    // L minus 1, leaving out the final two characters.
                    TITLETOPARSE  .UpdateValue ( Functions.Mid (  INALBUMS__DOLLAR__ , (int)( L ) , (int)( (Functions.Length( INALBUMS__DOLLAR__ ) - L - 1) )  )  ) ; 
                    } 
                
                __context__.SourceCodeLine = 3164;
                // The search now runs inside TITLETOPARSE from its first character. Once a space
                // is found after the album name, L indexes the segment, not INALBUMS$.
                J = (ushort) ( (Functions.Find( " album%3A" , TITLETOPARSE , 1 ) + 9) ) ; 
                __context__.SourceCodeLine = 3165;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (J > 9))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3166;
                    L = (ushort) ( Functions.Find( " ", TITLETOPARSE , (int)( J ) ) ) ; 
                    __context__.SourceCodeLine = 3167;
                    K = (ushort) ( (L - J) ) ; 
                    __context__.SourceCodeLine = 3168;
                    ALBUM [ I]  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid (  TITLETOPARSE , (int)( J ) , (int)( K )  )  )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3171;
                    ALBUM [ I]  .UpdateValue ( " "  ) ; 
                    } 
                
                __context__.SourceCodeLine = 3173;
                // The artwork tag is 20 characters long and is searched from L. It is therefore
                // found only if it comes after the album name within the segment.
                J = (ushort) ( (Functions.Find( " artwork_track_id%3A" , TITLETOPARSE , (int)( L ) ) + 20) ) ; 
                __context__.SourceCodeLine = 3174;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (J > 20))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3175;
                    L = (ushort) ( Functions.Find( " ", TITLETOPARSE , (int)( J ) ) ) ; 
                    __context__.SourceCodeLine = 3176;
                    K = (ushort) ( (L - J) ) ; 
                    __context__.SourceCodeLine = 3177;
                    COVERID  .UpdateValue ( Functions.Mid (  TITLETOPARSE , (int)( J ) , (int)( K )  )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3180;
                    // An empty COVERID later selects the "missing" cover URL.
                    COVERID  .UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 3182;
                __context__.SourceCodeLine = 3183;
                // The artist tag is searched from L, which is past the artwork id if one was read
                // and otherwise past the album name.
                J = (ushort) ( (Functions.Find( " artist%3A" , TITLETOPARSE , (int)( L ) ) + 10) ) ; 
                __context__.SourceCodeLine = 3184;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (J > 10))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3185;
                    L = (ushort) ( Functions.Find( " ", TITLETOPARSE , (int)( J ) ) ) ; 
                    __context__.SourceCodeLine = 3186;
                    K = (ushort) ( (L - J) ) ; 
                    __context__.SourceCodeLine = 3187;
                    ARTISTTOPARSE  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid (  TITLETOPARSE , (int)( J ) , (int)( K )  )  )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3190;
                    // With no artist tag, the artist is empty, so the list text in the
                    // non-coverflow layout ends in " ()".
                    ARTISTTOPARSE  .UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 3193;
                __context__.SourceCodeLine = 3197;
                // In COVERFLOW mode, the album and artist go to separate outputs, each cut to its
                // own width.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (COVERFLOW  .Value == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3198;
                    __context__.SourceCodeLine = 3199;
                    LIST__DOLLAR__ [ I]  .UpdateValue ( Functions.Left ( ALBUM [ I] , (int)( COVERFLOWWIDTHALBUM  .Value ) )  ) ; 
                    __context__.SourceCodeLine = 3200;
                    LISTCOVERFLOWARTIST [ I]  .UpdateValue ( Functions.Left ( ARTISTTOPARSE , (int)( COVERFLOWWIDTHARTIST  .Value ) )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3204;
                    __context__.SourceCodeLine = 3205;
                    // Builds "album (artist)" for the single-line list. For example, album "Blue"
                    // and artist "Ana" give "Blue (Ana)", which a LISTWIDTH of 6 shows as "Blue
                    // (".
                    TITLE  .UpdateValue ( ALBUM [ I] + " (" + ARTISTTOPARSE + ")"  ) ; 
                    __context__.SourceCodeLine = 3206;
                    LIST__DOLLAR__ [ I]  .UpdateValue ( Functions.Left ( TITLE , (int)( LISTWIDTH  .Value ) )  ) ; 
                    } 
                
                __context__.SourceCodeLine = 3209;
                // The row is marked as holding an item whether or not the album or artist tags
                // were present.
                LISTPLAYABLE [ I]  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 3212;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (COVERFLOW  .Value == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3213;
                    // The cover URL is chosen by mode: COVERFLOW uses COVERFLOWSIZE and the
                    // COVERFLOW placeholders.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( COVERID ) == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3214;
                        LISTCOVERURL [ I]  .UpdateValue ( COVERFLOWURL_MISSING  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3217;
                        // Builds base, id and size into the URL. For example, a COVERID of "ab12"
                        // and a size of 100 give COVERURL_BASE_MUSIC followed by
                        // "ab12/cover_100x100.png".
                        MakeString ( LISTCOVERURL [ I] , "{0}{1}/cover_{2:d}x{3:d}.png", COVERURL_BASE_MUSIC , COVERID , (int)COVERFLOWSIZE.Value, (int)COVERFLOWSIZE.Value ) ; 
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3221;
                    // When neither COVERFLOW nor LISTCOVERURL_ENABLE is 1, LISTCOVERURL[I] is not
                    // written and keeps its earlier value.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTCOVERURL_ENABLE  .Value == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3222;
                        __context__.SourceCodeLine = 3223;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( COVERID ) == 0))  ) ) 
                            { 
                            __context__.SourceCodeLine = 3224;
                            LISTCOVERURL [ I]  .UpdateValue ( LISTCOVERURL_MISSING  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 3227;
                            // This uses the same URL pattern as above but sized with
                            // LISTCOVERSIZE.
                            MakeString ( LISTCOVERURL [ I] , "{0}{1}/cover_{2:d}x{3:d}.png", COVERURL_BASE_MUSIC , COVERID , (int)LISTCOVERSIZE.Value, (int)LISTCOVERSIZE.Value ) ; 
                            } 
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 3125;
                }
            
            
            }
        
    }
    
}
