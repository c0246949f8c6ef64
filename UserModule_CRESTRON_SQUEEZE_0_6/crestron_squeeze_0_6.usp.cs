/*
 * Parses two kinds of text reply into the module's list arrays and list outputs: a favorites
 * listing and a dynamic playlists listing. In both, fields are space-separated tokens with the
 * colon percent-encoded as %3A. Each method first calls INCOUNTINCREMENT and keeps a snapshot of
 * INCOUNT, then fills slots 1 to NUMBEROFLIST one item at a time, returning early once INCOUNT no
 * longer matches the snapshot. A field is located by finding its marker with Functions.Find,
 * adding the marker's length to land on the value's first character, and reading up to the next
 * space; text values pass through PARSEPERCENT before being stored. When the items run out before
 * NUMBEROFLIST, the remaining slots are blanked and the method returns.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using UserModule_CRESTRON_SQUEEZE_0_6;
namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
    {
        /// <summary>
        /// Reads the paging start and the total count first. A zero count shows "Empty" and clears
        /// the list; otherwise it sets the scroll bar and title, then walks the items one " id%3A"
        /// at a time, reading each item's other fields only from the slice between its id and the
        /// next id.
        /// </summary>
        private void PARSE_FAR(SplusExecutionContext __context__, CrestronString INFAVORITES__DOLLAR__)
        {
            ushort VPOS = 0;
            ushort NPOS = 0;
            ushort GETPOS = 0;
            ushort ENDPOS = 0;
            ushort BEGPOS = 0;
            ushort LENGTH = 0;

            // Holds the current item's slice of the reply (ASCII, up to 16384 characters), so the
            // name, image and type searches cannot pick up fields that belong to the next item.
            CrestronString OUTSTRING;
            OUTSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingAscii, 16384, this );

            ushort OLDINCOUNT = 0;


            __context__.SourceCodeLine = 2741;
            // INCOUNTINCREMENT runs before the snapshot is taken, so any later increment of
            // INCOUNT, such as by the next call to either parse method, makes the check in the
            // item loop end this pass.
            INCOUNTINCREMENT ( __context__ ) ; 
            __context__.SourceCodeLine = 2742;
            OLDINCOUNT = (ushort) ( INCOUNT ) ; 
            __context__.SourceCodeLine = 2744;
            // " items " is 7 characters long, so adding 7 moves from the marker's start to the
            // first character of the start index. FAVORITESFIRSTNUMBER later positions the scroll
            // bar.
            GETPOS = (ushort) ( (Functions.Find( " items " , INFAVORITES__DOLLAR__ ) + 7) ) ; 
            __context__.SourceCodeLine = 2745;
            ENDPOS = (ushort) ( Functions.Find( " " , INFAVORITES__DOLLAR__ , GETPOS ) ) ; 
            __context__.SourceCodeLine = 2746;
            LENGTH = (ushort) ( (ENDPOS - GETPOS) ) ; 
            __context__.SourceCodeLine = 2747;
            FAVORITESFIRSTNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( INFAVORITES__DOLLAR__ , (int)( GETPOS ) , (int)( LENGTH ) ) ) ) ; 
            __context__.SourceCodeLine = 2748;
            __context__.SourceCodeLine = 2749;
            // The search starts at position 30, and 9 is the length of " count%3A". If the marker
            // is absent, Find gives 0 and GETPOS becomes 9.
            GETPOS = (ushort) ( (Functions.Find( " count%3A" , INFAVORITES__DOLLAR__ , (int)( 30 ) ) + 9) ) ; 
            __context__.SourceCodeLine = 2750;
            ENDPOS = (ushort) ( Functions.Find( " " , INFAVORITES__DOLLAR__ , GETPOS ) ) ; 
            __context__.SourceCodeLine = 2751;
            // No space after the count means it is the final token, so the value is read up to one
            // character short of the string's end.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ENDPOS == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 2752;
                ENDPOS = (ushort) ( (Functions.Length( INFAVORITES__DOLLAR__ ) - 1) ) ; 
                }
            
            __context__.SourceCodeLine = 2754;
            LENGTH = (ushort) ( (ENDPOS - GETPOS) ) ; 
            __context__.SourceCodeLine = 2755;
            TOTALFAVORITES = (ushort) ( Functions.Atoi( Functions.Mid( INFAVORITES__DOLLAR__ , (int)( GETPOS ) , (int)( LENGTH ) ) ) ) ; 
            __context__.SourceCodeLine = 2756;
            OUTFAVORITESCOUNT = (ushort) ( TOTALFAVORITES ) ; 
            __context__.SourceCodeLine = 2757;
            __context__.SourceCodeLine = 2758;
            // With a zero count the list is emptied: the bar goes to 65535, the title and first
            // list name read "Empty", the count output is 0 and the list lines become single
            // spaces. Returning here also keeps the division by TOTALFAVORITES below from running
            // with zero.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TOTALFAVORITES == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 2759;
                OUTFAVORITESBAR = (ushort) ( 65535 ) ; 
                __context__.SourceCodeLine = 2760;
                Functions.SetArray( FAVORITESTYPE , "" ) ; 
                __context__.SourceCodeLine = 2761;
                Functions.SetArray( FAVORITESNAME , "" ) ; 
                __context__.SourceCodeLine = 2762;
                Functions.SetArray( FAVORITESID , "" ) ; 
                __context__.SourceCodeLine = 2763;
                FAVORITESTITLE  .UpdateValue ( "Empty"  ) ; 
                __context__.SourceCodeLine = 2764;
                OUTLISTBAR  .Value = (ushort) ( 65535 ) ; 
                __context__.SourceCodeLine = 2765;
                OUTLISTCOUNT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2766;
                LISTNAME [ 1]  .UpdateValue ( "Empty"  ) ; 
                __context__.SourceCodeLine = 2767;
                LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1 ]  ) ; 
                __context__.SourceCodeLine = 2768;
                Functions.SetArray( LIST__DOLLAR__ , " " ) ; 
                return ; 
                }
            
            __context__.SourceCodeLine = 2771;
            // Integer math places the bar from the top down. For example, TOTALFAVORITES 20 and
            // FAVORITESFIRSTNUMBER 10 give 65535/20 = 3276, times 10 = 32760, so the bar is 65535
            // - 32760 = 32775; a start of 0 gives the full 65535.
            OUTFAVORITESBAR = (ushort) ( (65535 - (65535 / TOTALFAVORITES) * FAVORITESFIRSTNUMBER) ) ; 
            __context__.SourceCodeLine = 2772;
            OUTLISTBAR  .Value = (ushort) ( OUTFAVORITESBAR ) ; 
            __context__.SourceCodeLine = 2773;
            OUTLISTCOUNT  .Value = (ushort) ( OUTFAVORITESCOUNT ) ; 
            __context__.SourceCodeLine = 2774;
            // The title search begins at position 20. If no title is found, ENDPOS stays 20 and
            // becomes the starting point of the first id search.
            ENDPOS = (ushort) ( 20 ) ; 
            __context__.SourceCodeLine = 2775;
            GETPOS = (ushort) ( (Functions.Find( " title%3A" , INFAVORITES__DOLLAR__ , (int)( ENDPOS ) ) + 9) ) ; 
            __context__.SourceCodeLine = 2776;
            // A hit always gives GETPOS above 9, because a miss makes Find return 0 and leaves
            // GETPOS at exactly 9. The same test against the marker length is used for every field
            // below.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GETPOS > 9 ))  ) ) 
                {
                __context__.SourceCodeLine = 2777;
                ENDPOS = (ushort) ( Functions.Find( " " , INFAVORITES__DOLLAR__ , GETPOS ) ) ; 
                __context__.SourceCodeLine = 2778;
                LENGTH = (ushort) ( (ENDPOS - GETPOS) ) ; 
                __context__.SourceCodeLine = 2779;
                FAVORITESTITLE  .UpdateValue ( PARSEPERCENT ( __context__ , Functions.Mid( INFAVORITES__DOLLAR__ , (int)( GETPOS ) , (int)( LENGTH ) ) )  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 2782;
                FAVORITESTITLE  .UpdateValue ( "Blank"  ) ; 
                }
            
            __context__.SourceCodeLine = 2784;
            __context__.SourceCodeLine = 2785;
            // The favorites title is copied into the first list name and into LISTNAME$, so the
            // list header shows it; without a title marker it reads "Blank".
            LISTNAME [ 1]  .UpdateValue ( FAVORITESTITLE  ) ; 
            __context__.SourceCodeLine = 2786;
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1 ]  ) ; 
            __context__.SourceCodeLine = 2787;
            // The first id is searched from the space after the title value, or from position 20
            // when there was no title.
            BEGPOS = (ushort) ( ENDPOS ) ; 
            __context__.SourceCodeLine = 2788;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            // NUMBEROFLIST is read once here, so the number of slots filled is fixed for this pass
            // even if the input changes during the loop.
            ushort __FN_FOREND_VAL__1 = (ushort)NUMBEROFLIST.UshortValue; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( VPOS  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (VPOS  >= __FN_FORSTART_VAL__1) && (VPOS  <= __FN_FOREND_VAL__1) ) : ( (VPOS  <= __FN_FORSTART_VAL__1) && (VPOS  >= __FN_FOREND_VAL__1) ) ; VPOS  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 2790;
                __context__.SourceCodeLine = 2791;
                // INCOUNT differing from the snapshot means another parse has called
                // INCOUNTINCREMENT since this one began. This pass stops so it no longer writes
                // into the shared arrays and outputs.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( OLDINCOUNT != INCOUNT ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2792;
                    __context__.SourceCodeLine = 2793;
                    return;
                    
                    }
                
                __context__.SourceCodeLine = 2796;
                // " id%3A" is 6 characters. The search starts at BEGPOS, which on later passes is
                // the position of the next id found at the end of the previous item.
                GETPOS = (ushort) ( (Functions.Find( " id%3A" , INFAVORITES__DOLLAR__ , (int)( BEGPOS ) ) + 6) ) ; 
                __context__.SourceCodeLine = 2797;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GETPOS > 6 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2798;
                    ENDPOS = (ushort) ( Functions.Find( " " , INFAVORITES__DOLLAR__ , GETPOS ) ) ; 
                    __context__.SourceCodeLine = 2799;
                    LENGTH = (ushort) ( (ENDPOS - GETPOS) ) ; 
                    __context__.SourceCodeLine = 2800;
                    // ENDPOS now points at the space after the id value. The slice for this item
                    // starts from that position.
                    FAVORITESID [ VPOS]  .UpdateValue ( PARSEPERCENT ( __context__ , Functions.Mid( INFAVORITES__DOLLAR__ , (int)( GETPOS ) , (int)( LENGTH ) ) )  ) ; 
                    __context__.SourceCodeLine = 2801;
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 2804;
                    // There are no more ids, so every slot from the current one to NUMBEROFLIST is
                    // reset: its text is blanked, its flags are zeroed and its list line is set to
                    // a single space. The cover URL is reset to LISTCOVERURL_BLANK only when cover
                    // URLs are enabled. The method then returns.
                    ushort __FN_FORSTART_VAL__2 = (ushort) ( VPOS ) ;
                    ushort __FN_FOREND_VAL__2 = (ushort)NUMBEROFLIST.UshortValue; 
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    for ( NPOS  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (NPOS  >= __FN_FORSTART_VAL__2) && (NPOS  <= __FN_FOREND_VAL__2) ) : ( (NPOS  <= __FN_FORSTART_VAL__2) && (NPOS  >= __FN_FOREND_VAL__2) ) ; NPOS  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 2805;
                        FAVORITESID [ NPOS]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2806;
                        FAVORITESNAME [ NPOS]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2807;
                        FAVORITESTYPE [ NPOS]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2808;
                        FAVORITESISAUDIO [ NPOS]  = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 2809;
                        FAVORITESHASITEMS [ NPOS]  = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 2810;
                        LIST__DOLLAR__ [ NPOS]  .UpdateValue ( " "  ) ; 
                        __context__.SourceCodeLine = 2811;
                        LISTPLAYABLE [ NPOS]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 2812;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTCOVERURL_ENABLE  .Value == 1 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 2813;
                            LISTCOVERURL [ NPOS]  .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 2804;
                        }
                    
                    __context__.SourceCodeLine = 2816;
                    __context__.SourceCodeLine = 2817;
                    return;
                    
                    }
                
                __context__.SourceCodeLine = 2819;
                // BEGPOS becomes the start of the next item's id marker. It serves both as the end
                // of this item's slice and as the start point of the next iteration's id search.
                BEGPOS = (ushort) ( Functions.Find( " id%3A" , INFAVORITES__DOLLAR__ , ENDPOS ) ) ; 
                __context__.SourceCodeLine = 2820;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( BEGPOS > 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2821;
                    // The slice runs from the space after this id up to, but not including, the
                    // next " id%3A". Because it begins with a space, a " name%3A" that sits right
                    // after the id still matches with its leading space.
                    LENGTH = (ushort) ( (BEGPOS - ENDPOS) ) ; 
                    __context__.SourceCodeLine = 2822;
                    OUTSTRING  .UpdateValue ( Functions.Mid ( INFAVORITES__DOLLAR__ ,  (int) ( ENDPOS ) ,  (int) ( LENGTH ) )  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 2825;
                    // For the last item there is no following id, so the slice runs from the space
                    // after the id to one character short of the reply's end.
                    OUTSTRING  .UpdateValue ( Functions.Mid ( INFAVORITES__DOLLAR__ ,  (int) ( ENDPOS ) ,  (int) ( (Functions.Length( INFAVORITES__DOLLAR__ ) - ENDPOS - 1) ) )  ) ; 
                    }
                
                __context__.SourceCodeLine = 2827;
                // Name is searched from the start of the slice; 8 is the length of " name%3A". If
                // there is no name, the title is used instead, and if both are missing the slot's
                // name becomes empty.
                GETPOS = (ushort) ( (Functions.Find( " name%3A" , OUTSTRING , 1 ) + 8) ) ; 
                __context__.SourceCodeLine = 2828;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GETPOS > 8 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2829;
                    ENDPOS = (ushort) ( Functions.Find( " " , OUTSTRING , GETPOS ) ) ; 
                    __context__.SourceCodeLine = 2830;
                    LENGTH = (ushort) ( (ENDPOS - GETPOS) ) ; 
                    __context__.SourceCodeLine = 2831;
                    FAVORITESNAME [ VPOS]  .UpdateValue ( PARSEPERCENT ( __context__ , Functions.Mid( OUTSTRING , (int)( GETPOS ) , (int)( LENGTH ) ) )  ) ; 
                    __context__.SourceCodeLine = 2832;
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 2835;
                    GETPOS = (ushort) ( (Functions.Find( " title%3A" , OUTSTRING , 1 ) + 9) ) ; 
                    __context__.SourceCodeLine = 2836;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GETPOS > 9 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 2837;
                        ENDPOS = (ushort) ( Functions.Find( " " , OUTSTRING , GETPOS ) ) ; 
                        __context__.SourceCodeLine = 2838;
                        LENGTH = (ushort) ( (ENDPOS - GETPOS) ) ; 
                        __context__.SourceCodeLine = 2839;
                        FAVORITESNAME [ VPOS]  .UpdateValue ( PARSEPERCENT ( __context__ , Functions.Mid( OUTSTRING , (int)( GETPOS ) , (int)( LENGTH ) ) )  ) ; 
                        __context__.SourceCodeLine = 2840;
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2843;
                        FAVORITESNAME [ VPOS]  .UpdateValue ( ""  ) ; 
                        }
                    
                    }
                
                __context__.SourceCodeLine = 2846;
                // Image is searched from the start of the slice again, not from the end of the
                // name, so its place relative to the name does not matter.
                GETPOS = (ushort) ( (Functions.Find( " image%3A" , OUTSTRING , 1 ) + 9) ) ; 
                __context__.SourceCodeLine = 2847;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GETPOS > 9 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2848;
                    ENDPOS = (ushort) ( Functions.Find( " " , OUTSTRING , GETPOS ) ) ; 
                    __context__.SourceCodeLine = 2849;
                    LENGTH = (ushort) ( (ENDPOS - GETPOS) ) ; 
                    __context__.SourceCodeLine = 2850;
                    FAVORITESIMAGE [ VPOS]  .UpdateValue ( PARSEPERCENT ( __context__ , Functions.Mid( OUTSTRING , (int)( GETPOS ) , (int)( LENGTH ) ) )  ) ; 
                    __context__.SourceCodeLine = 2851;
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 2854;
                    // An empty image makes the cover URL below fall back to LISTCOVERURL_BLANK.
                    FAVORITESIMAGE [ VPOS]  .UpdateValue ( ""  ) ; 
                    }
                
                __context__.SourceCodeLine = 2856;
                // Type, isaudio and hasitems are each searched from the ENDPOS left by the
                // previous successful field. Within the slice they are therefore found only when
                // they follow the image, or the name or title, in that order.
                GETPOS = (ushort) ( (Functions.Find( " type%3A" , OUTSTRING , (int)( ENDPOS ) ) + 8) ) ; 
                __context__.SourceCodeLine = 2857;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GETPOS > 8 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2858;
                    ENDPOS = (ushort) ( Functions.Find( " " , OUTSTRING , GETPOS ) ) ; 
                    __context__.SourceCodeLine = 2859;
                    LENGTH = (ushort) ( (ENDPOS - GETPOS) ) ; 
                    __context__.SourceCodeLine = 2860;
                    FAVORITESTYPE [ VPOS]  .UpdateValue ( PARSEPERCENT ( __context__ , Functions.Mid( OUTSTRING , (int)( GETPOS ) , (int)( LENGTH ) ) )  ) ; 
                    __context__.SourceCodeLine = 2861;
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 2864;
                    FAVORITESTYPE [ VPOS]  .UpdateValue ( ""  ) ; 
                    }
                
                __context__.SourceCodeLine = 2866;
                GETPOS = (ushort) ( (Functions.Find( " isaudio%3A" , OUTSTRING , (int)( ENDPOS ) ) + 11) ) ; 
                __context__.SourceCodeLine = 2867;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GETPOS > 11 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2868;
                    ENDPOS = (ushort) ( Functions.Find( " " , OUTSTRING , GETPOS ) ) ; 
                    __context__.SourceCodeLine = 2869;
                    LENGTH = (ushort) ( (ENDPOS - GETPOS) ) ; 
                    __context__.SourceCodeLine = 2870;
                    // The isaudio text is turned into a number with Atoi. A missing marker stores
                    // 0, which is then copied to LISTPLAYABLE.
                    FAVORITESISAUDIO [ VPOS]  = (ushort) ( Functions.Atoi( Functions.Mid( OUTSTRING , (int)( GETPOS ) , (int)( LENGTH ) ) ) ) ; 
                    __context__.SourceCodeLine = 2871;
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 2874;
                    FAVORITESISAUDIO [ VPOS]  = (ushort) ( 0 ) ; 
                    }
                
                __context__.SourceCodeLine = 2876;
                GETPOS = (ushort) ( (Functions.Find( " hasitems%3A" , OUTSTRING , (int)( ENDPOS ) ) + 12) ) ; 
                __context__.SourceCodeLine = 2877;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GETPOS > 12 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2878;
                    ENDPOS = (ushort) ( Functions.Find( " " , OUTSTRING , GETPOS ) ) ; 
                    __context__.SourceCodeLine = 2879;
                    LENGTH = (ushort) ( (ENDPOS - GETPOS) ) ; 
                    __context__.SourceCodeLine = 2880;
                    // hasitems is stored as a number for this slot, and a missing marker stores 0.
                    FAVORITESHASITEMS [ VPOS]  = (ushort) ( Functions.Atoi( Functions.Mid( OUTSTRING , (int)( GETPOS ) , (int)( LENGTH ) ) ) ) ; 
                    __context__.SourceCodeLine = 2881;
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 2883;
                    FAVORITESHASITEMS [ VPOS]  = (ushort) ( 0 ) ; 
                    }
                
                __context__.SourceCodeLine = 2885;
                // The visible list line is the decoded name clipped to LISTWIDTH characters. For
                // example, a width of 10 shows only the first 10 characters of a longer name.
                LIST__DOLLAR__ [ VPOS]  .UpdateValue ( Functions.Left( FAVORITESNAME[ VPOS ], (int)( LISTWIDTH  .Value ) )  ) ; 
                __context__.SourceCodeLine = 2886;
                // A slot counts as playable exactly when its isaudio value is non-zero, because
                // the value is copied across unchanged.
                LISTPLAYABLE [ VPOS]  .Value = (ushort) ( FAVORITESISAUDIO[ VPOS ] ) ; 
                __context__.SourceCodeLine = 2887;
                // Cover URLs are written only when LISTCOVERURL_ENABLE is 1. An item with no image
                // gets LISTCOVERURL_BLANK so a previous item's cover does not stay in that slot.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( LISTCOVERURL_ENABLE  .Value == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2888;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( FAVORITESIMAGE[ VPOS ] ) > 0 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 2889;
                        LISTCOVERURL [ VPOS]  .UpdateValue ( FAVORITESIMAGE [ VPOS ]  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2892;
                        LISTCOVERURL [ VPOS]  .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                        }
                    
                    }
                
                __context__.SourceCodeLine = 2788;
                } 
            
            
            }
            
        /// <summary>
        /// Handles the dynamic playlists reply in the same way as the favorites parse, but with
        /// playlistid and playlistname fields. Every filled slot is marked playable, and there is
        /// no title or empty-list branch: a zero count only pins the bar at the top.
        /// </summary>
        private void PARSE_DYNAMIC(SplusExecutionContext __context__, CrestronString INDYNAMIC__DOLLAR__)
        {
            ushort VPOS = 0;
            ushort NPOS = 0;
            ushort GETPOS = 0;
            ushort BEGPOS = 0;
            ushort ENDPOS = 0;
            
            
            ushort OLDINCOUNT = 0;
            
            __context__.SourceCodeLine = 2903;
            INCOUNTINCREMENT ( __context__ ) ; 
            __context__.SourceCodeLine = 2904;
            OLDINCOUNT = (ushort) ( INCOUNT ) ; 
            __context__.SourceCodeLine = 2906;
            // " playlists 1 " is 13 characters, so adding 13 lands on the start index; the search
            // begins at position 30. The closing space is then searched from 13 characters past
            // that value's start.
            GETPOS = (ushort) ( (Functions.Find( " playlists 1 " , INDYNAMIC__DOLLAR__ , (int)( 30 ) ) + 13) ) ; 
            __context__.SourceCodeLine = 2907;
            ENDPOS = (ushort) ( Functions.Find( " " , INDYNAMIC__DOLLAR__ , (int)( (GETPOS + 13) ) ) ) ; 
            __context__.SourceCodeLine = 2908;
            // In this method BEGPOS holds a length, the distance from the value's start to its
            // closing space, rather than a start position.
            BEGPOS = (ushort) ( (ENDPOS - GETPOS) ) ; 
            __context__.SourceCodeLine = 2909;
            DYNAMICFIRSTNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( INDYNAMIC__DOLLAR__ , (int)( GETPOS ) , (int)( BEGPOS ) ) ) ) ; 
            __context__.SourceCodeLine = 2910;
            // The count is searched from position 40; 9 is the length of " count%3A". The count is
            // read up to the next space.
            GETPOS = (ushort) ( (Functions.Find( " count%3A" , INDYNAMIC__DOLLAR__ , (int)( 40 ) ) + 9) ) ; 
            __context__.SourceCodeLine = 2911;
            ENDPOS = (ushort) ( Functions.Find( " " , INDYNAMIC__DOLLAR__ , GETPOS ) ) ; 
            __context__.SourceCodeLine = 2912;
            BEGPOS = (ushort) ( (ENDPOS - GETPOS) ) ; 
            __context__.SourceCodeLine = 2913;
            TOTALDYNAMIC = (ushort) ( Functions.Atoi( Functions.Mid( INDYNAMIC__DOLLAR__ , (int)( GETPOS ) , (int)( BEGPOS ) ) ) ) ; 
            __context__.SourceCodeLine = 2914;
            OUTDYNAMICCOUNT = (ushort) ( TOTALDYNAMIC ) ; 
            __context__.SourceCodeLine = 2915;
            // The bar is computed only for a non-zero total, which avoids dividing by zero. For
            // example, a total of 8 and a start of 4 give 65535 - 8191*4 = 32771.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( TOTALDYNAMIC > 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 2916;
                OUTDYNAMICBAR = (ushort) ( (65535 - (65535 / TOTALDYNAMIC) * DYNAMICFIRSTNUMBER) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 2919;
                OUTDYNAMICBAR = (ushort) ( 65535 ) ; 
                }
            
            __context__.SourceCodeLine = 2921;
            OUTLISTBAR  .Value = (ushort) ( OUTDYNAMICBAR ) ; 
            __context__.SourceCodeLine = 2922;
            OUTLISTCOUNT  .Value = (ushort) ( OUTDYNAMICCOUNT ) ; 
            __context__.SourceCodeLine = 2923;
            // Item parsing begins at the first character of the reply, unlike the favorites parse,
            // which starts after its title.
            ENDPOS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 2924;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)NUMBEROFLIST.UshortValue; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( VPOS  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (VPOS  >= __FN_FORSTART_VAL__1) && (VPOS  <= __FN_FOREND_VAL__1) ) : ( (VPOS  <= __FN_FORSTART_VAL__1) && (VPOS  >= __FN_FOREND_VAL__1) ) ; VPOS  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 2926;
                __context__.SourceCodeLine = 2927;
                // INCOUNT differing from the snapshot means a later parse has started, so this
                // loop returns without touching further slots.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( OLDINCOUNT != INCOUNT ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2928;
                    __context__.SourceCodeLine = 2929;
                    return;
                    
                    }
                
                __context__.SourceCodeLine = 2932;
                // " playlistid%3A" is 14 characters. Each search resumes from the end of the
                // previous item's name, or from the end of its id when no name was found.
                GETPOS = (ushort) ( (Functions.Find( " playlistid%3A" , INDYNAMIC__DOLLAR__ , (int)( ENDPOS ) ) + 14) ) ; 
                __context__.SourceCodeLine = 2933;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GETPOS > 14 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2934;
                    ENDPOS = (ushort) ( Functions.Find( " " , INDYNAMIC__DOLLAR__ , GETPOS ) ) ; 
                    __context__.SourceCodeLine = 2935;
                    BEGPOS = (ushort) ( (ENDPOS - GETPOS) ) ; 
                    __context__.SourceCodeLine = 2936;
                    DYNAMICFILE [ VPOS]  .UpdateValue ( PARSEPERCENT ( __context__ , Functions.Mid( INDYNAMIC__DOLLAR__ , (int)( GETPOS ) , (int)( BEGPOS ) ) )  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 2939;
                    // No further playlist id means the list is shorter than NUMBEROFLIST. The
                    // file, name, list line and playable flag of every slot from here to the end
                    // are reset, and the method returns.
                    ushort __FN_FORSTART_VAL__2 = (ushort) ( VPOS ) ;
                    ushort __FN_FOREND_VAL__2 = (ushort)NUMBEROFLIST.UshortValue; 
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    for ( NPOS  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (NPOS  >= __FN_FORSTART_VAL__2) && (NPOS  <= __FN_FOREND_VAL__2) ) : ( (NPOS  <= __FN_FORSTART_VAL__2) && (NPOS  >= __FN_FOREND_VAL__2) ) ; NPOS  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 2940;
                        DYNAMICFILE [ NPOS]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2941;
                        DYNAMICNAME [ NPOS]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 2942;
                        LIST__DOLLAR__ [ NPOS]  .UpdateValue ( " "  ) ; 
                        __context__.SourceCodeLine = 2943;
                        LISTPLAYABLE [ NPOS]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 2939;
                        }
                    
                    __context__.SourceCodeLine = 2945;
                    return;
                    
                    }
                
                __context__.SourceCodeLine = 2947;
                // The name is searched after the id; 16 is the length of " playlistname%3A". If it
                // is missing, DYNAMICNAME keeps whatever that slot held before, and the list line
                // below shows that value.
                GETPOS = (ushort) ( (Functions.Find( " playlistname%3A" , INDYNAMIC__DOLLAR__ , (int)( ENDPOS ) ) + 16) ) ; 
                __context__.SourceCodeLine = 2948;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( GETPOS > 16 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2949;
                    ENDPOS = (ushort) ( Functions.Find( " " , INDYNAMIC__DOLLAR__ , GETPOS ) ) ; 
                    __context__.SourceCodeLine = 2950;
                    // A name that is the final token has no closing space, so it is read up to one
                    // character short of the reply's end.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( ENDPOS == 0 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 2951;
                        ENDPOS = (ushort) ( (Functions.Length( INDYNAMIC__DOLLAR__ ) - 1) ) ; 
                        }
                    
                    __context__.SourceCodeLine = 2953;
                    BEGPOS = (ushort) ( (ENDPOS - GETPOS) ) ; 
                    __context__.SourceCodeLine = 2954;
                    DYNAMICNAME [ VPOS]  .UpdateValue ( PARSEPERCENT ( __context__ , Functions.Mid( INDYNAMIC__DOLLAR__ , (int)( GETPOS ) , (int)( BEGPOS ) ) )  ) ; 
                    }
                
                __context__.SourceCodeLine = 2956;
                // The list line shows the playlist name clipped to LISTWIDTH characters.
                LIST__DOLLAR__ [ VPOS]  .UpdateValue ( Functions.Left( DYNAMICNAME[ VPOS ], (int)( LISTWIDTH  .Value ) )  ) ; 
                __context__.SourceCodeLine = 2957;
                // Every playlist slot filled by this loop is flagged playable, regardless of its
                // content.
                LISTPLAYABLE [ VPOS]  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2924;
                } 
            
            }
            
    }
    
}
