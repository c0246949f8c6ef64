/*
 * Turns tagged, percent-encoded text replies from a TCP-connected server into this module's list
 * arrays and outputs. One routine pulls a single number after a tag. Another fills the
 * custom-browse rows, and a third fills the player rows and picks out the current player. A timer
 * loop counts song time and asks for it at intervals. The parsers walk each reply from left to
 * right, starting each search where the previous field ended, so fields must arrive in the
 * expected order. Both list parsers blank the rows after the last one found and derive a
 * scroll-bar value from the start index and the total count. The timer loop and its wait callback
 * share WAITUPDATETIME_RUNNING so that only one time query is pending at a time.
 */
using System;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6
    {
        /// <summary>
        /// Reads the integer that follows TAG in IN, searching from the shared field PARSEPOSITION,
        /// and moves PARSEPOSITION past the value so that repeated calls walk through one reply
        /// field by field. When TAG is absent from that point on, it returns 0 and leaves
        /// PARSEPOSITION unchanged.
        /// </summary>
        ushort PARSEINT(SplusExecutionContext __context__, CrestronString IN, CrestronString TAG )
        {
             object PARSEINT__Key = new object();
            lock(PARSEINT__Key)
            {
            ushort POS = 0;
            
            ushort MAX = 0;
            
            ushort CR = 0;
            
            ushort L = 0;
            
            
            __context__.SourceCodeLine = 3766;
            // Find returns the 1-based start of TAG, or 0, so adding TAG's length points at the
            // first character of the value. Example: IN "a count:12 b", TAG "count:" and
            // PARSEPOSITION 1 give 3 + 6 = 9.
            POS = (ushort) ( (Functions.Find( TAG , IN, (int)( PARSEPOSITION ) ) + Functions.Length( TAG )) ) ; 
            __context__.SourceCodeLine = 3767;
            // POS can only exceed TAG's length when Find succeeded; a miss leaves POS equal to
            // that length and falls through to return 0.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (POS  >  Functions.Length( TAG )) ) ) ) 
                { 
                __context__.SourceCodeLine = 3768;
                // A space ends the value; in the example the next space after 9 is at 11.
                MAX = (ushort) ( Functions.Find( " " , IN, (int)( POS ) ) ) ; 
                __context__.SourceCodeLine = 3769;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MAX  ==  0 )) ) ) 
                    { 
                    __context__.SourceCodeLine = 3770;
                    // When no space is left, a carriage return ends the value instead.
                    CR = (ushort) ( Functions.Find( "\x0D" , IN, (int)( POS ) ) ) ; 
                    __context__.SourceCodeLine = 3771;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CR  >  0 )) ) ) 
                        { 
                        __context__.SourceCodeLine = 3772;
                        MAX = (ushort) ( CR ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 3775;
                        // With neither delimiter, the value runs to the end of IN; the +1 makes
                        // MAX - POS include the last character.
                        MAX = (ushort) ( (Functions.Length( IN ) + 1) ) ; 
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 3778;
                // Character count of the value: 11 - 9 = 2 in the example.
                L = (ushort) ( (MAX - POS) ) ; 
                __context__.SourceCodeLine = 3779;
                // The next PARSEINT call resumes at this delimiter, so a later tag is looked up
                // after this value rather than from the start of the reply.
                PARSEPOSITION = (ushort) ( MAX ) ; 
                __context__.SourceCodeLine = 3780;
                // In the example, Mid takes "12" and Atoi returns 12.
                return (ushort)( Functions.Atoi( Functions.Mid( IN , (int)POS , (int)L ) )) ; 
                } 
            
            __context__.SourceCodeLine = 3783;
            return (ushort) ( 0 ) ; 
            
            
            }
        }

