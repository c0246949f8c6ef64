/*
 * Parses one now-playing reply, a space-separated string whose field names end in the encoded
 * colon "%3A", into the module's playlist slot outputs. Header values are read first: a number
 * after " status", the current playlist index and the track count, and these set the position bar.
 * Then one pass per slot, from 1 to NUMBEROFNOWPLAYING, finds the next " playlist%20index%3A"
 * entry, copies that entry's text into a scratch buffer, and reads id, title, artist, album and
 * cover fields from it in that order. Each call runs INCOUNTNPINCREMENT, keeps a snapshot of
 * INCOUNTNP, and returns early once the counter no longer matches it. When entries run out, the
 * remaining slots are blanked.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
    {
    private void PARSE_NOWPLAYING (  SplusExecutionContext __context__, CrestronString INNOWPLAYING__DOLLAR__ )
    {
        // COLONINDEX marks where a field's value starts, PARSEINDEX the space that ends it, and
        // PARSELENGTH is their difference. The same three are reused for every field, first in the
        // whole reply and later in the per-entry buffer.
        ushort COLONINDEX = 0;
        ushort PARSEINDEX = 0;
        // NEXTPARSEINDEX holds the start of the entry that the loop reads next, so each pass
        // resumes where the last one stopped.
        ushort NEXTPARSEINDEX = 0;
        ushort PARSELENGTH = 0;
        ushort LOOP = 0;
        // INCOUNTNPSTART is the value of INCOUNTNP right after this call's increment; comparing
        // the two shows whether the counter has moved since.
        ushort INCOUNTNPSTART = 0;
        // COVERIDFLAG is 1 when the cover value came from " artwork_url%3A" and 0 when it came
        // from " coverid%3A" or was absent. The URL builder uses it to decide whether to wrap the
        // value.
        ushort COVERIDFLAG = 0;
        CrestronString TEMPRESPONSE;
        // TEMPRESPONSE holds the text of one playlist entry, from its index value up to the next
        // entry, so field searches cannot run into a later entry's fields.
        TEMPRESPONSE  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 16384, this );
        
        
        CrestronString tResponse;
        // tResponse assembles the consolidated "title - artist" line before it is written to
        // NOWPLAYING.
        tResponse  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 512, this );
        
        ushort widthCombined = 0;
        CrestronString[] COVERPARSED;
        // Parsed cover values per slot, indexed by LOOP starting at 1, so slots 1 to 10 fit. The
        // array is local and starts empty on each call.
        COVERPARSED  = new CrestronString[ 11 ];
        for( uint COUNTER = 0; COUNTER < 11; COUNTER++ )
            COVERPARSED [COUNTER] = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
        // loop counts the blanking pass and is kept separate from LOOP, whose current value is
        // that pass's first slot.
        ushort loop = 0;
        
        __context__.SourceCodeLine = 2498;
        // The snapshot is taken right after the increment. The checks inside the slot loop compare
        // INCOUNTNP with it and return as soon as the two differ.
        INCOUNTNPINCREMENT (  __context__  ) ; 
        __context__.SourceCodeLine = 2499;
        INCOUNTNPSTART = (ushort) ( INCOUNTNP ) ; 
        __context__.SourceCodeLine = 2502;
        // The search starts at character 28. The value begins 8 characters after the start of "
        // status", one character past the end of that 7-character token. If the token is missing,
        // Find gives 0 and reading starts at character 8.
        COLONINDEX = (ushort) ( (Functions.Find( " status", INNOWPLAYING__DOLLAR__ , 28 ) + 8) ) ; 
        __context__.SourceCodeLine = 2503;
        PARSEINDEX = (ushort) ( Functions.Find( " ", INNOWPLAYING__DOLLAR__ , COLONINDEX ) ) ; 
        __context__.SourceCodeLine = 2504;
        PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
        __context__.SourceCodeLine = 2505;
        // Atoi turns the slice into NOWPLAYINGFIRSTNUMBER, which later sets the position bar
        // together with TOTALNOWPLAYING.
        NOWPLAYINGFIRSTNUMBER = (ushort) ( Functions.Atoi( Functions.Mid( INNOWPLAYING__DOLLAR__ , (int)( COLONINDEX ) , (int)( PARSELENGTH ) ) ) ) ; 
        __context__.SourceCodeLine = 2506;
        __context__.SourceCodeLine = 2507;
        // Adding the token length, 22 here, turns a match position into the first character of the
        // value. A miss makes Find return 0, so COLONINDEX is exactly 22 and the test below fails.
        // Example: the token at position 40 gives a value starting at 62. The same pattern, with
        // each token's own length, is used for every field below.
        COLONINDEX = (ushort) ( (Functions.Find( " playlist_cur_index%3A", INNOWPLAYING__DOLLAR__ , PARSEINDEX ) + 22) ) ; 
        __context__.SourceCodeLine = 2508;
        // Strictly greater than the token length means the token was found. Because the search
        // starts from PARSEINDEX, the token must come after the status value.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (COLONINDEX > 22 ))  ) ) 
            { 
            __context__.SourceCodeLine = 2509;
            PARSEINDEX = (ushort) ( Functions.Find( " ", INNOWPLAYING__DOLLAR__ , COLONINDEX ) ) ; 
            __context__.SourceCodeLine = 2510;
            PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
            __context__.SourceCodeLine = 2511;
            CURRENTSONGINDEX = (ushort) ( Functions.Atoi( Functions.Mid( INNOWPLAYING__DOLLAR__ , (int)( COLONINDEX ) , (int)( PARSELENGTH ) ) ) ) ; 
            __context__.SourceCodeLine = 2512;
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 2515;
            // With no current index in the reply, 0 is used, so a slot whose entry index is 0 is
            // flagged as current below.
            CURRENTSONGINDEX = (ushort) ( 0 ) ; 
            } 
        
        __context__.SourceCodeLine = 2517;
        // Token length 19. The search starts after the current index value if that was found,
        // otherwise after the status value.
        COLONINDEX = (ushort) ( (Functions.Find( " playlist_tracks%3A", INNOWPLAYING__DOLLAR__ , PARSEINDEX ) + 19) ) ; 
        __context__.SourceCodeLine = 2518;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (COLONINDEX > 19 ))  ) ) 
            { 
            __context__.SourceCodeLine = 2519;
            PARSEINDEX = (ushort) ( Functions.Find( " ", INNOWPLAYING__DOLLAR__ , COLONINDEX ) ) ; 
            __context__.SourceCodeLine = 2520;
            PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
            __context__.SourceCodeLine = 2521;
            TOTALNOWPLAYING = (ushort) ( Functions.Atoi( Functions.Mid( INNOWPLAYING__DOLLAR__ , (int)( COLONINDEX ) , (int)( PARSELENGTH ) ) ) ) ; 
            __context__.SourceCodeLine = 2522;
            __context__.SourceCodeLine = 2523;
            // The count output is only written when the token is present. On a miss,
            // TOTALNOWPLAYING becomes 0 but OUTNOWPLAYINGCOUNT keeps its previous value.
            OUTNOWPLAYINGCOUNT  .Value = (ushort) ( TOTALNOWPLAYING ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 2526;
            TOTALNOWPLAYING = (ushort) ( 0 ) ; 
            } 
        
        __context__.SourceCodeLine = 2528;
        // The zero test keeps the division below from dividing by zero.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (TOTALNOWPLAYING > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 2529;
            // The bar falls in steps of 65535 / TOTALNOWPLAYING, using integer division, for each
            // unit of NOWPLAYINGFIRSTNUMBER. Example: 10 tracks and a first number of 3 give 65535
            // / 10 = 6553, times 3 = 19659, and 65535 - 19659 = 45876.
            OUTNOWPLAYINGBAR  .Value = (ushort) ( (65535 - (65535 / TOTALNOWPLAYING) * NOWPLAYINGFIRSTNUMBER) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 2532;
            // With no track count, the bar is shown full.
            OUTNOWPLAYINGBAR  .Value = (ushort) ( 65535 ) ; 
            } 
        
        __context__.SourceCodeLine = 2534;
        // The first entry search begins at the end of the last header value that was read.
        NEXTPARSEINDEX = (ushort) ( PARSEINDEX ) ; 
        __context__.SourceCodeLine = 2535;
        
            {
            ushort __FN_FORSTART_VAL__2 = (ushort) 1;
            ushort __FN_FOREND_VAL__2 = (ushort) NUMBEROFNOWPLAYING.UshortValue;
            int __FN_FORSTEP_VAL__2 = (int)1;
            // Runs slots 1 to NUMBEROFNOWPLAYING. The ternary is the general up-or-down range
            // test; with step 1 it reduces to LOOP lying between the two bounds. If
            // NUMBEROFNOWPLAYING is 0, no slot is processed.
            for ( LOOP  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (LOOP >= __FN_FORSTART_VAL__2) && (LOOP <= __FN_FOREND_VAL__2) ) : ( (LOOP <= __FN_FORSTART_VAL__2) && (LOOP >= __FN_FOREND_VAL__2) ) ; LOOP  += (ushort)__FN_FORSTEP_VAL__2)
                {
                __context__.SourceCodeLine = 2537;
                __context__.SourceCodeLine = 2538;
                // Checked before each slot, so a call whose snapshot no longer matches stops
                // without changing any further slot.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( INCOUNTNP != INCOUNTNPSTART ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2539;
                    return;
                    }
                    
                __context__.SourceCodeLine = 2543;
                // Token length 20. From the second slot on, NEXTPARSEINDEX is the position of this
                // very token, so searching from it returns the same match again.
                COLONINDEX = (ushort) ( (Functions.Find( " playlist%20index%3A", INNOWPLAYING__DOLLAR__ , NEXTPARSEINDEX ) + 20) ) ; 
                __context__.SourceCodeLine = 2544;
                // A miss means the reply holds fewer entries than there are slots, so every slot
                // from LOOP onward is cleared and the call returns.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (COLONINDEX > 20 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2545;
                    PARSEINDEX = (ushort) ( Functions.Find( " ", INNOWPLAYING__DOLLAR__ , COLONINDEX ) ) ; 
                    __context__.SourceCodeLine = 2546;
                    PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
                    __context__.SourceCodeLine = 2547;
                    // The entry's own playlist index is stored per slot and compared with
                    // CURRENTSONGINDEX to set the current-song flag.
                    NOWPLAYINGINDEX [ LOOP]  = (ushort) ( Functions.Atoi( Functions.Mid( INNOWPLAYING__DOLLAR__ , (int)( COLONINDEX ) , (int)( PARSELENGTH ) ) ) ) ; 
                    __context__.SourceCodeLine = 2548;
                    __context__.SourceCodeLine = 2550;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NOWPLAYINGINDEX[ LOOP ] == CURRENTSONGINDEX ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2551;
                        NOWPLAYINGCURRENTSONG [ LOOP].Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2554;
                        NOWPLAYINGCURRENTSONG [ LOOP].Value = (ushort) ( 0 ) ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2560;
                    
                        {
                        ushort __FN_FORSTART_VAL__3 = (ushort) ( LOOP ) ;
                        ushort __FN_FOREND_VAL__3 = (ushort) NUMBEROFNOWPLAYING.UshortValue;
                        int __FN_FORSTEP_VAL__3 = (int)1;
                        // Clears slots LOOP to NUMBEROFNOWPLAYING, including the current one,
                        // which was not filled on this pass.
                        for ( loop  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (loop >= __FN_FORSTART_VAL__3) && (loop <= __FN_FOREND_VAL__3) ) : ( (loop <= __FN_FORSTART_VAL__3) && (loop >= __FN_FOREND_VAL__3) ) ; loop  += (ushort)__FN_FORSTEP_VAL__3)
                            {
                            __context__.SourceCodeLine = 2561;
                            NOWPLAYINGCURRENTSONG [ loop].Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 2562;
                            // ID, title, artist and album become empty strings, while NOWPLAYING
                            // gets a single space.
                            NOWPLAYINGID [ loop]  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2563;
                            NOWPLAYINGTITLE [ loop]  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2564;
                            NOWPLAYINGARTIST [ loop]  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2565;
                            NOWPLAYINGALBUM [ loop]  .UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 2566;
                            NOWPLAYING [ loop]  .UpdateValue ( " "  ) ; 
                            __context__.SourceCodeLine = 2567;
                            // The stored index of a cleared slot is set to 65534 rather than left
                            // at an old entry's value.
                            NOWPLAYINGINDEX [ loop]  = (ushort) ( 65534 ) ; 
                            __context__.SourceCodeLine = 2568;
                            // Separate and cover outputs are cleared only when their enable inputs
                            // are on, which matches the conditions under which they are written.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NOWPLAYINGSEPARATEOUTS_ENABLE  .Value == 1 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 2569;
                                NOWPLAYINGALBUM__DOLLAR__ [ loop]  .UpdateValue ( " "  ) ; 
                                __context__.SourceCodeLine = 2570;
                                NOWPLAYINGARTIST__DOLLAR__ [ loop]  .UpdateValue ( " "  ) ; 
                                __context__.SourceCodeLine = 2571;
                                NOWPLAYINGTITLE__DOLLAR__ [ loop]  .UpdateValue ( " "  ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 2573;
                            if ( Functions.TestForTrue  ( NOWPLAYINGCOVERURL_ENABLE  .Value )  ) 
                                { 
                                __context__.SourceCodeLine = 2574;
                                // Cleared cover slots show NOWPLAYINGCOVERURL_BLANK instead of an
                                // empty string.
                                NOWPLAYINGCOVERURL [ loop]  .UpdateValue ( NOWPLAYINGCOVERURL_BLANK  ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 2560;
                            }
                        
                        } 
                        
                    __context__.SourceCodeLine = 2577;
                    // Returning here ends the slot loop, since no later slot can have an entry.
                    return;
                    }
                    
                __context__.SourceCodeLine = 2579;
                // Looks for the next entry, starting from the end of this entry's index value. A
                // result of 0 means this is the last entry in the reply.
                NEXTPARSEINDEX = (ushort) ( Functions.Find( " playlist%20index%3A", INNOWPLAYING__DOLLAR__ , PARSEINDEX ) ) ; 
                __context__.SourceCodeLine = 2580;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NEXTPARSEINDEX > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2581;
                    PARSELENGTH = (ushort) ( (NEXTPARSEINDEX - PARSEINDEX) ) ; 
                    __context__.SourceCodeLine = 2582;
                    // The slice runs from the space after the index value up to, but not
                    // including, the next entry's token. Example: PARSEINDEX 120 and the next
                    // token at 300 give 180 characters, positions 120 to 299.
                    TEMPRESPONSE  .UpdateValue ( Functions.Mid (  INNOWPLAYING__DOLLAR__ , (int)( PARSEINDEX ) , (int)( PARSELENGTH )  )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2585;
                    // For the last entry the slice runs to the end, less the CR LF that Gather
                    // keeps there. Example: reply length 400 and PARSEINDEX 300 gives 99
                    // characters, positions 300 to 398, leaving out the CR LF at 399 and 400.
                    TEMPRESPONSE  .UpdateValue ( Functions.Mid (  INNOWPLAYING__DOLLAR__ , (int)( PARSEINDEX ) , (int)( (Functions.Length( INNOWPLAYING__DOLLAR__ ) - PARSEINDEX - 1) )  )  ) ; 
                    } 
                
                __context__.SourceCodeLine = 2588;
                // Fields are now searched only inside TEMPRESPONSE, starting at its first
                // character. Token length 6.
                COLONINDEX = (ushort) ( (Functions.Find( " id%3A", TEMPRESPONSE , 1 ) + 6) ) ; 
                __context__.SourceCodeLine = 2589;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( COLONINDEX > 6 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2590;
                    PARSEINDEX = (ushort) ( Functions.Find( " ", TEMPRESPONSE , COLONINDEX ) ) ; 
                    __context__.SourceCodeLine = 2591;
                    // A value with no space after it runs to the end of the buffer: PARSEINDEX
                    // becomes the length plus 1, so the slice ends on the last character. Example:
                    // buffer length 50 and value start 45 give PARSEINDEX 51 and length 6,
                    // positions 45 to 50.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PARSEINDEX > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2592;
                        PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2595;
                        PARSEINDEX = (ushort) ( (Functions.Length( TEMPRESPONSE ) + 1) ) ; 
                        __context__.SourceCodeLine = 2596;
                        PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 2598;
                    // The ID is stored as found. Unlike the text fields below, it is not passed
                    // through PARSEPERCENT.
                    NOWPLAYINGID [ LOOP]  .UpdateValue ( Functions.Mid (  TEMPRESPONSE , (int)( COLONINDEX ) , (int)( PARSELENGTH )  )  ) ; 
                    __context__.SourceCodeLine = 2599;
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2602;
                    NOWPLAYINGID [ LOOP]  .UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 2604;
                // Each later search starts at PARSEINDEX, the end of the previous value, so the
                // fields are expected in the order id, title, artist, album, cover. A field that
                // appears before the one read just prior to it is not found.
                COLONINDEX = (ushort) ( (Functions.Find( " title%3A", TEMPRESPONSE , PARSEINDEX ) + 9) ) ; 
                __context__.SourceCodeLine = 2605;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( COLONINDEX > 9 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2606;
                    PARSEINDEX = (ushort) ( Functions.Find( " ", TEMPRESPONSE , COLONINDEX ) ) ; 
                    __context__.SourceCodeLine = 2607;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PARSEINDEX > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2608;
                        PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2611;
                        PARSEINDEX = (ushort) ( (Functions.Length( TEMPRESPONSE ) + 1) ) ; 
                        __context__.SourceCodeLine = 2612;
                        PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 2614;
                    // Title, artist, album and cover values all pass through PARSEPERCENT before
                    // they are stored.
                    NOWPLAYINGTITLE [ LOOP]  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( TEMPRESPONSE , (int)( COLONINDEX ) , (int)( PARSELENGTH ) ))  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2617;
                    // A missing title, artist or album is stored as a single space. The
                    // consolidated output below tests the artist for exactly this value.
                    NOWPLAYINGTITLE [ LOOP]  .UpdateValue ( " "  ) ; 
                    } 
                
                __context__.SourceCodeLine = 2619;
                COLONINDEX = (ushort) ( (Functions.Find( " artist%3A", TEMPRESPONSE , PARSEINDEX ) + 10) ) ; 
                __context__.SourceCodeLine = 2620;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( COLONINDEX > 10 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2621;
                    PARSEINDEX = (ushort) ( Functions.Find( " ", TEMPRESPONSE , COLONINDEX ) ) ; 
                    __context__.SourceCodeLine = 2622;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PARSEINDEX > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2623;
                        PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2626;
                        PARSEINDEX = (ushort) ( (Functions.Length( TEMPRESPONSE ) + 1) ) ; 
                        __context__.SourceCodeLine = 2627;
                        PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 2629;
                    NOWPLAYINGARTIST [ LOOP]  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( TEMPRESPONSE , (int)( COLONINDEX ) , (int)( PARSELENGTH ) ))  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2632;
                    NOWPLAYINGARTIST [ LOOP]  .UpdateValue ( " "  ) ; 
                    } 
                
                __context__.SourceCodeLine = 2634;
                COLONINDEX = (ushort) ( (Functions.Find( " album%3A", TEMPRESPONSE , PARSEINDEX ) + 9) ) ; 
                __context__.SourceCodeLine = 2635;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( COLONINDEX > 9 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2636;
                    PARSEINDEX = (ushort) ( Functions.Find( " ", TEMPRESPONSE , COLONINDEX ) ) ; 
                    __context__.SourceCodeLine = 2637;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PARSEINDEX > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2638;
                        PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2641;
                        PARSEINDEX = (ushort) ( (Functions.Length( TEMPRESPONSE ) + 1) ) ; 
                        __context__.SourceCodeLine = 2642;
                        PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 2644;
                    NOWPLAYINGALBUM [ LOOP]  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( TEMPRESPONSE , (int)( COLONINDEX ) , (int)( PARSELENGTH ) ))  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2647;
                    NOWPLAYINGALBUM [ LOOP]  .UpdateValue ( " "  ) ; 
                    } 
                
                __context__.SourceCodeLine = 2649;
                // Token length 15. An artwork URL takes precedence; " coverid%3A" is only looked
                // for when it is absent.
                COLONINDEX = (ushort) ( (Functions.Find( " artwork_url%3A", TEMPRESPONSE , PARSEINDEX ) + 15) ) ; 
                __context__.SourceCodeLine = 2650;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( COLONINDEX > 15 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2651;
                    // The flag is recorded so the URL builder can tell an artwork URL from a cover
                    // ID.
                    COVERIDFLAG = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2652;
                    PARSEINDEX = (ushort) ( Functions.Find( " ", TEMPRESPONSE , COLONINDEX ) ) ; 
                    __context__.SourceCodeLine = 2653;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PARSEINDEX > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2654;
                        PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2657;
                        PARSEINDEX = (ushort) ( (Functions.Length( TEMPRESPONSE ) + 1) ) ; 
                        __context__.SourceCodeLine = 2658;
                        PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 2660;
                    COVERPARSED [ LOOP]  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( TEMPRESPONSE , (int)( COLONINDEX ) , (int)( PARSELENGTH ) ))  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 2663;
                    COVERIDFLAG = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2664;
                    // Token length 11. The search starts at the end of the album value or, if that
                    // was missing, at the end of the last value found.
                    COLONINDEX = (ushort) ( (Functions.Find( " coverid%3A", TEMPRESPONSE , PARSEINDEX ) + 11) ) ; 
                    __context__.SourceCodeLine = 2665;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( COLONINDEX > 11 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2666;
                        PARSEINDEX = (ushort) ( Functions.Find( " ", TEMPRESPONSE , COLONINDEX ) ) ; 
                        __context__.SourceCodeLine = 2667;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( PARSEINDEX > 0 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2668;
                            PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 2671;
                            PARSEINDEX = (ushort) ( (Functions.Length( TEMPRESPONSE ) + 1) ) ; 
                            __context__.SourceCodeLine = 2672;
                            PARSELENGTH = (ushort) ( (PARSEINDEX - COLONINDEX) ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 2674;
                        COVERPARSED [ LOOP]  .UpdateValue ( PARSEPERCENT (  __context__ , Functions.Mid( TEMPRESPONSE , (int)( COLONINDEX ) , (int)( PARSELENGTH ) ))  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2677;
                        // An empty cover value makes the URL builder fall back to the entry ID.
                        COVERPARSED [ LOOP]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 2682;
                // Checked again after the field arrays are updated but before any consolidated,
                // separate or cover output for this slot is written. A call that stops here leaves
                // those outputs for this slot unchanged.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( INCOUNTNP != INCOUNTNPSTART ))  ) ) 
                    {
                    __context__.SourceCodeLine = 2683;
                    __context__.SourceCodeLine = 2684;
                    return;
                    }
                    
                __context__.SourceCodeLine = 2686;
                // Builds one line per slot of at most NOWPLAYINGWIDTHTOTAL characters.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NOWPLAYINGCONSOLIDATEDOUT_ENABLE  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2687;
                    // When the artist is the single-space placeholder, only the title is shown,
                    // cut to the total width.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NOWPLAYINGARTIST [ LOOP] == " " ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2688;
                        tResponse  .UpdateValue ( Functions.Left (  NOWPLAYINGTITLE [ LOOP] , (int)( NOWPLAYINGWIDTHTOTAL  .Value )  )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2690;
                        // The 3 counts the " - " separator. If title and artist fit in full, they
                        // are joined unchanged.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (Functions.Length( NOWPLAYINGTITLE[ LOOP ] ) + Functions.Length( NOWPLAYINGARTIST[ LOOP ] ) + 3) <= NOWPLAYINGWIDTHTOTAL.Value )) ) ) 
                            { 
                            __context__.SourceCodeLine = 2691;
                            tResponse  .UpdateValue ( NOWPLAYINGTITLE [ LOOP] + " - " + NOWPLAYINGARTIST [ LOOP]  ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 2694;
                            // Otherwise the artist is cut to NOWPLAYINGWIDTHARTIST, and the title
                            // gets what remains of the total after that artist and the separator.
                            // Example: total 40, artist width 15, a 30-character title and a
                            // 20-character artist: the title is cut to 40 - 15 - 3 = 22, giving a
                            // line of 22 + 3 + 15 = 40 characters.
                            tResponse  .UpdateValue ( Functions.Left (  NOWPLAYINGTITLE [ LOOP] , (int)( (NOWPLAYINGWIDTHTOTAL  .Value - Functions.Length( Functions.Left( NOWPLAYINGARTIST[ LOOP ], (int)( NOWPLAYINGWIDTHARTIST.Value ) ) ) - 3) )  ) + " - " + Functions.Left( NOWPLAYINGARTIST[ LOOP ], (int)( NOWPLAYINGWIDTHARTIST.Value ) ) ) ; 
                            __context__.SourceCodeLine = 2695;
                            widthCombined = (ushort) ( Functions.Length( tResponse ) ) ; 
                            __context__.SourceCodeLine = 2696;
                            // A result shorter than the total means the title used less than its
                            // share, so the spare room goes to the artist. Example: total 40,
                            // artist width 15, a 10-character title and a 35-character artist
                            // first give 10 + 3 + 15 = 28. The artist then gets 15 + 40 - 28 = 27
                            // characters, and the line is 10 + 3 + 27 = 40.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( widthCombined < NOWPLAYINGWIDTHTOTAL  .Value ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 2697;
                                tResponse  .UpdateValue ( NOWPLAYINGTITLE [ LOOP] + " - " + Functions.Left (  NOWPLAYINGARTIST [ LOOP] , (int)( (NOWPLAYINGWIDTHARTIST  .Value + NOWPLAYINGWIDTHTOTAL  .Value - widthCombined) )  )  ) ; 
                                } 
                            
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 2700;
                    NOWPLAYING [ LOOP]  .UpdateValue ( tResponse  ) ; 
                    } 
                
                __context__.SourceCodeLine = 2702;
                // The separate outputs copy the stored title, artist and album, including any
                // single-space placeholders.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NOWPLAYINGSEPARATEOUTS_ENABLE  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2704;
                    NOWPLAYINGTITLE__DOLLAR__ [ LOOP]  .UpdateValue ( NOWPLAYINGTITLE [ LOOP]  ) ; 
                    __context__.SourceCodeLine = 2705;
                    NOWPLAYINGARTIST__DOLLAR__ [ LOOP]  .UpdateValue ( NOWPLAYINGARTIST [ LOOP]  ) ; 
                    __context__.SourceCodeLine = 2706;
                    NOWPLAYINGALBUM__DOLLAR__ [ LOOP]  .UpdateValue ( NOWPLAYINGALBUM [ LOOP]  ) ; 
                    } 
                
                __context__.SourceCodeLine = 2708;
                // The cover URL is chosen by the first test that matches, and each test checks
                // only the start of the parsed value.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( NOWPLAYINGCOVERURL_ENABLE  .Value == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2709;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.Length( COVERPARSED[ LOOP ] ) > 0 ))) ) 
                        { 
                        __context__.SourceCodeLine = 2710;
                        // A value with "plugins/" in its first 8 characters is treated as a path
                        // on the server, so the server address and HTTP port are put in front of
                        // it.
                        if ( Functions.TestForTrue  ( Functions.Find( "plugins/" , Functions.Left (  COVERPARSED[ LOOP ] , (int)( 8 )  ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 2711;
                            MakeString ( NOWPLAYINGCOVERURL [ LOOP ], "http://{0}:{1:d}/{2}", SERVERIPADDR__DOLLAR__ , (object)SERVERHTTPPORT.Value, COVERPARSED [ LOOP] ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 2713;
                            // The next two tests look for marker text within the first 32
                            // characters. A match on this first one also gets the server address
                            // and port put in front.
                            if ( Functions.TestForTrue  ( Functions.Find( "spotify" , Functions.Left (  COVERPARSED[ LOOP ] , (int)( 32 )  ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 2714;
                                MakeString ( NOWPLAYINGCOVERURL [ LOOP ], "http://{0}:{1:d}/{2}", SERVERIPADDR__DOLLAR__ , (object)SERVERHTTPPORT.Value, COVERPARSED [ LOOP] ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 2716;
                                // A match on this marker keeps the value as a full URL and only
                                // appends "?.jpg".
                                if ( Functions.TestForTrue  ( Functions.Find( "slacker.com" , Functions.Left (  COVERPARSED[ LOOP ] , (int)( 32 )  )) ) ) 
                                    { 
                                    __context__.SourceCodeLine = 2717;
                                    NOWPLAYINGCOVERURL [ LOOP]  .UpdateValue ( COVERPARSED [ LOOP] + "?.jpg"  ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 2719;
                                    // A value starting with "/music" is replaced by
                                    // COVERURL_BASE_MUSIC, the entry ID and a square size suffix.
                                    // Example: a cover size of 300 ends the URL with
                                    // "/cover_300x300.png".
                                    if ( Functions.TestForTrue  ( Functions.Find( "/music" , Functions.Left (  COVERPARSED[ LOOP ] , (int)( 6 )  )) ) ) 
                                        { 
                                        __context__.SourceCodeLine = 2720;
                                        MakeString ( NOWPLAYINGCOVERURL [ LOOP ], "{0}{1}/cover_{2:d}x{3:d}.png", COVERURL_BASE_MUSIC , NOWPLAYINGID [ LOOP]
                                            , (object)NOWPLAYINGCOVERSIZE.Value, (object)NOWPLAYINGCOVERSIZE.Value) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 2722;
                                        // When USECOVERID is on and the value came from "
                                        // coverid%3A", the cover ID takes the place of the entry
                                        // ID in the same pattern.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue  ( USECOVERID  .Value )  && Functions.TestForTrue  ( Functions.Not( COVERIDFLAG ))  ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 2723;
                                            MakeString ( NOWPLAYINGCOVERURL [ LOOP ], "{0}{1}/cover_{2:d}x{3:d}.png", COVERURL_BASE_MUSIC , COVERPARSED [ LOOP ]
                                                , (object)NOWPLAYINGCOVERSIZE.Value, (object)NOWPLAYINGCOVERSIZE.Value) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 2726;
                                            // Anything else, including an artwork URL not matched
                                            // above, is used as it stands.
                                            NOWPLAYINGCOVERURL [ LOOP]  .UpdateValue ( COVERPARSED [ LOOP]  ) ; 
                                            } 
                                        
                                        } 
                                    
                                    } 
                                
                                } 
                            
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2730;
                        // With no cover value, the URL is built from the entry ID, the same way as
                        // for "/music" values.
                        MakeString ( NOWPLAYINGCOVERURL [ LOOP ], "{0}{1}/cover_{2:d}x{3:d}.png", COVERURL_BASE_MUSIC , NOWPLAYINGID [ LOOP]
                            , (object)NOWPLAYINGCOVERSIZE.Value, (object)NOWPLAYINGCOVERSIZE.Value) ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 2535;
                } 
            
            
            }
        
        
        }
        
    
}
}
