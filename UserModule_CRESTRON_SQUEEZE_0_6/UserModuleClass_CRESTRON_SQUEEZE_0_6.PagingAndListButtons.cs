/*
 * Routes paging and list-button presses to per-category routines, choosing the routine by the
 * value stored in LISTTYPE[1] at the moment of the press. The main-list page-up and page-down
 * handlers each run an if/else chain over the category codes 0 to 6, 8, 10, 11, 12 and 14. The
 * now-playing and players lists have their own single-target handlers that ignore LISTTYPE. The
 * select, play and add handlers first read which element of their input array fired, then pass
 * that index to the matching category routine; the home category adds a bound check and an offset
 * first. Every handler has the same frame: cast the event arguments, build an execution context,
 * dispatch inside try, pass any exception to ObjectCatchHandler, and always call
 * ObjectFinallyHandler.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.DeviceSupport;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.EthernetCommunication;
using Crestron.SimplSharpPro.UI;
namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
    {
        /// <summary>
        /// Handles a page-up press on the main list by calling the page-up routine of the category
        /// that LISTTYPE[1] names. Codes with no branch, such as 7, 9, 13 or anything above 14,
        /// fail every test and reach the end of the chain, so the press does nothing and no error
        /// is raised.
        /// </summary>
        private object LIST_PGUP_OnPush_24(object __EventInfo__)
        
            { 
            // The cast is done before the try so that the finally block can pass these same
            // arguments to ObjectFinallyHandler on every exit path, including after an exception.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // SplusThreadStartCode builds the execution context from the signal. Each category
                // routine takes this context as its first argument, so it has to exist before any
                // dispatch step runs.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 5164;
            // Code 0 is the home list. Every test in this chain compares the same element against
            // a different constant, so at most one branch runs, and reordering the tests would not
            // change which routine is called.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 5165;
                // Home paging goes through its own routine rather than a shared one, because each
                // category keeps its own paging position.
                HOME_PGUP_FN (  __context__  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 5167;
                // Code 1 sends the press to the genres page-up routine.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5168;
                    GENRES_PGUP_FN (  __context__  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 5170;
                    // Code 2 sends the press to the artists page-up routine.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 2 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5171;
                        ARTISTS_PGUP_FN (  __context__  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 5173;
                        // Code 3 sends the press to the albums page-up routine.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 3 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 5174;
                            ALBUMS_PGUP_FN (  __context__  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 5176;
                            // Code 4 sends the press to the titles page-up routine.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 4 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 5177;
                                TITLES_PGUP_FN (  __context__  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 5179;
                                // Code 5 sends the press to the playlists page-up routine.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 5 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 5180;
                                    PLAYLISTS_PGUP_FN (  __context__  ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 5182;
                                    // Code 6 sends the press to the dynamic-list page-up routine.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 6 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 5183;
                                        DYNAMIC_PGUP_FN (  __context__  ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 5185;
                                        // The chain jumps from 6 to 8. A LISTTYPE[1] of 7 matches
                                        // nothing here, so paging is inert while that value is
                                        // set.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 8 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 5186;
                                            SEARCH_PGUP_FN (  __context__  ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 5188;
                                            // Code 10 sends the press to the favorites routine.
                                            // Code 9 has no branch and falls through like 7.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 10 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 5189;
                                                FAVORITES_PGUP_FN (  __context__  ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 5191;
                                                // Code 11 sends the press to the apps page-up
                                                // routine.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 11 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 5192;
                                                    APPS_PGUP_FN (  __context__  ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 5194;
                                                    // Code 12 sends the press to the radios page-up
                                                    // routine. Code 13 has no test and falls through.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 12 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 5195;
                                                        RADIOS_PGUP_FN (  __context__  ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 5199;
                                                        // Code 14 calls CB_PGUP_FN. This if has no else, so
                                                        // any code still unmatched at this point leaves the
                                                        // list page unchanged.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 14 ))  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 5200;
                                                            CB_PGUP_FN (  __context__  ) ; 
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
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            // The module instance is returned in every case: when a routine ran, when no code
            // matched, and when an exception was caught.
            return this;
            
        }
        
    /// <summary>
    /// Handles page-up on the now-playing list. It does not read LISTTYPE, so the same routine runs
    /// on every press, whatever category the main list is showing.
    /// </summary>
    private object NOWPLAYING_PGUP_OnPush_25(object __EventInfo__)
        
            { 
            // The cast happens outside the try for the same reason as in the main-list handler:
            // the finally block needs the arguments.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 5204;
            // The only work done in this handler. Any exception from the routine is caught below
            // and passed to ObjectCatchHandler, not raised to the caller.
            NOWPLAYING_PGUP_FN (  __context__  ) ; 
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Handles page-up on the players list. Like the now-playing handler, it calls one routine
    /// without reading LISTTYPE.
    /// </summary>
    private object PLAYERS_PGUP_OnPush_26(object __EventInfo__)
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 5207;
            // Any exception from this call goes to ObjectCatchHandler, and ObjectFinallyHandler
            // still runs afterwards.
            PLAYERS_PGUP_FN (  __context__  ) ; 
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Page-down counterpart of the main-list page-up handler. It uses the same code-to-category
    /// mapping, with the same gaps at 7, 9 and 13, and calls each category's page-down routine.
    /// </summary>
    private object LIST_PGDN_OnPush_27(object __EventInfo__)
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // The context must be created first, because each page-down routine below receives
                // it.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 5210;
            // Code 0 selects home paging. As in the page-up chain, only the first matching test
            // runs.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 5211;
                HOME_PGDN_FN (  __context__  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 5213;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5214;
                    // Code 1 sends the press to the genres page-down routine.
                    GENRES_PGDN_FN (  __context__  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 5216;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 2 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5217;
                        // Code 2 sends the press to the artists page-down routine.
                        ARTISTS_PGDN_FN (  __context__  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 5219;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 3 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 5220;
                            // Code 3 sends the press to the albums page-down routine.
                            ALBUMS_PGDN_FN (  __context__  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 5222;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 4 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 5223;
                                // Code 4 sends the press to the titles page-down routine.
                                TITLES_PGDN_FN (  __context__  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 5225;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 5 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 5226;
                                    // Code 5 sends the press to the playlists page-down routine.
                                    PLAYLISTS_PGDN_FN (  __context__  ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 5228;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 6 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 5229;
                                        // Code 6 sends the press to the dynamic-list page-down
                                        // routine.
                                        DYNAMIC_PGDN_FN (  __context__  ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 5231;
                                        // Code 8 follows 6. A value of 7 reaches no routine, the
                                        // same as in page-up.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 8 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 5232;
                                            SEARCH_PGDN_FN (  __context__  ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 5234;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 10 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 5235;
                                                // Code 10 sends the press to the favorites page-down
                                                // routine.
                                                FAVORITES_PGDN_FN (  __context__  ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 5237;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 11 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 5238;
                                                    // Code 11 sends the press to the apps page-down
                                                    // routine.
                                                    APPS_PGDN_FN (  __context__  ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 5240;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 12 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 5241;
                                                        // Code 12 sends the press to the radios page-down
                                                        // routine.
                                                        RADIOS_PGDN_FN (  __context__  ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 5245;
                                                        // Code 14 is the final test. If it also fails, the
                                                        // handler ends without calling any page-down
                                                        // routine.
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 14 ))  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 5246;
                                                            CB_PGDN_FN (  __context__  ) ; 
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
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            // The instance is returned whether or not a page-down routine ran.
            return this;
            
        }
        
    /// <summary>
    /// Handles page-down on the now-playing list. It mirrors the page-up handler and does not read
    /// LISTTYPE.
    /// </summary>
    private object NOWPLAYING_PGDN_OnPush_28(object __EventInfo__)
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 5250;
            // Any exception from the page-down routine is absorbed by ObjectCatchHandler.
            NOWPLAYING_PGDN_FN (  __context__  ) ; 
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Handles page-down on the players list. It calls one routine regardless of LISTTYPE.
    /// </summary>
    private object PLAYERS_PGDN_OnPush_29(object __EventInfo__)
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 5253;
            // The only work done in this handler, run inside the same try/catch/finally frame as
            // the others.
            PLAYERS_PGDN_FN (  __context__  ) ; 
            
            }
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Handles a select press on one row of the main list. It finds which row fired and hands that
    /// index to the select routine of the current category. The home branch checks and offsets the
    /// index; the playlist branch either plays or selects depending on PLAYLIST_NEVERRESUME.
    /// </summary>
    private object LISTSELECT_OnPush_30(object __EventInfo__)
        
            { 
            // J starts at 0 and is always overwritten with the fired element's index before any
            // branch reads it.
            ushort J = 0;
            
            
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 5257;
            // GetLastModifiedArrayIndex reports which element of the input array caused this
            // event. For example, pressing the button wired to element 3 gives J = 3.
            J = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 5258;
            
                __context__.SourceCodeLine = 5259;
                // Code 0, home, is the only branch that checks and shifts J before passing it on.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5260;
                    // Ignores presses on rows past the end of the home list. For example, with
                    // LISTLENGTHHOME = 5, a press on element 6 fails this test and nothing is
                    // called.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( J <= LISTLENGTHHOME ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5261;
                        // Converts the row number on the panel into a position in the full home
                        // list. For example, J = 3 with FIRSTHOME = 10 gives 13. The cast back to
                        // ushort keeps only the low 16 bits if the sum exceeds 65535.
                        J = (ushort) ( J + FIRSTHOME ) ; 
                        __context__.SourceCodeLine = 5262;
                        // Receives the offset position, not the raw row number.
                        HOMELISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 5265;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 1 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 5266;
                        // From here on, every category receives J exactly as read from the array,
                        // with no bound check or offset applied in this handler.
                        GENRELISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 5268;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 2 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 5269;
                            // Code 2 passes the row to the artist select routine.
                            ARTISTLISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 5271;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 3 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 5272;
                                // Code 3 passes the row to the album select routine.
                                ALBUMLISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 5274;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 4 ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 5275;
                                    // Code 4 passes the row to the title select routine.
                                    TITLELISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 5277;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 5 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 5278;
                                        // For playlists, the PLAYLIST_NEVERRESUME input decides
                                        // the action. When it is nonzero, the select press plays
                                        // the playlist straight away; when it is zero, the
                                        // playlist is selected.
                                        if ( Functions.TestForTrue  ( ( PLAYLIST_NEVERRESUME  .Value)  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 5279;
                                            // Uses the play routine, so a select press here acts
                                            // like a play press.
                                            PLAYLISTLISTPLAY_FN (  __context__ , (ushort)( J )) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 5282;
                                            // Runs when PLAYLIST_NEVERRESUME is zero.
                                            PLAYLISTLISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 5285;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 6 ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 5286;
                                            // Code 6 passes the row to the dynamic-list select
                                            // routine.
                                            DYNAMICLISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 5288;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 8 ))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 5289;
                                                // Code 8 passes the row to the search select
                                                // routine. Code 7 has no branch.
                                                SEARCHLISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 5291;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 10 ))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 5292;
                                                    // Code 10 passes the row to the favorites select
                                                    // routine.
                                                    FAVORITESLISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 5294;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 11 ))  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 5295;
                                                        // Code 11 passes the row to the apps select routine.
                                                        APPSLISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 5297;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 12 ))  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 5298;
                                                            // Code 12 passes the row to the radios select
                                                            // routine.
                                                            RADIOSLISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                                                            }
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 5302;
                                                            // Code 14 is the last case. Any other code leaves
                                                            // the press unhandled, and J is discarded.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 14 ))  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 5303;
                                                                CBLISTSELECT_FN (  __context__ , (ushort)( J )) ; 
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
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            // The instance is returned even when the home bound check or an unmatched code caused
            // the press to be ignored.
            return this;
            
        }
        
    /// <summary>
    /// Handles a play press on a main-list row. Home still goes through HOMELISTSELECT_FN after the
    /// same bound check and offset as select. Codes 11 and 12 call the apps and radios select
    /// routines, so for those categories play behaves like select. Playlists always call the play
    /// routine here, without checking PLAYLIST_NEVERRESUME.
    /// </summary>
    private object LISTPLAY_OnPush_31(object __EventInfo__)
        
            { 
            // Overwritten with the fired element's index before use.
            ushort J = 0;
            
            
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 5308;
            // Reads the row index the same way as the select handler. Play buttons are a separate
            // input array, so the same row index comes from a different set of inputs.
            J = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 5309;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 5310;
                // Same bound check as in select. A row beyond LISTLENGTHHOME is ignored.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( J <= LISTLENGTHHOME ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5311;
                    // Same offset as in select. For example, row 2 with FIRSTHOME = 20 becomes 22.
                    J = (ushort) ( J + FIRSTHOME ) ; 
                    __context__.SourceCodeLine = 5312;
                    // Home has no separate play routine here; a play press on home does the same
                    // thing as a select press.
                    HOMELISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 5315;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 5316;
                    // Code 1 passes the raw row to the genre play routine.
                    GENRELISTPLAY_FN (  __context__ , (ushort)( J )) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 5318;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 2 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 5319;
                        // Code 2 passes the raw row to the artist play routine.
                        ARTISTLISTPLAY_FN (  __context__ , (ushort)( J )) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 5321;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 3 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 5322;
                            // Code 3 passes the raw row to the album play routine.
                            ALBUMLISTPLAY_FN (  __context__ , (ushort)( J )) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 5324;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 4 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 5325;
                                // Code 4 passes the raw row to the title play routine.
                                TITLELISTPLAY_FN (  __context__ , (ushort)( J )) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 5327;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 5 ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 5328;
                                    // Unlike the select handler, this branch does not look at
                                    // PLAYLIST_NEVERRESUME, so a play press always plays.
                                    PLAYLISTLISTPLAY_FN (  __context__ , (ushort)( J )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 5330;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 6 ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 5331;
                                        // Code 6 passes the raw row to the dynamic-list play
                                        // routine.
                                        DYNAMICLISTPLAY_FN (  __context__ , (ushort)( J )) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 5333;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 8 ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 5334;
                                            // Code 8 passes the raw row to the search play
                                            // routine.
                                            SEARCHLISTPLAY_FN (  __context__ , (ushort)( J )) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 5336;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 10 ))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 5337;
                                                // Code 10 passes the raw row to the favorites play
                                                // routine.
                                                FAVORITESLISTPLAY_FN (  __context__ , (ushort)( J )) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 5339;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 11 ))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 5340;
                                                    // Code 11 calls the apps select routine, so a play
                                                    // press on an app row matches a select press.
                                                    APPSLISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 5342;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 12 ))  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 5343;
                                                        // Code 12 calls the radios select routine, which
                                                        // matches the behavior of select for radio rows.
                                                        RADIOSLISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 5347;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 14 ))  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 5348;
                                                            // Code 14 passes the row to CBLISTPLAY_FN. Unmatched
                                                            // codes end the chain without any action.
                                                            CBLISTPLAY_FN (  __context__ , (ushort)( J )) ; 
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
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            // The instance is returned on every path.
            return this;
            
        }
        
    /// <summary>
    /// Handles an add press on a main-list row. Most categories call their own add routine. Home
    /// calls HOMELISTSELECT_FN after the usual bound check and offset. Code 6 calls
    /// DYNAMICLISTPLAY_FN, and codes 11 and 12 call the apps and radios select routines.
    /// </summary>
    private object LISTADD_OnPush_32(object __EventInfo__)
        
            { 
            // Overwritten with the fired element's index before any branch reads it.
            ushort J = 0;
            
            
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 5353;
            // Reads which add button fired. For example, the button on element 4 gives J = 4.
            J = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 5354;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 5355;
                // Rows past LISTLENGTHHOME are ignored here, as they are in the select and play
                // handlers.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( J <= LISTLENGTHHOME ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5356;
                    // Same offset as in the other row handlers. For example, row 4 with FIRSTHOME
                    // = 0 stays 4.
                    J = (ushort) ( J + FIRSTHOME ) ; 
                    __context__.SourceCodeLine = 5357;
                    // On home, an add press runs the home select routine, so it behaves the same
                    // as select and play.
                    HOMELISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 5360;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 1 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 5361;
                    // Code 1 passes the raw row to the genre add routine.
                    GENRELISTADD_FN (  __context__ , (ushort)( J )) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 5363;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 2 ))  ) ) 
                        {
                        __context__.SourceCodeLine = 5364;
                        // Code 2 passes the raw row to the artist add routine.
                        ARTISTLISTADD_FN (  __context__ , (ushort)( J )) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 5366;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 3 ))  ) ) 
                            {
                            __context__.SourceCodeLine = 5367;
                            // Code 3 passes the raw row to the album add routine.
                            ALBUMLISTADD_FN (  __context__ , (ushort)( J )) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 5369;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 4 ))  ) ) 
                                {
                                __context__.SourceCodeLine = 5370;
                                // Code 4 passes the raw row to the title add routine.
                                TITLELISTADD_FN (  __context__ , (ushort)( J )) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 5372;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 5 ))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 5373;
                                    // Code 5 passes the raw row to the playlist add routine,
                                    // without checking PLAYLIST_NEVERRESUME.
                                    PLAYLISTLISTADD_FN (  __context__ , (ushort)( J )) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 5375;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 6 ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 5376;
                                        // Code 6 calls the dynamic-list play routine, so an add
                                        // press on a dynamic row does the same as a play press.
                                        DYNAMICLISTPLAY_FN (  __context__ , (ushort)( J )) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 5378;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 8 ))  ) ) 
                                            {
                                            __context__.SourceCodeLine = 5379;
                                            // Code 8 passes the raw row to the search add routine.
                                            SEARCHLISTADD_FN (  __context__ , (ushort)( J )) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 5381;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 10 ))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 5382;
                                                // Code 10 passes the raw row to the favorites add
                                                // routine.
                                                FAVORITESLISTADD_FN (  __context__ , (ushort)( J )) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 5384;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 11 ))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 5385;
                                                    // Code 11 calls the apps select routine, so select,
                                                    // play and add all give the same result for apps.
                                                    APPSLISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 5387;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 12 ))  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 5388;
                                                        // Code 12 calls the radios select routine, which
                                                        // matches the select and play handlers.
                                                        RADIOSLISTSELECT_FN (  __context__ , (ushort)( J )) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 5392;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 14 ))  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 5393;
                                                            // Code 14 passes the row to CBLISTADD_FN. Any code
                                                            // not matched above ends the handler with no action.
                                                            CBLISTADD_FN (  __context__ , (ushort)( J )) ; 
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
            catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            // The instance is returned after ObjectFinallyHandler has run, whichever branch was
            // taken.
            return this;
            
        }
        
        
    }
    
    
}