// End of function PARSEINT

        void PARSE_CB(SplusExecutionContext __context__, CrestronString INCB__DOLLAR__ )
        {
             object PARSE_CB__Key = new object();
            lock(PARSE_CB__Key)
            {
            ushort TAGBEGIN = 0;
            
            ushort TAGEND = 0;
            
            ushort LENGTH = 0;
            
            ushort I = 0;
            
            ushort L = 0;
            
            ushort PARSECOUNT = 0;
            
            
            // Fills the custom-browse row arrays from one reply. It reads a start index at a fixed
            // offset and a total under count%3A. Then, for each row, it reads the level, itemid,
            // itemname, itemtype, itemplayable and itemmixable tags, each searched from where the
            // previous one ended. Rows after the last level tag are blanked, and a missing or zero
            // count empties the whole list.
            __context__.SourceCodeLine = 3792;
            INCOUNTINCREMENT ( __context__ ) ; 
            __context__.SourceCodeLine = 3793;
            // INCOUNT has just been bumped. Keeping this snapshot lets the row loop stop as soon
            // as INCOUNT changes again, so an overtaken pass writes no further rows.
            PARSECOUNT = (ushort) ( INCOUNT ) ; 
            __context__.SourceCodeLine = 3795;
            // The start index is read from character 49 up to the next space, so the reply must
            // carry it at that fixed position.
            TAGEND = (ushort) ( Functions.Find( " " , INCB__DOLLAR__, (int)( 49 ) ) ) ; 
            __context__.SourceCodeLine = 3796;
            LENGTH = (ushort) ( (TAGEND - 49) ) ; 
            __context__.SourceCodeLine = 3797;
            // CBFIRSTNUMBER feeds the scroll-bar position computed below.
            CBFIRSTNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( INCB__DOLLAR__ , (int)49 , (int)LENGTH ) ) ) ; 
            __context__.SourceCodeLine = 3798;
            ;
            __context__.SourceCodeLine = 3799;
            // %3A is the percent-encoded colon. The search starts at the end of the start index,
            // and 8 is the length of "count%3A"; a miss yields exactly 8, which the next test
            // rejects.
            TAGBEGIN = (ushort) ( (Functions.Find( "count%3A" , INCB__DOLLAR__, (int)( TAGEND ) ) + 8) ) ; 
            __context__.SourceCodeLine = 3800;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TAGBEGIN  >  8 )) ) ) 
                { 
                __context__.SourceCodeLine = 3801;
                ;
                __context__.SourceCodeLine = 3802;
                TAGEND = (ushort) ( Functions.Find( " " , INCB__DOLLAR__, (int)( TAGBEGIN ) ) ) ; 
                __context__.SourceCodeLine = 3803;
                ;
                __context__.SourceCodeLine = 3804;
                LENGTH = (ushort) ( (TAGEND - TAGBEGIN) ) ; 
                __context__.SourceCodeLine = 3805;
                // TOTALCB is the full item count reported by the reply, not the number of rows
                // parsed from it.
                TOTALCB = (ushort) ( Functions.Atoi( Functions.Mid( INCB__DOLLAR__ , (int)TAGBEGIN , (int)LENGTH ) ) ) ; 
                __context__.SourceCodeLine = 3806;
                ;
                __context__.SourceCodeLine = 3807;
                // A count of zero is handled like a missing count: every row array is blanked, the
                // bar is set full, the list count goes to 0 and the title shows the empty text.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALCB == 0)) ) ) 
                    { 
                    __context__.SourceCodeLine = 3808;
                    OUTLISTBAR  .Value = (ushort) ( 65535 ) ; 
                    __context__.SourceCodeLine = 3809;
                    Functions.SetArray ( CBLEVEL , "" ) ; 
                    __context__.SourceCodeLine = 3810;
                    Functions.SetArray ( CBID , "" ) ; 
                    __context__.SourceCodeLine = 3811;
                    Functions.SetArray ( CBNAME , "" ) ; 
                    __context__.SourceCodeLine = 3812;
                    Functions.SetArray ( CBTYPE , "" ) ; 
                    __context__.SourceCodeLine = 3813;
                    Functions.SetArray ( ref CBPLAYABLE , (ushort)( 0 )) ; 
                    __context__.SourceCodeLine = 3814;
                    Functions.SetArray ( ref CBMIXABLE , (ushort)( 0 )) ; 
                    __context__.SourceCodeLine = 3815;
                    Functions.SetArray ( LIST__DOLLAR__ , " " ) ; 
                    __context__.SourceCodeLine = 3816;
                    OUTLISTCOUNT  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3817;
                    // Only the first LISTNAME entry is set, and LISTNAME$ then copies it.
                    LISTNAME [ 1]  .UpdateValue ( "CustomBrowse: Empty"  ) ; 
                    __context__.SourceCodeLine = 3818;
                    LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
                    __context__.SourceCodeLine = 3819;
                    Functions.SetArray ( LIST__DOLLAR__ , " " ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3822;
                    // Division happens before the multiply, so the bar is 65535 at start index 0
                    // and falls as the start index grows. Example: TOTALCB 200 and CBFIRSTNUMBER
                    // 50 give 65535 / 200 = 327, 327 * 50 = 16350, so the bar is 65535 - 16350 =
                    // 49185.
                    OUTLISTBAR  .Value = (ushort) ( (65535 - (65535 / TOTALCB * CBFIRSTNUMBER)) ) ; 
                    __context__.SourceCodeLine = 3823;
                    OUTLISTCOUNT  .Value = (ushort) ( TOTALCB ) ; 
                    __context__.SourceCodeLine = 3825;
                    // One pass per list row, up to the NUMBEROFLIST input. The loop never looks at
                    // TOTALCB, so it ends early only when level tags run out or INCOUNT changes.
                    ushort __FN_FOREND_VAL__1 = (ushort)NUMBEROFLIST.UshortValue; ushort __FN_FORSTEP_VAL__1 = (ushort)1; 
                    for ( I  = 1; (__FN_FORSTEP_VAL__1 > 0) ? ( (I  >= 1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= 1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 3827;
                        ;
                        __context__.SourceCodeLine = 3828;
                        // This is checked at the top of each row, so rows already written keep
                        // their new values when the pass stops.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( !(PARSECOUNT  ==  INCOUNT )) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 3829;
                            ;
                            __context__.SourceCodeLine = 3830;
                            return ; 
                            } 
                        
                        __context__.SourceCodeLine = 3833;
                        // Each row is found by its level tag, searched after the end of the
                        // previous row's last field; 9 is the length of the tag including its
                        // leading space.
                        TAGBEGIN = (ushort) ( (Functions.Find( " level%3A" , INCB__DOLLAR__, (int)( TAGEND ) ) + 9) ) ; 
                        __context__.SourceCodeLine = 3834;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TAGBEGIN  >  9 )) ) ) 
                            { 
                            __context__.SourceCodeLine = 3835;
                            TAGEND = (ushort) ( Functions.Find( " " , INCB__DOLLAR__, (int)( TAGBEGIN ) ) ) ; 
                            __context__.SourceCodeLine = 3836;
                            LENGTH = (ushort) ( (TAGEND - TAGBEGIN) ) ; 
                            __context__.SourceCodeLine = 3837;
                            CBLEVEL [ I]  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INCB__DOLLAR__ , (int)TAGBEGIN , (int)LENGTH ) )  ) ; 
                            __context__.SourceCodeLine = 3838;
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 3841;
                            ushort __FN_FOREND_VAL__2 = (ushort)NUMBEROFLIST.UshortValue; ushort __FN_FORSTEP_VAL__2 = (ushort)1; 
                            // No further row in the reply. This row and every later one up to
                            // NUMBEROFLIST is blanked, including LIST$ and LISTPLAYABLE, and the
                            // call returns, so entries left from an earlier reply do not remain.
                            for ( L  = I; (__FN_FORSTEP_VAL__2 > 0) ? ( (L  >= I) && (L  <= __FN_FOREND_VAL__2) ) : ( (L  <= I) && (L  >= __FN_FOREND_VAL__2) ) ; L  += (ushort)__FN_FORSTEP_VAL__2) 
                                { 
                                __context__.SourceCodeLine = 3842;
                                CBLEVEL [ L]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3843;
                                CBID [ L]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3844;
                                CBNAME [ L]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3845;
                                CBTYPE [ L]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 3846;
                                CBPLAYABLE [ L]  = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 3847;
                                CBMIXABLE [ L]  = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 3848;
                                LIST__DOLLAR__ [ L]  .UpdateValue ( " "  ) ; 
                                __context__.SourceCodeLine = 3849;
                                LISTPLAYABLE [ L]  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 3841;
                                } 
                            
                            __context__.SourceCodeLine = 3851;
                            return ; 
                            }
                        
                        __context__.SourceCodeLine = 3853;
                        // The offsets 10, 12, 12, 16 and 15 used for the item tags are each tag's
                        // length, including its leading space.
                        TAGBEGIN = (ushort) ( (Functions.Find( " itemid%3A" , INCB__DOLLAR__, (int)( TAGEND ) ) + 10) ) ; 
                        __context__.SourceCodeLine = 3854;
                        TAGEND = (ushort) ( Functions.Find( " " , INCB__DOLLAR__, (int)( TAGBEGIN ) ) ) ; 
                        __context__.SourceCodeLine = 3855;
                        LENGTH = (ushort) ( (TAGEND - TAGBEGIN) ) ; 
                        __context__.SourceCodeLine = 3856;
                        // The three text fields go through PARSEPERCENT before being stored, while
                        // the two flag fields are read with Atoi directly.
                        CBID [ I]  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INCB__DOLLAR__ , (int)TAGBEGIN , (int)LENGTH ) )  ) ; 
                        __context__.SourceCodeLine = 3857;
                        ;
                        __context__.SourceCodeLine = 3859;
                        TAGBEGIN = (ushort) ( (Functions.Find( " itemname%3A" , INCB__DOLLAR__, (int)( TAGEND ) ) + 12) ) ; 
                        __context__.SourceCodeLine = 3860;
                        TAGEND = (ushort) ( Functions.Find( " " , INCB__DOLLAR__, (int)( TAGBEGIN ) ) ) ; 
                        __context__.SourceCodeLine = 3861;
                        LENGTH = (ushort) ( (TAGEND - TAGBEGIN) ) ; 
                        __context__.SourceCodeLine = 3862;
                        CBNAME [ I]  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INCB__DOLLAR__ , (int)TAGBEGIN , (int)LENGTH ) )  ) ; 
                        __context__.SourceCodeLine = 3863;
                        ;
                        __context__.SourceCodeLine = 3865;
                        TAGBEGIN = (ushort) ( (Functions.Find( " itemtype%3A" , INCB__DOLLAR__, (int)( TAGEND ) ) + 12) ) ; 
                        __context__.SourceCodeLine = 3866;
                        TAGEND = (ushort) ( Functions.Find( " " , INCB__DOLLAR__, (int)( TAGBEGIN ) ) ) ; 
                        __context__.SourceCodeLine = 3867;
                        LENGTH = (ushort) ( (TAGEND - TAGBEGIN) ) ; 
                        __context__.SourceCodeLine = 3868;
                        CBTYPE [ I]  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INCB__DOLLAR__ , (int)TAGBEGIN , (int)LENGTH ) )  ) ; 
                        __context__.SourceCodeLine = 3869;
                        ;
                        __context__.SourceCodeLine = 3871;
                        TAGBEGIN = (ushort) ( (Functions.Find( " itemplayable%3A" , INCB__DOLLAR__, (int)( TAGEND ) ) + 16) ) ; 
                        __context__.SourceCodeLine = 3872;
                        TAGEND = (ushort) ( Functions.Find( " " , INCB__DOLLAR__, (int)( TAGBEGIN ) ) ) ; 
                        __context__.SourceCodeLine = 3873;
                        LENGTH = (ushort) ( (TAGEND - TAGBEGIN) ) ; 
                        __context__.SourceCodeLine = 3874;
                        CBPLAYABLE [ I]  = (ushort) ( Functions.Atoi( Functions.Mid( INCB__DOLLAR__ , (int)TAGBEGIN , (int)LENGTH ) ) ) ; 
                        __context__.SourceCodeLine = 3875;
                        ;
                        __context__.SourceCodeLine = 3877;
                        TAGBEGIN = (ushort) ( (Functions.Find( " itemmixable%3A" , INCB__DOLLAR__, (int)( TAGEND ) ) + 15) ) ; 
                        __context__.SourceCodeLine = 3878;
                        TAGEND = (ushort) ( Functions.Find( " " , INCB__DOLLAR__, (int)( TAGBEGIN ) ) ) ; 
                        __context__.SourceCodeLine = 3879;
                        // The mixable value can be the last field of the reply, with no space
                        // after it. TAGEND then becomes the length minus one, so Mid stops two
                        // characters before the end. Example: in a 100-character reply with the
                        // value "1" at position 98, TAGBEGIN is 98, TAGEND is 99 and the length is
                        // 1.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TAGEND == 0)) ) ) 
                            { 
                            __context__.SourceCodeLine = 3880;
                            TAGEND = (ushort) ( (Functions.Length( INCB__DOLLAR__ ) - 1) ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 3882;
                        LENGTH = (ushort) ( (TAGEND - TAGBEGIN) ) ; 
                        __context__.SourceCodeLine = 3883;
                        CBMIXABLE [ I]  = (ushort) ( Functions.Atoi( Functions.Mid( INCB__DOLLAR__ , (int)TAGBEGIN , (int)LENGTH ) ) ) ; 
                        __context__.SourceCodeLine = 3884;
                        ;
                        __context__.SourceCodeLine = 3886;
                        // The visible list text is the name cut to LISTWIDTH characters; CBNAME
                        // keeps the full name.
                        LIST__DOLLAR__ [ I]  .UpdateValue ( Functions.Left( CBNAME [ I] ,  (int) ( LISTWIDTH  .Value ) )  ) ; 
                        __context__.SourceCodeLine = 3887;
                        // The row's playable flag is copied to its LISTPLAYABLE output.
                        LISTPLAYABLE [ I]  .Value = (ushort) ( CBPLAYABLE[ I ] ) ; 
                        __context__.SourceCodeLine = 3825;
                        } 
                    
                    } 
                
                } 
            
            else 
                { 
                // No count tag in the reply: the same emptying as the zero-count case, and
                // LISTPLAYABLE is zeroed here as well.
                __context__.SourceCodeLine = 3893;
                OUTLISTBAR  .Value = (ushort) ( 65535 ) ; 
                __context__.SourceCodeLine = 3894;
                Functions.SetArray ( CBLEVEL , "" ) ; 
                __context__.SourceCodeLine = 3895;
                Functions.SetArray ( CBID , "" ) ; 
                __context__.SourceCodeLine = 3896;
                Functions.SetArray ( CBNAME , "" ) ; 
                __context__.SourceCodeLine = 3897;
                Functions.SetArray ( CBTYPE , "" ) ; 
                __context__.SourceCodeLine = 3898;
                Functions.SetArray ( ref CBPLAYABLE , (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 3899;
                Functions.SetArray ( ref CBMIXABLE , (ushort)( 0 )) ; 
                __context__.SourceCodeLine = 3900;
                Functions.SetArray ( LIST__DOLLAR__ , " " ) ; 
                __context__.SourceCodeLine = 3901;
                OUTLISTCOUNT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 3902;
                LISTNAME [ 1]  .UpdateValue ( "CustomBrowse: Empty"  ) ; 
                __context__.SourceCodeLine = 3903;
                LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
                __context__.SourceCodeLine = 3904;
                Functions.SetArray ( LIST__DOLLAR__ , " " ) ; 
                __context__.SourceCodeLine = 3905;
                Functions.SetArray (  LISTPLAYABLE , (ushort)( 0 )) ; 
                } 
            
            
            }
            
        }

