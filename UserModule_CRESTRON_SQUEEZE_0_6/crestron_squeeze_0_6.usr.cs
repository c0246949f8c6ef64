/*
 * Drives a browser for a networked media library, keeping a five-slot navigation stack in parallel
 * LIST* arrays where slot 1 is the level currently shown. LISTSHIFTFWD_FN pushes a level and
 * LISTSHIFTBK_FN pops one, restoring the paging offset (FIRST*) and filter (RESTRICTOR*) of the
 * level it returns to, according to its LISTTYPE code. The *REFRESH_FN methods then fill the
 * visible rows: home rows are copied locally from LISTHOME, while the other levels format a text
 * query from an offset, a row count and a restrictor and send it over TCPCLIENT. Refreshing one
 * level clears the active selection of the level below it, and CLEARACTIVE_FN clears them all. A
 * restartable wait holds NOWPLAYING_RESET_ENABLE at 0 until a full delay passes with no further
 * restart.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
    {
        /// <summary>
        /// Writes VALUE into every row of ARRAY from 1 up to GetNumArrayRows(ARRAY); row 0 is never
        /// touched, and if the row count is 0 the loop body never runs.
        /// </summary>
        void MYSETARRAY (  SplusExecutionContext __context__, CrestronString[] ARRAY , CrestronString VALUE ) 
            { 
            ushort COUNT = 0;
            
            
            __context__.SourceCodeLine = 474;
            COUNT = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 474;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            // The upper bound is read once before the loop starts, so the rows written are fixed
            // by the array's size at entry.
            ushort __FN_FOREND_VAL__1 = (ushort)Functions.GetNumArrayRows( ARRAY ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            // The step is the constant 1, so only the ascending branch of this condition applies:
            // the loop runs while COUNT lies between the start and end values inclusive.
            for (COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (COUNT  >= __FN_FORSTART_VAL__1) && (COUNT  <= __FN_FOREND_VAL__1) ) : ( (COUNT  <= __FN_FORSTART_VAL__1) && (COUNT  >= __FN_FOREND_VAL__1) ) ; COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 475;
                ARRAY [ (int)( COUNT ) ] . UpdateValue ( VALUE  ) ; 
                __context__.SourceCodeLine = 474;
                }
            
            
            }
            
        /// <summary>
        /// Bumps the shared INCOUNT counter by one.
        /// </summary>
        void INCOUNTINCREMENT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 480;
            // The arithmetic is done in int and cast back to ushort, so 65535 + 1 wraps to 0
            // instead of throwing.
            INCOUNT = (ushort) ( (INCOUNT + 1) ) ; 
            __context__.SourceCodeLine = 481;
            
            }
            
        /// <summary>
        /// Bumps the shared INCOUNTNP counter by one, with the same ushort wrap from 65535 to 0 as
        /// INCOUNTINCREMENT.
        /// </summary>
        void INCOUNTNPINCREMENT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 484;
            INCOUNTNP = (ushort) ( (INCOUNTNP + 1) ) ; 
            __context__.SourceCodeLine = 485;
            
            }
            
        /// <summary>
        /// Empties all seven ACTIVE* strings (genre, artist and album with their ids, and the
        /// playlist) in one go, unlike the refresh methods, which each clear only the level below
        /// them.
        /// </summary>
        void CLEARACTIVE_FN (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 494;
            ACTIVEGENRE  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 495;
            ACTIVEGENREID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 496;
            ACTIVEARTIST  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 497;
            ACTIVEARTISTID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 498;
            ACTIVEALBUM  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 499;
            ACTIVEALBUMID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 500;
            ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
            
            }
            
        /// <summary>
        /// Pushes a new level onto the navigation stack: slots 1 to 4 move down to slots 2 to 5,
        /// whatever was in slot 5 is dropped, and slot 1 is reset so the caller can fill it in for
        /// the new level.
        /// </summary>
        void LISTSHIFTFWD_FN (  SplusExecutionContext __context__ ) 
            { 
            ushort COUNT = 0;
            
            
            __context__.SourceCodeLine = 504;
            COUNT = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 504;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 3 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            // COUNT runs 0 to 3, so the copies go 4→5, 3→4, 2→3, then 1→2. Working from the
            // deepest slot upward means each source is read before it is overwritten; an ascending
            // order would spread slot 1 into every slot.
            for (COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (COUNT  >= __FN_FORSTART_VAL__1) && (COUNT  <= __FN_FOREND_VAL__1) ) : ( (COUNT  <= __FN_FORSTART_VAL__1) && (COUNT  >= __FN_FOREND_VAL__1) ) ; COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 505;
                // All eight per-slot arrays are copied together, so one stack index always
                // describes one complete level.
                LISTTYPE [ (5 - COUNT) ] = (ushort) ( LISTTYPE[ (4 - COUNT) ] ) ; 
                __context__.SourceCodeLine = 506;
                LISTNAME [ (5 - COUNT) ]  .UpdateValue ( LISTNAME [ (4 - COUNT)]  ) ; 
                __context__.SourceCodeLine = 507;
                LISTRESTRICTOR [ (5 - COUNT) ]  .UpdateValue ( LISTRESTRICTOR [ (4 - COUNT)]  ) ; 
                __context__.SourceCodeLine = 508;
                LISTRESTRICTOR2 [ (5 - COUNT) ]  .UpdateValue ( LISTRESTRICTOR2 [ (4 - COUNT)]  ) ; 
                __context__.SourceCodeLine = 509;
                LISTFIRST [ (5 - COUNT) ] = (ushort) ( LISTFIRST[ (4 - COUNT) ] ) ; 
                __context__.SourceCodeLine = 510;
                LISTSEARCHRS [ (5 - COUNT) ] = (ushort) ( LISTSEARCHRS[ (4 - COUNT) ] ) ; 
                __context__.SourceCodeLine = 511;
                LISTACTIVEGENRE [ (5 - COUNT) ]  .UpdateValue ( LISTACTIVEGENRE [ (4 - COUNT)]  ) ; 
                __context__.SourceCodeLine = 512;
                LISTACTIVEGENREID [ (5 - COUNT) ]  .UpdateValue ( LISTACTIVEGENREID [ (4 - COUNT)]  ) ; 
                __context__.SourceCodeLine = 513;
                __context__.SourceCodeLine = 504;
                }
            
            __context__.SourceCodeLine = 515;
            // Slot 1 is reset with a single space for its name and empty strings for its
            // restrictors, and its offset and search flag are set to 0. LISTTYPE[1] is not written
            // here and keeps the value just copied into slot 2.
            LISTNAME [ 1]  .UpdateValue ( " "  ) ; 
            __context__.SourceCodeLine = 516;
            LISTRESTRICTOR [ 1]  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 517;
            LISTRESTRICTOR2 [ 1]  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 518;
            LISTFIRST [ 1 ] = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 519;
            LISTSEARCHRS [ 1 ] = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 520;
            // The search-submit output is cleared, because the new top level has its search flag
            // LISTSEARCHRS[1] set to 0.
            SEARCH_REQUIRESSUBMIT  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 521;
            LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 522;
            LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
            
            }
            
        /// <summary>
        /// Pops the navigation stack: slots 2 to 5 move up to slots 1 to 4, slot 5 is refilled as a
        /// Home entry of type 0, and the paging state for the level now on top is restored.
        /// </summary>
        void LISTSHIFTBK_FN (  SplusExecutionContext __context__ ) 
            { 
            ushort COUNT = 0;
            
            
            __context__.SourceCodeLine = 526;
            COUNT = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 526;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( 4 ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            // COUNT runs 1 to 4, copying 2→1, 3→2, 4→3 and 5→4. The ascending order reads each
            // source before it is overwritten, which is the mirror of the push.
            for (COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (COUNT  >= __FN_FORSTART_VAL__1) && (COUNT  <= __FN_FOREND_VAL__1) ) : ( (COUNT  <= __FN_FORSTART_VAL__1) && (COUNT  >= __FN_FOREND_VAL__1) ) ; COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 527;
                // Only seven arrays move here; LISTACTIVEGENREID is not copied on the pop.
                LISTTYPE [ COUNT] = (ushort) ( LISTTYPE[ (COUNT + 1) ] ) ; 
                __context__.SourceCodeLine = 528;
                LISTNAME [ COUNT]  .UpdateValue ( LISTNAME [ (COUNT + 1)]  ) ; 
                __context__.SourceCodeLine = 529;
                LISTRESTRICTOR [ COUNT]  .UpdateValue ( LISTRESTRICTOR [ (COUNT + 1)]  ) ; 
                __context__.SourceCodeLine = 530;
                LISTRESTRICTOR2 [ COUNT]  .UpdateValue ( LISTRESTRICTOR2 [ (COUNT + 1)]  ) ; 
                __context__.SourceCodeLine = 531;
                LISTFIRST [ COUNT] = (ushort) ( LISTFIRST[ (COUNT + 1) ] ) ; 
                __context__.SourceCodeLine = 532;
                LISTSEARCHRS [ COUNT] = (ushort) ( LISTSEARCHRS[ (COUNT + 1) ] ) ; 
                __context__.SourceCodeLine = 533;
                LISTACTIVEGENRE [ COUNT]  .UpdateValue ( LISTACTIVEGENRE [ (COUNT + 1)]  ) ; 
                __context__.SourceCodeLine = 526;
                }
            
            __context__.SourceCodeLine = 536;
            // The bottom slot becomes a Home entry (type 0, name "Home", offset 0), so repeated
            // pops eventually leave Home entries throughout the stack.
            LISTTYPE [ 5 ] = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 537;
            LISTNAME [ 5]  .UpdateValue ( "Home"  ) ; 
            __context__.SourceCodeLine = 538;
            LISTRESTRICTOR [ 5]  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 539;
            LISTRESTRICTOR2 [ 5]  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 540;
            LISTFIRST [ 5 ] = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 541;
            LISTSEARCHRS [ 5 ] = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 542;
            LISTACTIVEGENRE [ 5]  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 543;
            // Publishes the restored top level's name to the LISTNAME$ output.
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
            __context__.SourceCodeLine = 544;
            // Sets the search-submit output from the restored level's search flag: 1 only when
            // LISTSEARCHRS[1] is exactly 1, and 0 for any other value.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTSEARCHRS[ 1 ] == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 545;
                SEARCH_REQUIRESSUBMIT  .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 548;
                SEARCH_REQUIRESSUBMIT  .Value = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 550;
            // Dispatches on the type code of the restored level and copies its saved offset back
            // into that type's FIRST* field; most branches also restore its RESTRICTOR* filter.
            // Codes 0, 1, 2, 3, 4, 5, 6, 8, 10, 11, 12 and 14 are handled, and any other code
            // leaves every FIRST* and RESTRICTOR* field as it was.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 551;
                FIRSTHOME = (ushort) ( LISTFIRST[ 1 ] ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 553;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 554;
                    FIRSTGENRE = (ushort) ( LISTFIRST[ 1 ] ) ; 
                    __context__.SourceCodeLine = 555;
                    RESTRICTORGENRES  .UpdateValue ( LISTRESTRICTOR [ 1]  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 557;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 2 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 558;
                        FIRSTARTIST = (ushort) ( LISTFIRST[ 1 ] ) ; 
                        __context__.SourceCodeLine = 559;
                        // Type 2 is the only branch that also restores ACTIVEGENRE, taken from the
                        // slot's saved LISTACTIVEGENRE.
                        ACTIVEGENRE  .UpdateValue ( LISTACTIVEGENRE [ 1]  ) ; 
                        __context__.SourceCodeLine = 560;
                        RESTRICTORARTISTS  .UpdateValue ( LISTRESTRICTOR [ 1]  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 562;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 3 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 563;
                            FIRSTALBUM = (ushort) ( LISTFIRST[ 1 ] ) ; 
                            __context__.SourceCodeLine = 564;
                            RESTRICTORALBUMS  .UpdateValue ( LISTRESTRICTOR [ 1]  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 566;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 4 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 567;
                                FIRSTTITLE = (ushort) ( LISTFIRST[ 1 ] ) ; 
                                __context__.SourceCodeLine = 568;
                                RESTRICTORTITLES  .UpdateValue ( LISTRESTRICTOR [ 1]  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 570;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 5 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 571;
                                    FIRSTPLAYLIST = (ushort) ( LISTFIRST[ 1 ] ) ; 
                                    __context__.SourceCodeLine = 572;
                                    RESTRICTORPLAYLISTS  .UpdateValue ( LISTRESTRICTOR [ 1]  ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 574;
                                    // Type 6 restores only its offset, and no restrictor.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 6 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 575;
                                        FIRSTDYNAMIC = (ushort) ( LISTFIRST[ 1 ] ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 580;
                                        // Type 8 restores the search offset and restrictor.
                                        // LISTSEARCHRS is handled separately above, not in this
                                        // branch.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 8 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 581;
                                            FIRSTSEARCH = (ushort) ( LISTFIRST[ 1 ] ) ; 
                                            __context__.SourceCodeLine = 582;
                                            RESTRICTORSEARCH  .UpdateValue ( LISTRESTRICTOR [ 1]  ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 584;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 10 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 585;
                                                FIRSTFAVORITES = (ushort) ( LISTFIRST[ 1 ] ) ; 
                                                __context__.SourceCodeLine = 586;
                                                RESTRICTORFAVORITES  .UpdateValue ( LISTRESTRICTOR [ 1]  ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 588;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 11 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 589;
                                                    FIRSTAPPS = (ushort) ( LISTFIRST[ 1 ] ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 591;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 12 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 592;
                                                        FIRSTRADIOS = (ushort) ( LISTFIRST[ 1 ] ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 596;
                                                        // Type 14 is the only branch that restores both
                                                        // restrictors, RESTRICTORCB from LISTRESTRICTOR and
                                                        // RESTRICTOR2CB from LISTRESTRICTOR2.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 14 ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 597;
                                                            FIRSTCB = (ushort) ( LISTFIRST[ 1 ] ) ; 
                                                            __context__.SourceCodeLine = 598;
                                                            RESTRICTORCB  .UpdateValue ( LISTRESTRICTOR [ 1]  ) ; 
                                                            __context__.SourceCodeLine = 599;
                                                            RESTRICTOR2CB  .UpdateValue ( LISTRESTRICTOR2 [ 1]  ) ; 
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
            
        /// <summary>
        /// Schedules the wait named "NP_TIMERR" so that NP_TIMERR_Callback runs once after a delay
        /// of 1000. Call it through NOWPLAYING_WAIT_FN, which cancels any earlier instance first.
        /// </summary>
        void NOWPLAYING_WAIT (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 603;
            CreateWait ( "NP_TIMERR" , 1000 , NP_TIMERR_Callback ) ;
            
            }
            
        /// <summary>
        /// Runs when the NP_TIMERR wait expires and sets NOWPLAYING_RESET_ENABLE back to 1.
        /// </summary>
        public void NP_TIMERR_CallbackFn( object stateInfo )
        {
        
            try
            {
                // The state object handed to the callback is the Wait itself; it supplies the
                // execution context for this thread.
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                // Removes the wait from the module's list before doing any work, so the name
                // "NP_TIMERR" can be scheduled again.
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 604;
                NOWPLAYING_RESET_ENABLE = (ushort) ( 1 ) ; 
                
        
            }
            
            catch(System.Exception ee)
            {
            // Any exception in the callback is passed to ObjectCatchHandler instead of escaping
            // the timer thread, and ObjectFinallyHandler runs on both paths.
            ObjectCatchHandler(ee);
            }
            finally
            {
            ObjectFinallyHandler();
            }
            
        }
        
    /// <summary>
    /// Restarts the now-playing hold: the flag drops to 0 right away and only returns to 1 once a
    /// full delay passes with no further call. Five calls in quick succession give a single
    /// re-enable, timed from the last of them.
    /// </summary>
    void NOWPLAYING_WAIT_FN (  SplusExecutionContext __context__ ) 
        { 
        
        __context__.SourceCodeLine = 608;
        NOWPLAYING_RESET_ENABLE = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 609;
        // Cancelling before recreating keeps at most one NP_TIMERR wait pending, so an older timer
        // cannot re-enable the flag early.
        CancelWait ( "NP_TIMERR" ) ; 
        __context__.SourceCodeLine = 610;
        NOWPLAYING_WAIT (  __context__  ) ; 
        
        }
        
    /// <summary>
    /// Fills the visible rows from the locally held LISTHOME and LISTHOMECOVERURL arrays, starting
    /// after FIRSTHOME; no request is sent over TCPCLIENT.
    /// </summary>
    void HOMEREFRESH_FN (  SplusExecutionContext __context__ ) 
        { 
        ushort COUNT = 0;
        
        
        __context__.SourceCodeLine = 614;
        ; 
        __context__.SourceCodeLine = 615;
        LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
        __context__.SourceCodeLine = 616;
        // Clears every LISTPLAYABLE flag, since none of the home rows are marked playable by this
        // method.
        Functions.SetArray ( LISTPLAYABLE , 0 ) ; 
        __context__.SourceCodeLine = 617;
        // Works out the scroll-bar position with integer maths. For example, TOTALHOME=20 and
        // FIRSTHOME=5 give 65535/20 = 3276, then 3276*5 = 16380, then 65535-16380 = 49155. An
        // offset of 0 gives the full 65535.
        OUTHOMEBAR = (ushort) ( 65535 - ((65535 / TOTALHOME  .Value) * FIRSTHOME) ) ; 
        __context__.SourceCodeLine = 618;
        OUTLISTBAR  .Value = (ushort) ( OUTHOMEBAR ) ; 
        __context__.SourceCodeLine = 619;
        OUTLISTCOUNT  .Value = (ushort) ( TOTALHOME  .Value ) ; 
        __context__.SourceCodeLine = 620;
        // Shows the remaining items if they fit on screen, otherwise a full page. With
        // NUMBEROFLIST=10, TOTALHOME=20 and FIRSTHOME=5 there are 15 left, so LISTLENGTHHOME=10;
        // with TOTALHOME=12 there are 7 left, so it is 7.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( TOTALHOME.Value - FIRSTHOME )  <  NUMBEROFLIST  .UshortValue))  ) ) 
            { 
            __context__.SourceCodeLine = 621;
            LISTLENGTHHOME = (ushort) ( (TOTALHOME.Value - FIRSTHOME) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 624;
            LISTLENGTHHOME = (ushort) ( NUMBEROFLIST.UshortValue ) ; 
            } 
        
        __context__.SourceCodeLine = 626;
        ; 
        __context__.SourceCodeLine = 627;
        ; 
        __context__.SourceCodeLine = 628;
        ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
        ushort __FN_FOREND_VAL__1 = (ushort)( Functions.ToUShortValue (LISTLENGTHHOME)) ;
        int __FN_FORSTEP_VAL__1 = (int)1;
        for (COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (COUNT  >= __FN_FORSTART_VAL__1) && (COUNT  <= __FN_FOREND_VAL__1) ) : ( (COUNT  <= __FN_FORSTART_VAL__1) && (COUNT  >= __FN_FOREND_VAL__1) ) ; COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 629;
            // Row COUNT shows home item COUNT+FIRSTHOME. With FIRSTHOME=5, rows 1 to 10 show
            // LISTHOME[6] to LISTHOME[15].
            LIST__DOLLAR__ [ COUNT]  .UpdateValue ( LISTHOME [ (COUNT + FIRSTHOME)]  ) ; 
            __context__.SourceCodeLine = 630;
            // Cover URLs are copied only when the cover-URL output is enabled; otherwise
            // LISTCOVERURL is left untouched for the filled rows.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTCOVERURL_ENABLE.Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 631;
                LISTCOVERURL [ COUNT]  .UpdateValue ( LISTHOMECOVERURL [ (COUNT + FIRSTHOME)]  ) ; 
                } 
            
            __context__.SourceCodeLine = 628;
            }
        
        __context__.SourceCodeLine = 634;
        // When the page is not full, the rows from LISTLENGTHHOME+1 to NUMBEROFLIST are blanked.
        // With 7 items and 10 rows, rows 8 to 10 are cleared, so stale entries from an earlier
        // page do not stay visible.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( LISTLENGTHHOME < NUMBEROFLIST.UshortValue )  ))  ) ) 
            { 
            __context__.SourceCodeLine = 635;
            ushort __FN_FORSTART_VAL__2 = (ushort) ( (LISTLENGTHHOME + 1) ) ;
            ushort __FN_FOREND_VAL__2 = (ushort)( Functions.ToUShortValue (NUMBEROFLIST  .UshortValue)) ;
            int __FN_FORSTEP_VAL__2 = (int)1;
            for (COUNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (COUNT  >= __FN_FORSTART_VAL__2) && (COUNT  <= __FN_FOREND_VAL__2) ) : ( (COUNT  <= __FN_FORSTART_VAL__2) && (COUNT  >= __FN_FOREND_VAL__2) ) ; COUNT  += (ushort)__FN_FORSTEP_VAL__2) 
                { 
                __context__.SourceCodeLine = 636;
                LIST__DOLLAR__ [ COUNT]  .UpdateValue ( " "  ) ; 
                __context__.SourceCodeLine = 637;
                // Unlike the filled rows, these rows get LISTCOVERURL_BLANK whether or not cover
                // URLs are enabled.
                LISTCOVERURL [ COUNT]  .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                __context__.SourceCodeLine = 635;
                }
            
            } 
        
        
        }
        
    /// <summary>
    /// Asks the server for a page of genres starting at FIRSTGENRE, NUMBEROFLIST rows long and
    /// filtered by RESTRICTORGENRES, then resets the title and cover outputs. The rows themselves
    /// are not written here.
    /// </summary>
    void GENRESREFRESH_FN (  SplusExecutionContext __context__ ) 
        { 
        CrestronString RETURNSTRING;
        RETURNSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
        
        ushort COUNT = 0;
        
        
        __context__.SourceCodeLine = 644;
        // A new genre listing invalidates the selected artist, so its name and id are cleared
        // before the request goes out.
        ACTIVEARTIST  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 645;
        ACTIVEARTISTID  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 646;
        // Builds the request line. For example, FIRSTGENRE=20, NUMBEROFLIST=10 and a restrictor of
        // "search:x" give "genres 20 10 search:x" followed by a space and CR LF. RETURNSTRING is
        // an ASCII buffer of 128.
        MakeString ( RETURNSTRING , "genres {0:d} {1:d} {2} \u000D\u000A" , (ushort)FIRSTGENRE, (ushort)NUMBEROFLIST.UshortValue, RESTRICTORGENRES ) ; 
        __context__.SourceCodeLine = 647;
        // Sends the request over TCPCLIENT.
        Functions.SocketSend ( TCPCLIENT , RETURNSTRING ) ; 
        __context__.SourceCodeLine = 648;
        ; 
        __context__.SourceCodeLine = 649;
        LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
        __context__.SourceCodeLine = 650;
        // With cover URLs enabled, every LISTCOVERURL row up to the array's size is set to
        // LISTCOVERURL_BLANK, not just the visible NUMBEROFLIST rows.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTCOVERURL_ENABLE.Value == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 651;
            ; 
            __context__.SourceCodeLine = 653;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)( Functions.ToUShortValue (Functions.GetNumArrayRows( LISTCOVERURL ))) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for (COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (COUNT  >= __FN_FORSTART_VAL__1) && (COUNT  <= __FN_FOREND_VAL__1) ) : ( (COUNT  <= __FN_FORSTART_VAL__1) && (COUNT  >= __FN_FOREND_VAL__1) ) ; COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 654;
                LISTCOVERURL [ COUNT]  .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                __context__.SourceCodeLine = 653;
                }
            
            } 
        
        
        }
        
    /// <summary>
    /// Asks for a page of artists starting at FIRSTARTIST and filtered by RESTRICTORARTISTS, first
    /// clearing the selected album.
    /// </summary>
    void ARTISTSREFRESH_FN (  SplusExecutionContext __context__ ) 
        { 
        CrestronString RETURNSTRING;
        RETURNSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
        
        ushort COUNT = 0;
        
        
        __context__.SourceCodeLine = 665;
        ACTIVEALBUM  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 666;
        ACTIVEALBUMID  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 667;
        // Chooses the page size. When a genre is active and the listing starts at offset 0,
        // ARTISTSLISTTOP is set to 1 and one row fewer is requested; otherwise ARTISTSLISTTOP is 0
        // and a full page is requested.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ACTIVEGENRE ) > 0 ))  ) && Functions.TestForTrue ( Functions.BoolToInt( FIRSTARTIST == 0 ))))  ) ) 
            { 
            __context__.SourceCodeLine = 668;
            ARTISTSLISTTOP = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 669;
            // With NUMBEROFLIST=10, this sends "artists 0 9 <restrictor>". Because the count is
            // cast to ushort, NUMBEROFLIST=0 would wrap to 65535.
            MakeString ( RETURNSTRING , "artists {0:d} {1:d} {2} \u000D\u000A" , (ushort)FIRSTARTIST, (ushort)((ushort)( Functions.ToUShortValue (NUMBEROFLIST  .UshortValue)) - 1), RESTRICTORARTISTS ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 672;
            ARTISTSLISTTOP = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 673;
            // This is the full-page form, e.g. "artists 30 10 <restrictor>".
            MakeString ( RETURNSTRING , "artists {0:d} {1:d} {2} \u000D\u000A" , (ushort)FIRSTARTIST, (ushort)NUMBEROFLIST.UshortValue, RESTRICTORARTISTS ) ; 
            } 
        
        __context__.SourceCodeLine = 675;
        Functions.SocketSend ( TCPCLIENT , RETURNSTRING ) ; 
        __context__.SourceCodeLine = 676;
        ; 
        __context__.SourceCodeLine = 677;
        LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
        __context__.SourceCodeLine = 678;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTCOVERURL_ENABLE.Value == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 679;
            ; 
            __context__.SourceCodeLine = 681;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)( Functions.ToUShortValue (Functions.GetNumArrayRows( LISTCOVERURL ))) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for (COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (COUNT  >= __FN_FORSTART_VAL__1) && (COUNT  <= __FN_FOREND_VAL__1) ) : ( (COUNT  <= __FN_FORSTART_VAL__1) && (COUNT  >= __FN_FOREND_VAL__1) ) ; COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 682;
                LISTCOVERURL [ COUNT]  .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                __context__.SourceCodeLine = 681;
                }
            
            } 
        
        
        }
        
    /// <summary>
    /// Asks for a page of albums. The page size comes from NUMBEROFALBUMS rather than NUMBEROFLIST,
    /// and the tag and sort options depend on COVERFLOW and the cover-URL setting. The cover rows
    /// are not blanked here.
    /// </summary>
    void ALBUMSREFRESH_FN (  SplusExecutionContext __context__ ) 
        { 
        CrestronString RETURNSTRING;
        RETURNSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
        
        
        __context__.SourceCodeLine = 693;
        // COVERFLOW is 1: every request asks for tags:lja.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COVERFLOW.Value == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 694;
            // This compares the whole restrictor text. Only when it is exactly "sort:new" is the
            // extra sort:artflow option left off, so the two sort options never appear together.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RESTRICTORALBUMS == "sort:new" ))  ) ) 
                { 
                __context__.SourceCodeLine = 695;
                MakeString ( RETURNSTRING , "albums {0:d} {1:d} {2} tags:lja \u000D\u000A" , (ushort)FIRSTALBUM, (ushort)NUMBEROFALBUMS, RESTRICTORALBUMS ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 698;
                // Any other restrictor gets "sort:artflow" after it, e.g. "albums 0 24
                // <restrictor> sort:artflow tags:lja".
                MakeString ( RETURNSTRING , "albums {0:d} {1:d} {2} sort:artflow tags:lja \u000D\u000A" , (ushort)FIRSTALBUM, (ushort)NUMBEROFALBUMS, RESTRICTORALBUMS ) ; 
                } 
            
            __context__.SourceCodeLine = 700;
            ; 
            __context__.SourceCodeLine = 701;
            Functions.SocketSend ( TCPCLIENT , RETURNSTRING ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 703;
            // COVERFLOW is 0 and cover URLs are enabled: the request asks for tags:lja with no
            // sort option.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (  ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COVERFLOW.Value == 0 ))  )) && Functions.TestForTrue ( Functions.BoolToInt(  ( Functions.TestForTrue ( Functions.BoolToInt( LISTCOVERURL_ENABLE.Value == 1 )))))  ))  ) ) 
                { 
                __context__.SourceCodeLine = 704;
                MakeString ( RETURNSTRING , "albums {0:d} {1:d} {2} tags:lja \u000D\u000A" , (ushort)FIRSTALBUM, (ushort)NUMBEROFALBUMS, RESTRICTORALBUMS ) ; 
                __context__.SourceCodeLine = 705;
                ; 
                __context__.SourceCodeLine = 706;
                Functions.SocketSend ( TCPCLIENT , RETURNSTRING ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 709;
                // Every remaining case asks for tags:la without the j tag. This covers cover URLs
                // being disabled, and also any COVERFLOW value other than 0 or 1.
                MakeString ( RETURNSTRING , "albums {0:d} {1:d} {2} tags:la \u000D\u000A" , (ushort)FIRSTALBUM, (ushort)NUMBEROFALBUMS, RESTRICTORALBUMS ) ; 
                __context__.SourceCodeLine = 710;
                ; 
                __context__.SourceCodeLine = 711;
                Functions.SocketSend ( TCPCLIENT , RETURNSTRING ) ; 
                } 
            
            } 
        
        // The list title is published after whichever request was sent.
        __context__.SourceCodeLine = 713;
        LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
        
        }
        
    /// <summary>
    /// Asks for a page of titles, NUMBEROFLIST long from FIRSTTITLE and filtered by
    /// RESTRICTORTITLES, then publishes the level name. The cover rows are not blanked.
    /// </summary>
    void TITLESREFRESH_FN (  SplusExecutionContext __context__ ) 
        { 
        CrestronString RETURNSTRING;
        RETURNSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
        
        
        __context__.SourceCodeLine = 717;
        // For example, FIRSTTITLE=0 and NUMBEROFLIST=10 give "titles 0 10 <restrictor>" followed
        // by CR LF.
        MakeString ( RETURNSTRING , "titles {0:d} {1:d} {2} \u000D\u000A" , (ushort)FIRSTTITLE, (ushort)NUMBEROFLIST.UshortValue, RESTRICTORTITLES ) ; 
        __context__.SourceCodeLine = 718;
        ; 
        __context__.SourceCodeLine = 719;
        Functions.SocketSend ( TCPCLIENT , RETURNSTRING ) ; 
        __context__.SourceCodeLine = 720;
        LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
        
        }
        
    /// <summary>
    /// Asks for a page of playlists, NUMBEROFLIST long from FIRSTPLAYLIST and filtered by
    /// RESTRICTORPLAYLISTS, then publishes the level name.
    /// </summary>
    void PLAYLISTSREFRESH_FN (  SplusExecutionContext __context__ ) 
        { 
        CrestronString RETURNSTRING;
        RETURNSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
        
        ushort COUNT = 0;
        
        
        __context__.SourceCodeLine = 726;
        // For example, FIRSTPLAYLIST=10 and NUMBEROFLIST=10 give "playlists 10 10 <restrictor>"
        // followed by CR LF.
        MakeString ( RETURNSTRING , "playlists {0:d} {1:d} {2} \u000D\u000A" , (ushort)FIRSTPLAYLIST, (ushort)NUMBEROFLIST.UshortValue, RESTRICTORPLAYLISTS ) ; 
        __context__.SourceCodeLine = 727;
        ; 
        __context__.SourceCodeLine = 728;
        Functions.SocketSend ( TCPCLIENT , RETURNSTRING ) ; 
        __context__.SourceCodeLine = 729;
        LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
        __context__.SourceCodeLine = 730;
        // As in the genre and artist refreshes, enabled cover URLs are blanked for every
        // LISTCOVERURL row.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTCOVERURL_ENABLE.Value == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 731;
            ; 
            __context__.SourceCodeLine = 733;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort)( Functions.ToUShortValue (Functions.GetNumArrayRows( LISTCOVERURL ))) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for (COUNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (COUNT  >= __FN_FORSTART_VAL__1) && (COUNT  <= __FN_FOREND_VAL__1) ) : ( (COUNT  <= __FN_FORSTART_VAL__1) && (COUNT  >= __FN_FOREND_VAL__1) ) ; COUNT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 734;
                LISTCOVERURL [ COUNT]  .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                __context__.SourceCodeLine = 733;
                }
            
            } 
        
        
        }
        
    }
    
}
