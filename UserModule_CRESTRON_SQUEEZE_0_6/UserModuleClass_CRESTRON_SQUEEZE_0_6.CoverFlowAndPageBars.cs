/*
 * Handles four touch-panel events of the module's media browser: a press and a release on a
 * cover-flow control, and analog page-bar changes for the main list, the now-playing list and the
 * players list. The cover-flow press turns whatever list is held at level 1 of the LISTTYPE,
 * LISTNAME and LISTRESTRICTOR arrays into an album list. To do that it calls LISTSHIFTFWD_FN
 * before rewriting level 1, then ALBUMSREFRESH_FN. The release blanks the cover-flow artist and
 * cover URL arrays, restores NUMBEROFALBUMS from NUMBEROFLIST and refreshes albums again. Each
 * page-bar handler maps the inverted bar position onto a first-item index and calls the matching
 * refresh function, guarded by its own busy flag that stays raised until Delay(50) has passed.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
    {
        
        
        /// <summary>
        /// Runs when the cover-flow input is pushed and branches on LISTTYPE[1]. Values 0, 1, 4, 5,
        /// 6, 9, 10, 11 and 12 all take the same path: clear the album restrictor, shift the list
        /// history, and store an unfiltered "All Albums" entry of type 3 at level 1, starting at
        /// item 0. Value 2 can keep a genre filter, value 8 turns the search text into a
        /// restrictor, and value 3 only refreshes. For 7, or any value above 12, only
        /// NUMBEROFALBUMS changes.
        /// </summary>
        private object COVERFLOW_OnPush_19( Object __EventInfo__ )
        
            { 
            // The cast is done before the try block so that __eInfo__ is already assigned when the
            // finally clause hands it to ObjectFinallyHandler.
            SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__; 
            try
            { 
                // The execution context returned here is the one passed to every LISTSHIFTFWD_FN
                // and ALBUMSREFRESH_FN call below.
                SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
                
                __context__.SourceCodeLine = 4909;
                // NUMBEROFALBUMS is copied from the NUMBEROFCOVERFLOW input before any branch is
                // tested, so it changes even when LISTTYPE[1] matches no branch. The release
                // handler replaces it with NUMBEROFLIST, so this value is in place only between
                // press and release. Every ALBUMSREFRESH_FN call in this handler runs after this
                // assignment.
                NUMBEROFALBUMS = (ushort) ( NUMBEROFCOVERFLOW.UshortValue ) ; 
                __context__.SourceCodeLine = 4910;
                // Only one branch of this if/else chain can run; it tests LISTTYPE[1] against 0,
                // 1, 2, 3, 4, 5, 6, 8, 9, 10, 11 and 12 in that order.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 4911;
                    // RESTRICTORALBUMS is cleared before the shift so the new album list is
                    // unfiltered; LISTRESTRICTOR[1] receives the same empty value further down.
                    RESTRICTORALBUMS  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 4912;
                    // The shift runs before any level-1 field is rewritten, so it acts on the
                    // values of the list that was showing before the press. Moving the assignments
                    // below above this call would change what the shift acts on.
                    LISTSHIFTFWD_FN (  __context__  ) ; 
                    __context__.SourceCodeLine = 4913;
                    // 3 is the type the code stores for the album list: the page-bar handler sends
                    // level-1 type 3 to ALBUMSREFRESH_FN, and the release handler refreshes albums
                    // only when it finds 3.
                    LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
                    __context__.SourceCodeLine = 4914;
                    LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 4915;
                    LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 4916;
                    // LISTSEARCHRS[1] is reset to 0 in every branch that converts the list, so the
                    // new entry does not carry over a value from the previous list.
                    LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4917;
                    // The label and the empty LISTRESTRICTOR[1] below match the cleared
                    // RESTRICTORALBUMS, so the stored entry and the live restrictor agree.
                    LISTNAME [ 1]  .UpdateValue ( "All Albums"  ) ; 
                    __context__.SourceCodeLine = 4918;
                    LISTRESTRICTOR [ 1]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 4919;
                    // FIRSTALBUM and LISTFIRST[1] are both zeroed so the refreshed album list
                    // starts at its first item; the page-bar handler keeps these two in step the
                    // same way when LISTTYPE[1] is 3.
                    FIRSTALBUM = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4920;
                    LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4921;
                    // The refresh is called last, once type, label, restrictor and start index for
                    // level 1 are all in place.
                    ALBUMSREFRESH_FN (  __context__  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 4923;
                    // Same steps as the value-0 branch: clear the restrictor, shift, and store a
                    // type-3 "All Albums" entry starting at item 0.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 4924;
                        RESTRICTORALBUMS  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 4925;
                        LISTSHIFTFWD_FN (  __context__  ) ; 
                        __context__.SourceCodeLine = 4926;
                        LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
                        __context__.SourceCodeLine = 4927;
                        LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 4928;
                        LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 4929;
                        LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 4930;
                        LISTNAME [ 1]  .UpdateValue ( "All Albums"  ) ; 
                        __context__.SourceCodeLine = 4931;
                        LISTRESTRICTOR [ 1]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 4932;
                        FIRSTALBUM = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 4933;
                        LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 4934;
                        ALBUMSREFRESH_FN (  __context__  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 4936;
                        // Value 2 is the one converting branch that does not clear
                        // RESTRICTORALBUMS before the shift; its restrictor is chosen after the
                        // shift from ACTIVEGENRE.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 2 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 4937;
                            LISTSHIFTFWD_FN (  __context__  ) ; 
                            __context__.SourceCodeLine = 4938;
                            LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
                            __context__.SourceCodeLine = 4939;
                            LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 4940;
                            // The length of ACTIVEGENRE decides whether a genre filter carries
                            // over into the album list; an empty ACTIVEGENRE has length 0 and
                            // takes the else branch.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( ACTIVEGENRE ) > 0 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 4941;
                                // With ACTIVEGENRE set to "Jazz" the label becomes "Albums in
                                // Jazz", and the genre name and its ID are copied into the level-1
                                // fields so the new entry records the filter it was built with.
                                LISTNAME [ 1]  .UpdateValue ( "Albums in " + ACTIVEGENRE  ) ; 
                                __context__.SourceCodeLine = 4942;
                                LISTACTIVEGENRE [ 1]  .UpdateValue ( ACTIVEGENRE  ) ; 
                                __context__.SourceCodeLine = 4943;
                                LISTACTIVEGENREID [ 1]  .UpdateValue ( ACTIVEGENREID  ) ; 
                                __context__.SourceCodeLine = 4944;
                                // The album restrictor is copied from RESTRICTORARTISTS, so the
                                // album list uses the same restrictor the artist list held.
                                RESTRICTORALBUMS  .UpdateValue ( RESTRICTORARTISTS  ) ; 
                                } 
                            
                            else 
                                { 
                                // Without an active genre this branch yields the same unfiltered
                                // "All Albums" entry, with empty genre fields, that the other
                                // converting branches produce.
                                __context__.SourceCodeLine = 4947;
                                LISTNAME [ 1]  .UpdateValue ( "All Albums"  ) ; 
                                __context__.SourceCodeLine = 4948;
                                RESTRICTORALBUMS  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 4949;
                                LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                                __context__.SourceCodeLine = 4950;
                                LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 4952;
                            // LISTRESTRICTOR[1] is copied only after RESTRICTORALBUMS has its
                            // final value from either inner branch, so the stored entry holds
                            // whichever restrictor was chosen.
                            LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORALBUMS  ) ; 
                            __context__.SourceCodeLine = 4953;
                            // Both start indexes are zeroed after either inner branch, so the
                            // genre-filtered and the unfiltered album list both open at item 0.
                            FIRSTALBUM = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 4954;
                            LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 4955;
                            ALBUMSREFRESH_FN (  __context__  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 4957;
                            // The list is already of type 3, so there is no shift and FIRSTALBUM
                            // and LISTFIRST[1] are left alone; the refresh keeps the current
                            // position and the existing restrictor.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 3 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 4958;
                                ALBUMSREFRESH_FN (  __context__  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 4960;
                                // Values 4, 5 and 6 each repeat the value-0 steps exactly, branch
                                // by branch.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 4 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 4962;
                                    RESTRICTORALBUMS  .UpdateValue ( ""  ) ; 
                                    __context__.SourceCodeLine = 4963;
                                    LISTSHIFTFWD_FN (  __context__  ) ; 
                                    __context__.SourceCodeLine = 4964;
                                    LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
                                    __context__.SourceCodeLine = 4965;
                                    LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                                    __context__.SourceCodeLine = 4966;
                                    LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                                    __context__.SourceCodeLine = 4967;
                                    LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 4968;
                                    LISTNAME [ 1]  .UpdateValue ( "All Albums"  ) ; 
                                    __context__.SourceCodeLine = 4969;
                                    LISTRESTRICTOR [ 1]  .UpdateValue ( ""  ) ; 
                                    __context__.SourceCodeLine = 4970;
                                    FIRSTALBUM = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 4971;
                                    LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 4972;
                                    ALBUMSREFRESH_FN (  __context__  ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 4974;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 5 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 4975;
                                        RESTRICTORALBUMS  .UpdateValue ( ""  ) ; 
                                        __context__.SourceCodeLine = 4976;
                                        LISTSHIFTFWD_FN (  __context__  ) ; 
                                        __context__.SourceCodeLine = 4977;
                                        LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
                                        __context__.SourceCodeLine = 4978;
                                        LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                                        __context__.SourceCodeLine = 4979;
                                        LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                                        __context__.SourceCodeLine = 4980;
                                        LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                                        __context__.SourceCodeLine = 4981;
                                        LISTNAME [ 1]  .UpdateValue ( "All Albums"  ) ; 
                                        __context__.SourceCodeLine = 4982;
                                        LISTRESTRICTOR [ 1]  .UpdateValue ( ""  ) ; 
                                        __context__.SourceCodeLine = 4983;
                                        FIRSTALBUM = (ushort) ( 0 ) ; 
                                        __context__.SourceCodeLine = 4984;
                                        LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
                                        __context__.SourceCodeLine = 4985;
                                        ALBUMSREFRESH_FN (  __context__  ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 4987;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 6 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 4988;
                                            RESTRICTORALBUMS  .UpdateValue ( ""  ) ; 
                                            __context__.SourceCodeLine = 4989;
                                            LISTSHIFTFWD_FN (  __context__  ) ; 
                                            __context__.SourceCodeLine = 4990;
                                            LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
                                            __context__.SourceCodeLine = 4991;
                                            LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                                            __context__.SourceCodeLine = 4992;
                                            LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                                            __context__.SourceCodeLine = 4993;
                                            LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 4994;
                                            LISTNAME [ 1]  .UpdateValue ( "All Albums"  ) ; 
                                            __context__.SourceCodeLine = 4995;
                                            LISTRESTRICTOR [ 1]  .UpdateValue ( ""  ) ; 
                                            __context__.SourceCodeLine = 4996;
                                            FIRSTALBUM = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 4997;
                                            LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
                                            __context__.SourceCodeLine = 4998;
                                            ALBUMSREFRESH_FN (  __context__  ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 5000;
                                            // Value 8 turns the level-1 list into an album search
                                            // instead of an unfiltered album list.
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 8 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 5001;
                                                // The restrictor is the text "search:" followed by
                                                // SEARCH_IN; with SEARCH_IN "blue" it becomes
                                                // "search:blue". It is set before the shift and
                                                // copied into LISTRESTRICTOR[1] after it.
                                                RESTRICTORALBUMS  .UpdateValue ( "search:" + SEARCH_IN  ) ; 
                                                __context__.SourceCodeLine = 5002;
                                                LISTSHIFTFWD_FN (  __context__  ) ; 
                                                __context__.SourceCodeLine = 5003;
                                                LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
                                                __context__.SourceCodeLine = 5004;
                                                // The label puts the search text first, so "blue"
                                                // gives "blue in Albums"; no "All Albums" label is
                                                // used in this branch.
                                                LISTNAME [ 1]  .UpdateValue ( SEARCH_IN + " in Albums"  ) ; 
                                                __context__.SourceCodeLine = 5005;
                                                LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                                                __context__.SourceCodeLine = 5006;
                                                LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                                                __context__.SourceCodeLine = 5007;
                                                LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 5008;
                                                LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORALBUMS  ) ; 
                                                __context__.SourceCodeLine = 5009;
                                                FIRSTALBUM = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 5010;
                                                LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 5011;
                                                ALBUMSREFRESH_FN (  __context__  ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 5013;
                                                // Values 9, 10, 11 and 12 again repeat the value-0
                                                // steps: clear, shift, store a type-3 "All Albums"
                                                // entry from item 0, then refresh.
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 9 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 5014;
                                                    RESTRICTORALBUMS  .UpdateValue ( ""  ) ; 
                                                    __context__.SourceCodeLine = 5015;
                                                    LISTSHIFTFWD_FN (  __context__  ) ; 
                                                    __context__.SourceCodeLine = 5016;
                                                    LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
                                                    __context__.SourceCodeLine = 5017;
                                                    LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                                                    __context__.SourceCodeLine = 5018;
                                                    LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                                                    __context__.SourceCodeLine = 5019;
                                                    LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                                                    __context__.SourceCodeLine = 5020;
                                                    LISTNAME [ 1]  .UpdateValue ( "All Albums"  ) ; 
                                                    __context__.SourceCodeLine = 5021;
                                                    LISTRESTRICTOR [ 1]  .UpdateValue ( ""  ) ; 
                                                    __context__.SourceCodeLine = 5022;
                                                    FIRSTALBUM = (ushort) ( 0 ) ; 
                                                    LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
                                                    __context__.SourceCodeLine = 5023;
                                                    ALBUMSREFRESH_FN (  __context__  ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 5025;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 10 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 5026;
                                                        RESTRICTORALBUMS  .UpdateValue ( ""  ) ; 
                                                        __context__.SourceCodeLine = 5027;
                                                        LISTSHIFTFWD_FN (  __context__  ) ; 
                                                        __context__.SourceCodeLine = 5028;
                                                        LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
                                                        __context__.SourceCodeLine = 5029;
                                                        LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                                                        __context__.SourceCodeLine = 5030;
                                                        LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                                                        __context__.SourceCodeLine = 5031;
                                                        LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 5032;
                                                        LISTNAME [ 1]  .UpdateValue ( "All Albums"  ) ; 
                                                        __context__.SourceCodeLine = 5033;
                                                        LISTRESTRICTOR [ 1]  .UpdateValue ( ""  ) ; 
                                                        __context__.SourceCodeLine = 5034;
                                                        FIRSTALBUM = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 5035;
                                                        LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 5036;
                                                        ALBUMSREFRESH_FN (  __context__  ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 5038;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 11 ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 5039;
                                                            RESTRICTORALBUMS  .UpdateValue ( ""  ) ; 
                                                            __context__.SourceCodeLine = 5040;
                                                            LISTSHIFTFWD_FN (  __context__  ) ; 
                                                            __context__.SourceCodeLine = 5041;
                                                            LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
                                                            __context__.SourceCodeLine = 5042;
                                                            LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                                                            __context__.SourceCodeLine = 5043;
                                                            LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                                                            __context__.SourceCodeLine = 5044;
                                                            LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                                                            __context__.SourceCodeLine = 5045;
                                                            LISTNAME [ 1]  .UpdateValue ( "All Albums"  ) ; 
                                                            __context__.SourceCodeLine = 5046;
                                                            LISTRESTRICTOR [ 1]  .UpdateValue ( ""  ) ; 
                                                            __context__.SourceCodeLine = 5047;
                                                            FIRSTALBUM = (ushort) ( 0 ) ; 
                                                            __context__.SourceCodeLine = 5048;
                                                            LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
                                                            __context__.SourceCodeLine = 5049;
                                                            ALBUMSREFRESH_FN (  __context__  ) ; 
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 5051;
                                                            // Value 12 is the last value tested; value 7 and any
                                                            // value above 12 leave this chain without a shift, a
                                                            // level-1 change or a refresh.
                                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 12 ))  ) ) 
                                                                { 
                                                                __context__.SourceCodeLine = 5052;
                                                                RESTRICTORALBUMS  .UpdateValue ( ""  ) ; 
                                                                __context__.SourceCodeLine = 5053;
                                                                LISTSHIFTFWD_FN (  __context__  ) ; 
                                                                __context__.SourceCodeLine = 5054;
                                                                LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
                                                                __context__.SourceCodeLine = 5055;
                                                                LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                                                                __context__.SourceCodeLine = 5056;
                                                                LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                                                                __context__.SourceCodeLine = 5057;
                                                                LISTSEARCHRS [ 1]  = (ushort) ( 0 ) ; 
                                                                __context__.SourceCodeLine = 5058;
                                                                LISTNAME [ 1]  .UpdateValue ( "All Albums"  ) ; 
                                                                __context__.SourceCodeLine = 5059;
                                                                LISTRESTRICTOR [ 1]  .UpdateValue ( ""  ) ; 
                                                                __context__.SourceCodeLine = 5060;
                                                                FIRSTALBUM = (ushort) ( 0 ) ; 
                                                                __context__.SourceCodeLine = 5061;
                                                                LISTFIRST [ 1]  = (ushort) ( 0 ) ; 
                                                                __context__.SourceCodeLine = 5062;
                                                                ALBUMSREFRESH_FN (  __context__  ) ; 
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
            finally { ObjectFinallyHandler( __eInfo__ ); }
            // The handler returns the module object itself; the results of the work are in the
            // module's fields and outputs, not in the return value.
            return this;
            
        }
        
    /// <summary>
    /// Runs when the cover-flow input is released. It blanks every element of LISTCOVERFLOWARTIST
    /// and every row of LISTCOVERURL, restores NUMBEROFALBUMS from NUMBEROFLIST, and refreshes
    /// albums only if level 1 holds type 3.
    /// </summary>
    private object COVERFLOW_OnRelease_20( Object __EventInfo__ )
    
        { 
        // The loop's start, end and step are held in locals, so the row count is read once before
        // the first pass.
        ushort __FN_FORSTART_VAL__1 = (ushort) 0;
        ushort __FN_FOREND_VAL__1 = 0;
        int __FN_FORSTEP_VAL__1 = 0; 
        SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__; 
        try
        { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
            
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 5067;
            // SetArray writes a single space into every element of LISTCOVERFLOWARTIST.
            Functions.SetArray( LISTCOVERFLOWARTIST , " " ) ; 
            __context__.SourceCodeLine = 5068;
            __context__.SourceCodeLine = 5070;
            __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ; 
            // The end value is the row count of LISTCOVERURL, so every row from 1 to the last is
            // blanked; with zero rows the loop body never runs.
            __FN_FOREND_VAL__1 = (ushort)( Functions.GetNumArrayRows( LISTCOVERURL ) ) ; 
            __FN_FORSTEP_VAL__1 = (int)( 1 ) ; 
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 5071;
                // Every row receives the same value, LISTCOVERURL_BLANK.
                LISTCOVERURL [ (int)( I ) ]  .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                __context__.SourceCodeLine = 5070;
                } 
            
            __context__.SourceCodeLine = 5076;
            // Puts back the count from NUMBEROFLIST in place of the NUMBEROFCOVERFLOW value set on
            // press; this happens before the possible refresh below and regardless of the list
            // type.
            NUMBEROFALBUMS = (ushort) ( NUMBEROFLIST.UshortValue ) ; 
            __context__.SourceCodeLine = 5077;
            // If LISTTYPE[1] is not 3, for example because the press found value 7, nothing is
            // refreshed, but the cover arrays have still been blanked and NUMBEROFALBUMS still
            // reset.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 3 ))  ) ) 
                { 
                __context__.SourceCodeLine = 5078;
                ALBUMSREFRESH_FN (  __context__  ) ; 
                } 
            
            
        }
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Runs on a change of the main list's analog page bar. It maps the bar position onto a first-item
/// index for the list type in LISTTYPE[1] and calls that type's refresh function. Types 0, 1, 2, 3,
/// 4, 5, 6, 10, 11 and 12 are handled; for any other value the busy flag is still raised, the delay
/// still runs and the flag is cleared, but no index changes.
/// </summary>
private object INPAGELIST_OnChange_21( Object __EventInfo__ )

    { 
    SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__; 
    try
    { 
        SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
        
        __context__.SourceCodeLine = 5082;
        // PROGINPAGELIST is a busy flag: while it is 1 any further change on this bar is dropped
        // entirely, not queued, so at most one pass runs at a time.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PROGINPAGELIST == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 5083;
            // The flag is raised before the refresh and cleared only after Delay(50), so bar
            // changes arriving during the refresh or the delay are skipped.
            PROGINPAGELIST = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 5084;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 5085;
                // The bar is inverted: the index is (65535 - position) * total / 65535 with
                // integer division. Position 65535 gives 0 and position 0 gives the total. With a
                // total of 200, position 32768 gives 32767 * 200 / 65535 = 99 after truncation.
                // Only this branch reads its total through .Value.
                FIRSTHOME = (ushort) ( ((65535 - INPAGELIST.UshortValue) * TOTALHOME.Value) / 65535 ) ; 
                __context__.SourceCodeLine = 5086;
                // LISTFIRST[1] mirrors the per-type first index, so the level-1 entry records the
                // position the bar selected.
                LISTFIRST [ 1]  = (ushort) ( FIRSTHOME ) ; 
                __context__.SourceCodeLine = 5087;
                HOMEREFRESH_FN (  __context__  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 5089;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 5090;
                    // Same inverted mapping with TOTALGENRES; GENRESREFRESH_FN is called after
                    // FIRSTGENRE and LISTFIRST[1] are set.
                    FIRSTGENRE = (ushort) ( ((65535 - INPAGELIST.UshortValue) * TOTALGENRES) / 65535 ) ; 
                    __context__.SourceCodeLine = 5091;
                    LISTFIRST [ 1]  = (ushort) ( FIRSTGENRE ) ; 
                    __context__.SourceCodeLine = 5092;
                    GENRESREFRESH_FN (  __context__  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 5094;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 2))  ) ) 
                        { 
                        __context__.SourceCodeLine = 5095;
                        // Same mapping with TOTALARTISTS, stored in FIRSTARTIST and LISTFIRST[1]
                        // before ARTISTSREFRESH_FN runs.
                        FIRSTARTIST = (ushort) ( ((65535 - INPAGELIST.UshortValue) * TOTALARTISTS) / 65535 ) ; 
                        __context__.SourceCodeLine = 5096;
                        LISTFIRST [ 1]  = (ushort) ( FIRSTARTIST ) ; 
                        __context__.SourceCodeLine = 5097;
                        ARTISTSREFRESH_FN (  __context__  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 5099;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 3))  ) ) 
                            { 
                            __context__.SourceCodeLine = 5100;
                            // Type 3 uses FIRSTALBUM, the same index the cover-flow press resets
                            // to 0, so a bar move and a cover-flow press both write it.
                            FIRSTALBUM = (ushort) ( ((65535 - INPAGELIST.UshortValue) * TOTALALBUMS) / 65535 ) ; 
                            __context__.SourceCodeLine = 5101;
                            LISTFIRST [ 1]  = (ushort) ( FIRSTALBUM ) ; 
                            __context__.SourceCodeLine = 5102;
                            ALBUMSREFRESH_FN (  __context__  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 5104;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 4))  ) ) 
                                { 
                                __context__.SourceCodeLine = 5105;
                                // Same mapping with TOTALTITLES, feeding FIRSTTITLE and
                                // TITLESREFRESH_FN.
                                FIRSTTITLE = (ushort) ( ((65535 - INPAGELIST.UshortValue) * TOTALTITLES) / 65535 ) ; 
                                __context__.SourceCodeLine = 5106;
                                LISTFIRST [ 1]  = (ushort) ( FIRSTTITLE ) ; 
                                __context__.SourceCodeLine = 5107;
                                TITLESREFRESH_FN (  __context__  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 5109;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 5))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 5110;
                                    // Same mapping with TOTALPLAYLISTS, feeding FIRSTPLAYLIST and
                                    // PLAYLISTSREFRESH_FN.
                                    FIRSTPLAYLIST = (ushort) ( ((65535 - INPAGELIST.UshortValue) * TOTALPLAYLISTS) / 65535 ) ; 
                                    __context__.SourceCodeLine = 5111;
                                    LISTFIRST [ 1]  = (ushort) ( FIRSTPLAYLIST ) ; 
                                    __context__.SourceCodeLine = 5112;
                                    PLAYLISTSREFRESH_FN (  __context__  ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 5114;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 6))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 5115;
                                        // Same mapping with TOTALDYNAMIC, feeding FIRSTDYNAMIC and
                                        // DYNAMICREFRESH_FN.
                                        FIRSTDYNAMIC = (ushort) ( ((65535 - INPAGELIST.UshortValue) * TOTALDYNAMIC) / 65535 ) ; 
                                        __context__.SourceCodeLine = 5116;
                                        LISTFIRST [ 1]  = (ushort) ( FIRSTDYNAMIC ) ; 
                                        __context__.SourceCodeLine = 5117;
                                        DYNAMICREFRESH_FN (  __context__  ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 5119;
                                        // After 6 the next value tested is 10; values 7, 8 and 9
                                        // have no branch here, so the bar moves nothing for them.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 10))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 5120;
                                            // Same mapping with TOTALFAVORITES, feeding
                                            // FIRSTFAVORITES and FAVORITESREFRESH_FN.
                                            FIRSTFAVORITES = (ushort) ( ((65535 - INPAGELIST.UshortValue) * TOTALFAVORITES) / 65535 ) ; 
                                            __context__.SourceCodeLine = 5121;
                                            LISTFIRST [ 1]  = (ushort) ( FIRSTFAVORITES ) ; 
                                            __context__.SourceCodeLine = 5122;
                                            FAVORITESREFRESH_FN (  __context__  ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 5124;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 11))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 5125;
                                                // Same mapping with TOTALAPPS, feeding FIRSTAPPS and
                                                // APPSREFRESH_FN.
                                                FIRSTAPPS = (ushort) ( ((65535 - INPAGELIST.UshortValue) * TOTALAPPS) / 65535 ) ; 
                                                __context__.SourceCodeLine = 5126;
                                                LISTFIRST [ 1]  = (ushort) ( FIRSTAPPS ) ; 
                                                __context__.SourceCodeLine = 5127;
                                                APPSREFRESH_FN (  __context__  ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 5129;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (LISTTYPE[ 1 ] == 12))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 5130;
                                                    // Same mapping with TOTALRADIOS, feeding FIRSTRADIOS
                                                    // and RADIOSREFRESH_FN; this is the last type
                                                    // tested.
                                                    FIRSTRADIOS = (ushort) ( ((65535 - INPAGELIST.UshortValue) * TOTALRADIOS) / 65535 ) ; 
                                                    __context__.SourceCodeLine = 5131;
                                                    LISTFIRST [ 1]  = (ushort) ( FIRSTRADIOS ) ; 
                                                    __context__.SourceCodeLine = 5132;
                                                    RADIOSREFRESH_FN (  __context__  ) ; 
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
                __context__.SourceCodeLine = 5141;
                // This delay and the flag reset below sit inside the outer busy-flag test, so they
                // run after any branch, including when no type matched.
                Functions.Delay (  (int) ( 50 ) ) ; 
                __context__.SourceCodeLine = 5142;
                // Clearing the flag lets the next bar change through; a position that arrived
                // during the delay is not applied afterwards.
                PROGINPAGELIST = (ushort) ( 0 ) ; 
                } 
            
            
        }
        
        catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __eInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Runs on a change of the now-playing page bar. It does not look at LISTTYPE, and its busy flag is
/// separate from PROGINPAGELIST, so a pass on the main list bar does not block this one.
/// </summary>
private object INPAGENOWPLAYING_OnChange_22( Object __EventInfo__ )

    { 
    SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__; 
    try
    { 
        SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
        
        __context__.SourceCodeLine = 5146;
        // While PROGINPAGENOWPLAYING is 1, changes on this bar are dropped, as with the main list
        // bar.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PROGINPAGENOWPLAYING == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 5147;
            PROGINPAGENOWPLAYING = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 5148;
            // Same inverted mapping: with TOTALNOWPLAYING 50, position 65535 gives 0 and position
            // 0 gives 50. Only FIRSTNOWPLAYING changes; no level-1 list field is written.
            FIRSTNOWPLAYING = (ushort) ( ((65535 - INPAGENOWPLAYING.UshortValue) * TOTALNOWPLAYING) / 65535 ) ; 
            __context__.SourceCodeLine = 5149;
            NOWPLAYINGREFRESH_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 5150;
            // The flag stays raised through this delay, so changes arriving during it are ignored;
            // it is cleared on the next line.
            Functions.Delay (  (int) ( 50 ) ) ; 
            __context__.SourceCodeLine = 5151;
            PROGINPAGENOWPLAYING = (ushort) ( 0 ) ; 
            } 
        
        
    }
    
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eInfo__ ); }
    return this;
    
}

/// <summary>
/// Runs on a change of the players page bar, using the same busy-flag, mapping, refresh and delay
/// sequence as the now-playing bar, with its own flag PROGINPAGEPLAYERS.
/// </summary>
private object INPAGEPLAYERS_OnChange_23( Object __EventInfo__ )

    { 
    SignalEventArgs __eInfo__ = (SignalEventArgs)__EventInfo__; 
    try
    { 
        SplusExecutionContext __context__ = SplusThreadStartCode(__eInfo__);
        
        __context__.SourceCodeLine = 5155;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PROGINPAGEPLAYERS == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 5156;
            PROGINPAGEPLAYERS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 5157;
            // With TOTALPLAYERS 10 and position 32768, (65535 - 32768) * 10 / 65535 = 327670 /
            // 65535 = 4 after truncation, so the refresh starts from index 4.
            FIRSTPLAYERS = (ushort) ( ((65535 - INPAGEPLAYERS.UshortValue) * TOTALPLAYERS) / 65535 ) ; 
            __context__.SourceCodeLine = 5158;
            PLAYERSREFRESH_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 5159;
            // The flag is cleared only after this delay, so at most one players refresh starts per
            // pass and changes in between are skipped.
            Functions.Delay (  (int) ( 50 ) ) ; 
            __context__.SourceCodeLine = 5160;
            PROGINPAGEPLAYERS = (ushort) ( 0 ) ; 
            } 
        
        
    }
    
    catch (Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __eInfo__ ); }
    return this;
    
}


    }
}