// End of function PARSE_CB

        void PARSE_PLAYERS(SplusExecutionContext __context__, CrestronString INPLAYERS__DOLLAR__ )
        {
             object PARSE_PLAYERS__Key = new object();
            lock(PARSE_PLAYERS__Key)
            {
            ushort TAGBEGIN = 0;
            
            ushort TAGEND = 0;
            
            ushort LENGTH = 0;
            
            ushort I = 0;
            
            ushort PARSECOUNT = 0;
            
            
            // Builds the player list from one reply: a start index at character 9, the total under
            // count%3A, then per row a playerindex, an optional playerid and a name. Afterwards it
            // looks for PLAYERID$ among the parsed ids to refresh the current player name, and it
            // republishes the current player id.
            __context__.SourceCodeLine = 3912;
            // The start index begins at character 9. The space search starts one character later,
            // so the index is read from 9 up to the first space after it.
            TAGEND = (ushort) ( Functions.Find( " " , INPLAYERS__DOLLAR__, (int)( 10 ) ) ) ; 
            __context__.SourceCodeLine = 3913;
            LENGTH = (ushort) ( (TAGEND - 9) ) ; 
            __context__.SourceCodeLine = 3914;
            PLAYERSFIRSTNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( INPLAYERS__DOLLAR__ , (int)9 , (int)LENGTH ) ) ) ; 
            __context__.SourceCodeLine = 3915;
            ;
            __context__.SourceCodeLine = 3916;
            TAGBEGIN = (ushort) ( (Functions.Find( "count%3A" , INPLAYERS__DOLLAR__, (int)( TAGEND ) ) + 8) ) ; 
            __context__.SourceCodeLine = 3917;
            TAGEND = (ushort) ( Functions.Find( " " , INPLAYERS__DOLLAR__, (int)( TAGBEGIN ) ) ) ; 
            __context__.SourceCodeLine = 3918;
            LENGTH = (ushort) ( (TAGEND - TAGBEGIN) ) ; 
            __context__.SourceCodeLine = 3919;
            TOTALPLAYERS = (ushort) ( Functions.Atoi( Functions.Mid( INPLAYERS__DOLLAR__ , (int)TAGBEGIN , (int)LENGTH ) ) ) ; 
            __context__.SourceCodeLine = 3920;
            ;
            __context__.SourceCodeLine = 3921;
            OUTPLAYERSCOUNT  .Value = (ushort) ( TOTALPLAYERS ) ; 
            __context__.SourceCodeLine = 3922;
            // The total is divided by only when it is positive, so zero players gives a full bar
            // instead of a division by zero. Example: 10 players from index 5 give 65535 / 10 =
            // 6553, 6553 * 5 = 32765, so the bar is 32770.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALPLAYERS > 0)) ) ) 
                {
                __context__.SourceCodeLine = 3923;
                OUTPLAYERSBAR  .Value = (ushort) ( (65535 - (65535 / TOTALPLAYERS * PLAYERSFIRSTNUMBER)) ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 3926;
                OUTPLAYERSBAR  .Value = (ushort) ( 65535 ) ; 
                }
            
            __context__.SourceCodeLine = 3928;
            // Row searches restart from the first character of the reply rather than from after
            // the count tag.
            TAGEND = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 3929;
            ushort __FN_FOREND_VAL__1 = (ushort)NUMBEROFPLAYERS.UshortValue; ushort __FN_FORSTEP_VAL__1 = (ushort)1; 
            // Up to NUMBEROFPLAYERS rows are filled. Here PARSECOUNT is the row number, unlike the
            // INCOUNT snapshot of the same name in PARSE_CB.
            for ( PARSECOUNT  = 1; (__FN_FORSTEP_VAL__1 > 0) ? ( (PARSECOUNT  >= 1) && (PARSECOUNT  <= __FN_FOREND_VAL__1) ) : ( (PARSECOUNT  <= 1) && (PARSECOUNT  >= __FN_FOREND_VAL__1) ) ; PARSECOUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 3930;
                TAGBEGIN = (ushort) ( (Functions.Find( " playerindex%3A" , INPLAYERS__DOLLAR__, (int)( TAGEND ) ) + 15) ) ; 
                __context__.SourceCodeLine = 3931;
                // 15 is the length of " playerindex%3A"; a larger value means the tag was found,
                // and each found tag starts a new row.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TAGBEGIN  >  15 )) ) ) 
                    { 
                    __context__.SourceCodeLine = 3932;
                    TAGEND = (ushort) ( Functions.Find( " " , INPLAYERS__DOLLAR__, (int)( TAGBEGIN ) ) ) ; 
                    LENGTH = (ushort) ( (TAGEND - TAGBEGIN) ) ; 
                    __context__.SourceCodeLine = 3933;
                    PLAYERSINDEX [ PARSECOUNT]  = (ushort) ( Functions.Atoi( Functions.Mid( INPLAYERS__DOLLAR__ , (int)TAGBEGIN , (int)LENGTH ) ) ) ; 
                    __context__.SourceCodeLine = 3934;
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 3937;
                    ushort __FN_FOREND_VAL__2 = (ushort)NUMBEROFPLAYERS.UshortValue; ushort __FN_FORSTEP_VAL__2 = (ushort)1; 
                    // No more players: this row and every later one has its index, id, name and
                    // PLAYERS$ text blanked, then the loop ends.
                    for ( I  = PARSECOUNT; (__FN_FORSTEP_VAL__2 > 0) ? ( (I  >= PARSECOUNT) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= PARSECOUNT) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 3938;
                        PLAYERSINDEX [ I]  = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3939;
                        PLAYERSID [ I]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 3940;
                        PLAYERSNAME [ I]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 3941;
                        PLAYERS__DOLLAR__ [ I]  .UpdateValue ( " "  ) ; 
                        __context__.SourceCodeLine = 3937;
                        } 
                    
                    __context__.SourceCodeLine = 3943;
                    break ; 
                    }
                
                __context__.SourceCodeLine = 3945;
                // The id is optional. When it is absent, TAGEND does not move, so the name search
                // below starts right after the index.
                TAGBEGIN = (ushort) ( (Functions.Find( " playerid%3A" , INPLAYERS__DOLLAR__, (int)( TAGEND ) ) + 12) ) ; 
                __context__.SourceCodeLine = 3946;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TAGBEGIN  >  12 )) ) ) 
                    { 
                    __context__.SourceCodeLine = 3947;
                    TAGEND = (ushort) ( Functions.Find( " " , INPLAYERS__DOLLAR__, (int)( TAGBEGIN ) ) ) ; 
                    __context__.SourceCodeLine = 3948;
                    LENGTH = (ushort) ( (TAGEND - TAGBEGIN) ) ; 
                    __context__.SourceCodeLine = 3949;
                    // The raw id text is kept in PLAYERSID_RAW and its PARSEPERCENT result in
                    // PLAYERSID; the PLAYERSID copy is the one compared with PLAYERID$ below.
                    PLAYERSID_RAW [ PARSECOUNT]  .UpdateValue ( Functions.Mid( INPLAYERS__DOLLAR__ , (int)TAGBEGIN , (int)LENGTH )  ) ; 
                    __context__.SourceCodeLine = 3950;
                    PLAYERSID [ PARSECOUNT]  .UpdateValue ( PARSEPERCENT (  __context__ , PLAYERSID_RAW[ PARSECOUNT ] )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3953;
                    PLAYERSID [ PARSECOUNT]  .UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 3955;
                ;
                __context__.SourceCodeLine = 3956;
                TAGBEGIN = (ushort) ( (Functions.Find( " name%3A" , INPLAYERS__DOLLAR__, (int)( TAGEND ) ) + 8) ) ; 
                __context__.SourceCodeLine = 3957;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TAGBEGIN  >  8 )) ) ) 
                    { 
                    __context__.SourceCodeLine = 3958;
                    TAGEND = (ushort) ( Functions.Find( " " , INPLAYERS__DOLLAR__, (int)( TAGBEGIN ) ) ) ; 
                    __context__.SourceCodeLine = 3959;
                    LENGTH = (ushort) ( (TAGEND - TAGBEGIN) ) ; 
                    __context__.SourceCodeLine = 3960;
                    PLAYERSNAME [ PARSECOUNT]  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( INPLAYERS__DOLLAR__ , (int)TAGBEGIN , (int)LENGTH ) )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 3963;
                    // A missing name becomes a single space, the same blank used for cleared
                    // player rows.
                    PLAYERSNAME [ PARSECOUNT]  .UpdateValue ( " "  ) ; 
                    } 
                
                __context__.SourceCodeLine = 3965;
                ;
                __context__.SourceCodeLine = 3966;
                // Each parsed row is pushed to the PLAYERS$ and PLAYERSID$ outputs.
                PLAYERS__DOLLAR__ [ PARSECOUNT]  .UpdateValue ( PLAYERSNAME [ PARSECOUNT]  ) ; 
                __context__.SourceCodeLine = 3967;
                PLAYERSID__DOLLAR__ [ PARSECOUNT]  .UpdateValue ( PLAYERSID [ PARSECOUNT]  ) ; 
                __context__.SourceCodeLine = 3929;
                } 
            
            __context__.SourceCodeLine = 3969;
            // Scans every row of PLAYERSID, including rows blanked above, and takes the name of
            // the first id equal to PLAYERID$. If nothing matches, CURRENTPLAYERNAME keeps its
            // previous value.
            ushort __FN_FOREND_VAL__3 = (ushort)Functions.GetNumArrayRows( PLAYERSID ); ushort __FN_FORSTEP_VAL__3 = (ushort)1; 
            for ( I  = 1; (__FN_FORSTEP_VAL__3 > 0) ? ( (I  >= 1) && (I  <= __FN_FOREND_VAL__3) ) : ( (I  <= 1) && (I  >= __FN_FOREND_VAL__3) ) ; I  += (ushort)__FN_FORSTEP_VAL__3) 
                {
                __context__.SourceCodeLine = 3970;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PLAYERSID[ I ] == PLAYERID__DOLLAR__)) ) ) 
                    { 
                    __context__.SourceCodeLine = 3971;
                    CURRENTPLAYERNAME  .UpdateValue ( PLAYERSNAME [ I]  ) ; 
                    __context__.SourceCodeLine = 3972;
                    break ; 
                    }
                
                __context__.SourceCodeLine = 3969;
                } 
            
            __context__.SourceCodeLine = 3975;
            // This is set whether or not a match was found.
            CURRENTPLAYERID  .UpdateValue ( PLAYERID__DOLLAR__  ) ; 
            
            
            }
            
        }

// End of function PARSE_PLAYERS

        void CURRENTSONGTIMER_FN(SplusExecutionContext __context__)
        {
             object CURRENTSONGTIMER_FN__Key = new object();
            lock(CURRENTSONGTIMER_FN__Key)
            {
            
            // Runs a one-second loop while the time enable input is high and TCPIP_CONNECTED_INT
            // is 1. On each tick with TIMECLOCK_RUN at 1, it adds a second to CTTIME_SEC, passes
            // it to PARSE_TIME and, if no time query is pending, schedules one.
            __context__.SourceCodeLine = 3979;
            // Cleared on entry so that this run can schedule its first query.
            WAITUPDATETIME_RUNNING = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 3980;
            // Both conditions are re-read on every tick; nothing inside the loop changes them, so
            // it ends only when they are changed elsewhere.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue( CURRENTSONGTIME_ENABLE  .Value) && Functions.TestForTrue( Functions.BoolToInt (TCPIP_CONNECTED_INT == 1 )) ))) ) 
                {
                __context__.SourceCodeLine = 3981;
                // Delay counts hundredths of a second, so 100 gives one tick per second.
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 3982;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TIMECLOCK_RUN == 1)) ) ) 
                    { 
                    __context__.SourceCodeLine = 3993;
                    // The elapsed song time is counted locally, one second per tick, only while
                    // TIMECLOCK_RUN is 1.
                    CTTIME_SEC = (ushort) ( (CTTIME_SEC + 1) ) ; 
                    __context__.SourceCodeLine = 3994;
                    PARSE_TIME (  __context__ , (ushort)( CTTIME_SEC )) ; 
                    __context__.SourceCodeLine = 3995;
                    // The flag stays 1 from here until the callback has sent its query, so ticks
                    // in between schedule nothing.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (WAITUPDATETIME_RUNNING == 0)) ) ) 
                        { 
                        __context__.SourceCodeLine = 3996;
                        WAITUPDATETIME_RUNNING = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 3997;
                        // 1400 hundredths is 14 seconds, so while the clock runs a time query goes
                        // out about every 14 seconds.
                        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_2__" , 1400 , __SPLS_TMPVAR__WAITLABEL_2___Callback ) ;
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 3980;
                } 
            
            
            }
            
        }

/// <summary>
/// Runs when the 14-second wait expires. It removes the wait, sends the current player's time query
/// over TCPCLIENT and clears WAITUPDATETIME_RUNNING so that the timer loop can schedule the next
/// query.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_2___CallbackFn( object stateInfo )
{
    try
    {
        Wait __LocalWait__ = (Wait)stateInfo;
        SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
        __LocalWait__.RemoveFromList();
        
        CrestronString PLAYERSTIMEDEC__DOLLAR__;
        // A 64-character ASCII buffer that holds the outgoing command.
        PLAYERSTIMEDEC__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        
        
        __context__.SourceCodeLine = 3999;
        // The command is the player id, then "time ?", then a carriage return and line feed.
        MakeString ( PLAYERSTIMEDEC__DOLLAR__ , "{0} time ? \r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 4000;
        ;
        __context__.SourceCodeLine = 4001;
        Functions.SocketSend ( TCPCLIENT , PLAYERSTIMEDEC__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 4002;
        // Cleared only after the send, which keeps the loop from queuing a second wait while this
        // query is being sent.
        WAITUPDATETIME_RUNNING = (ushort) ( 0 ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
}
        
    }
}
