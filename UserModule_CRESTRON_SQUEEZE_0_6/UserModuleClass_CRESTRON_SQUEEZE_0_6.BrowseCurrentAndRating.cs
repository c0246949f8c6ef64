/*
 * Handles the buttons that browse from the currently playing track and rate it, plus a value
 * change that sets the rating directly. The genre, artist and album handlers choose between two
 * paths. When the track is remote, or BROWSECS_ALWAYSSEARCH is 1, they run a text search on the
 * first characters of the track's field. Otherwise they write a new list level into slot 1 of the
 * shared list arrays (LISTTYPE, LISTNAME, LISTRESTRICTOR, LISTFIRST) and refresh that list,
 * calling LISTSHIFTFWD_FN first when the slot held another type. The rating handlers build a
 * command in a 64-character buffer and send it over TCPCLIENT, and PROGINTRACKSTAT keeps
 * overlapping rating changes from being sent.
 */
namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Handles a press that browses from the current track's genre. In search mode it searches
        /// genres by the genre name. Otherwise it opens an artist list restricted to the current
        /// genre id as list level 1.
        /// </summary>
        object BROWSECURRENTGENRE_OnPush_88 ( object __EventInfo__ )
        {
            Crestron.Logos.SplusObjects.CrestronString TEMPLISTID;
            // Holds the truncated genre name passed to FORMATSEARCH; its 16-character capacity
            // matches the Left(…,16) cut below, so the copy from SEARCH_IN_RAW fits whole.
            TEMPLISTID  = new Crestron.Logos.SplusObjects.CrestronString( 16, this );
            
            
            // The event argument is cast before the try block, and the same object is later handed
            // to ObjectFinallyHandler.
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // SplusThreadStartCode yields the execution context that every helper call below
                // receives as its first argument.
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 5923;
                // The search path is chosen when either CURRENTTRACKREMOTE is 1 or
                // BROWSECS_ALWAYSSEARCH is 1. The id-based browse runs only when both hold other
                // values.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (CURRENTTRACKREMOTE == 1) ) ) || Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (BROWSECS_ALWAYSSEARCH  .Value == 1) ) ) ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 5924;
                    // The placeholder text "<genre n/a>" stops the search, and the else branch is
                    // not taken either, so the press then has no effect.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CURRENTTRACKGENRE__DOLLAR__ != "<genre n/a>" ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 5925;
                        // Only the first 16 characters are kept, so a 25-character genre
                        // "Progressive Rock Classics" becomes "Progressive Rock". Shorter names
                        // pass unchanged.
                        SEARCH_IN_RAW  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.Left ( CURRENTTRACKGENRE__DOLLAR__ ,  (int) ( 16 ) )  ) ; 
                        __context__.SourceCodeLine = 5926;
                        TEMPLISTID  .UpdateValue ( SEARCH_IN_RAW  ) ; 
                        __context__.SourceCodeLine = 5927;
                        // SEARCH_IN gets the FORMATSEARCH result of the truncated text, and
                        // SEARCH_GENRES_FN is called only after that assignment.
                        SEARCH_IN  .UpdateValue ( FORMATSEARCH (  __context__ , TEMPLISTID)  ) ; 
                        __context__.SourceCodeLine = 5928;
                        SEARCH_GENRES_FN (  __context__  ) ; 
                        } 
                    
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 5931;
                    // Browsing needs a genre id; if CURRENTGENREID is empty, the press changes
                    // nothing.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.Length( CURRENTGENREID ) > 0 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 5932;
                        // The shift and the slot 1 type and genre writes happen only when slot 1
                        // is not already type 2. A second press while slot 1 is type 2 skips the
                        // shift and leaves LISTACTIVEGENRE[1] and LISTACTIVEGENREID[1] as they
                        // were. The name, restrictor and paging fields below are still rewritten.
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( LISTTYPE [ 1 ] != 2 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 5933;
                            LISTSHIFTFWD_FN (  __context__  ) ; 
                            __context__.SourceCodeLine = 5934;
                            // Type 2 marks slot 1 as the genre-restricted artist list; the artist
                            // and album handlers use 3 and 4 for their levels.
                            LISTTYPE [ 1] = (ushort) ( (int)2 ) ; 
                            __context__.SourceCodeLine = 5935;
                            // Slot 1 keeps both the genre name and its id, written together only
                            // on the branch that shifted the list.
                            LISTACTIVEGENRE [ 1]  .UpdateValue ( CURRENTTRACKGENRE__DOLLAR__  ) ; 
                            __context__.SourceCodeLine = 5936;
                            LISTACTIVEGENREID [ 1]  .UpdateValue ( CURRENTGENREID  ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 5938;
                        // LISTFIRST[1] and FIRSTARTIST are both reset to 0 before
                        // ARTISTSREFRESH_FN, so the refresh starts from 0 rather than any value
                        // left by earlier browsing.
                        LISTFIRST [ 1] = (ushort) ( (int)0 ) ; 
                        __context__.SourceCodeLine = 5939;
                        ACTIVEGENREID  .UpdateValue ( CURRENTGENREID  ) ; 
                        __context__.SourceCodeLine = 5940;
                        ACTIVEGENRE  .UpdateValue ( CURRENTTRACKGENRE__DOLLAR__  ) ; 
                        __context__.SourceCodeLine = 5941;
                        // The list title is the bare genre name with no prefix, unlike the artist
                        // and album handlers.
                        LISTNAME [ 1] .UpdateValue( "" +CURRENTTRACKGENRE__DOLLAR__ + "" ) ; 
                        __context__.SourceCodeLine = 5942;
                        // The restrictor is the literal prefix plus the id, so CURRENTGENREID "12"
                        // gives "genre_id:12". It is stored in RESTRICTORARTISTS and copied into
                        // LISTRESTRICTOR[1].
                        RESTRICTORARTISTS  .UpdateValue ( "genre_id:" + CURRENTGENREID + ""  ) ; 
                        __context__.SourceCodeLine = 5943;
                        LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORARTISTS  ) ; 
                        __context__.SourceCodeLine = 5944;
                        FIRSTARTIST = (ushort) ( (int)0 ) ; 
                        __context__.SourceCodeLine = 5945;
                        ARTISTSREFRESH_FN (  __context__  ) ; 
                        __context__.SourceCodeLine = 5946;
                        // LISTNAME$ is copied from slot 1 last, after ARTISTSREFRESH_FN has been
                        // called.
                        LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1 ]  ) ; 
                        } 
                    
                    }
                
                
            }
            catch (System.Exception e)
            {
                // Any exception from the steps above goes to ObjectCatchHandler instead of leaving
                // the handler.
                ObjectCatchHandler(e);
            }
            finally
            {
                // Runs whether the body finished or threw, and receives the same event argument
                // that started the context.
                ObjectFinallyHandler(__SignalEventArg__);
            }
            // The handler returns the module object itself.
            return this;
            
        }
        
    /// <summary>
    /// Handles a press that browses from the current track's artist. In search mode it searches
    /// artists by name. Otherwise it opens an album list restricted to the current artist id as
    /// list level 1 and clears any genre selection.
    /// </summary>
    object BROWSECURRENTARTIST_OnPush_89 ( object __EventInfo__ )
    {
        Crestron.Logos.SplusObjects.CrestronString TEMPLISTID;
        // This 16-character buffer matches the Left(…,16) cut applied to the artist name.
        TEMPLISTID  = new Crestron.Logos.SplusObjects.CrestronString( 16, this );
        
        
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 5952;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (CURRENTTRACKREMOTE == 1) ) ) || Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (BROWSECS_ALWAYSSEARCH  .Value == 1) ) ) ) )  ) ) 
                { 
                __context__.SourceCodeLine = 5953;
                // "<artist n/a>" suppresses the search, and in search mode nothing falls back to
                // browsing by id.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CURRENTTRACKARTIST__DOLLAR__ != "<artist n/a>" ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 5954;
                    // A 20-character artist name is cut to its first 16 before FORMATSEARCH and
                    // SEARCH_ARTISTS_FN.
                    SEARCH_IN_RAW  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.Left ( CURRENTTRACKARTIST__DOLLAR__ ,  (int) ( 16 ) )  ) ; 
                    __context__.SourceCodeLine = 5955;
                    TEMPLISTID  .UpdateValue ( SEARCH_IN_RAW  ) ; 
                    __context__.SourceCodeLine = 5956;
                    SEARCH_IN  .UpdateValue ( FORMATSEARCH (  __context__ , TEMPLISTID)  ) ; 
                    __context__.SourceCodeLine = 5957;
                    SEARCH_ARTISTS_FN (  __context__  ) ; 
                    } 
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 5960;
                // An empty CURRENTARTISTID leaves every list field untouched.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.Length( CURRENTARTISTID ) > 0 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 5961;
                    // Type 3 marks an album list. Coming from any other type shifts the list and
                    // clears slot 1's genre fields. Pressing again while slot 1 is already type 3
                    // skips both steps.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( LISTTYPE [ 1 ] != 3 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 5962;
                        LISTSHIFTFWD_FN (  __context__  ) ; 
                        __context__.SourceCodeLine = 5963;
                        LISTTYPE [ 1] = (ushort) ( (int)3 ) ; 
                        __context__.SourceCodeLine = 5964;
                        LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 5965;
                        LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 5967;
                    LISTFIRST [ 1] = (ushort) ( (int)0 ) ; 
                    __context__.SourceCodeLine = 5968;
                    // ACTIVEGENRE and ACTIVEGENREID are cleared on every browse by artist, even
                    // when slot 1 was already type 3, so no genre value stays set alongside the
                    // artist.
                    ACTIVEGENRE  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 5969;
                    ACTIVEGENREID  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 5970;
                    ACTIVEARTISTID  .UpdateValue ( CURRENTARTISTID  ) ; 
                    __context__.SourceCodeLine = 5971;
                    ACTIVEARTIST  .UpdateValue ( CURRENTTRACKARTIST__DOLLAR__  ) ; 
                    __context__.SourceCodeLine = 5972;
                    // The title gets a prefix, so artist "Artist A" gives "Albums for Artist A".
                    LISTNAME [ 1] .UpdateValue( "Albums for " +CURRENTTRACKARTIST__DOLLAR__ + "" ) ; 
                    __context__.SourceCodeLine = 5973;
                    // CURRENTARTISTID "34" gives the restrictor "artist_id:34", which is stored in
                    // RESTRICTORALBUMS and copied to LISTRESTRICTOR[1].
                    RESTRICTORALBUMS  .UpdateValue ( "artist_id:" + CURRENTARTISTID + ""  ) ; 
                    __context__.SourceCodeLine = 5974;
                    LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORALBUMS  ) ; 
                    __context__.SourceCodeLine = 5975;
                    // FIRSTALBUM and LISTFIRST[1] both start at 0 for the refreshed album list.
                    FIRSTALBUM = (ushort) ( (int)0 ) ; 
                    __context__.SourceCodeLine = 5976;
                    ALBUMSREFRESH_FN (  __context__  ) ; 
                    __context__.SourceCodeLine = 5977;
                    // The list name is published after ALBUMSREFRESH_FN, in the same order the
                    // genre handler uses.
                    LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1 ]  ) ; 
                    } 
                
                }
            
            
        }
        catch (System.Exception e)
        {
            ObjectCatchHandler(e);
        }
        finally
        {
            ObjectFinallyHandler(__SignalEventArg__);
        }
        return this;
        
    }
    
/// <summary>
/// Handles a press that browses from the current track's album. In search mode it searches albums
/// by name. Otherwise it opens a title list for that album as list level 1, sorted by track number,
/// with the tag string chosen by USECOVERID.
/// </summary>
object BROWSECURRENTALBUM_OnPush_90 ( object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.CrestronString TEMPLISTID;
    // This 16-character buffer matches the Left(…,16) cut applied to the album name.
    TEMPLISTID  = new Crestron.Logos.SplusObjects.CrestronString( 16, this );
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 5983;
        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (CURRENTTRACKREMOTE == 1) ) ) || Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( (BROWSECS_ALWAYSSEARCH  .Value == 1) ) ) ) )  ) ) 
            { 
            __context__.SourceCodeLine = 5984;
            // The "<album n/a>" placeholder blocks the search, and nothing falls back to browsing.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CURRENTTRACKALBUM__DOLLAR__ != "<album n/a>" ) )  ) ) 
                { 
                __context__.SourceCodeLine = 5985;
                // The album name is cut to 16 characters, the capacity of TEMPLISTID, before
                // formatting.
                SEARCH_IN_RAW  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.Left ( CURRENTTRACKALBUM__DOLLAR__ ,  (int) ( 16 ) )  ) ; 
                __context__.SourceCodeLine = 5986;
                TEMPLISTID  .UpdateValue ( SEARCH_IN_RAW  ) ; 
                __context__.SourceCodeLine = 5987;
                SEARCH_IN  .UpdateValue ( FORMATSEARCH (  __context__ , TEMPLISTID)  ) ; 
                __context__.SourceCodeLine = 5988;
                SEARCH_ALBUMS_FN (  __context__  ) ; 
                } 
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 5991;
            // Browsing requires a non-empty CURRENTALBUMID; otherwise nothing changes.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( Crestron.Logos.SplusLibrary.Functions.Length( CURRENTALBUMID ) > 0 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 5992;
                // Type 4 marks a title list; the shift and the clearing of slot 1's genre fields
                // run only when slot 1 holds another type.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( LISTTYPE [ 1 ] != 4 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 5993;
                    LISTSHIFTFWD_FN (  __context__  ) ; 
                    __context__.SourceCodeLine = 5994;
                    LISTTYPE [ 1] = (ushort) ( (int)4 ) ; 
                    __context__.SourceCodeLine = 5995;
                    LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 5996;
                    LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 5998;
                LISTFIRST [ 1] = (ushort) ( (int)0 ) ; 
                __context__.SourceCodeLine = 5999;
                // Both the album and genre globals are rewritten: the album pair takes the current
                // track's values, and the genre pair is emptied.
                ACTIVEALBUMID  .UpdateValue ( CURRENTALBUMID  ) ; 
                __context__.SourceCodeLine = 6000;
                ACTIVEALBUM  .UpdateValue ( CURRENTTRACKALBUM__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 6001;
                ACTIVEGENRE  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 6002;
                ACTIVEGENREID  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 6003;
                // The title is "Titles in " followed by the album name.
                LISTNAME [ 1] .UpdateValue( "Titles in " +CURRENTTRACKALBUM__DOLLAR__ + "" ) ; 
                __context__.SourceCodeLine = 6004;
                // USECOVERID 1 selects "tags:tec", and any other value selects "tags:te". For
                // example, CURRENTALBUMID "57" with USECOVERID 1 gives "album_id:57 sort:tracknum
                // tags:tec".
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( USECOVERID  .Value == 1 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 6005;
                    RESTRICTORTITLES  .UpdateValue ( "album_id:" + CURRENTALBUMID + " sort:tracknum tags:tec"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 6008;
                    RESTRICTORTITLES  .UpdateValue ( "album_id:" + CURRENTALBUMID + " sort:tracknum tags:te"  ) ; 
                    }
                
                
                __context__.SourceCodeLine = 6010;
                LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORTITLES  ) ; 
                __context__.SourceCodeLine = 6011;
                // FIRSTTITLE and LISTFIRST[1] reset to 0 before TITLESREFRESH_FN; LISTNAME$
                // follows the refresh.
                FIRSTTITLE = (ushort) ( (int)0 ) ; 
                __context__.SourceCodeLine = 6012;
                TITLESREFRESH_FN (  __context__  ) ; 
                __context__.SourceCodeLine = 6013;
                LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1 ]  ) ; 
                } 
            
            }
        
        
    }
    catch (System.Exception e)
    {
        ObjectCatchHandler(e);
    }
    finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
    }
    return this;
    
}

/// <summary>
/// Handles a press that searches by the current track's title. Unlike the other three browse
/// handlers, it ignores CURRENTTRACKREMOTE and BROWSECS_ALWAYSSEARCH and has no id-based path. It
/// always runs SEARCH_FN unless the title is the "&lt;title n/a&gt;" placeholder.
/// </summary>
object BROWSECURRENTSONG_OnPush_91 ( object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.CrestronString TEMPLISTID;
    // This buffer holds only 8 characters, matching the Left(…,8) cut below, so the title "Morning
    // Light Song" becomes "Morning " with its trailing space.
    TEMPLISTID  = new Crestron.Logos.SplusObjects.CrestronString( 8, this );
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6019;
        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CURRENTTRACKTITLE__DOLLAR__ != "<title n/a>" ) )  ) ) 
            { 
            __context__.SourceCodeLine = 6020;
            SEARCH_IN_RAW  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.Left ( CURRENTTRACKTITLE__DOLLAR__ ,  (int) ( 8 ) )  ) ; 
            __context__.SourceCodeLine = 6021;
            TEMPLISTID  .UpdateValue ( SEARCH_IN_RAW  ) ; 
            __context__.SourceCodeLine = 6022;
            SEARCH_IN  .UpdateValue ( FORMATSEARCH (  __context__ , TEMPLISTID)  ) ; 
            __context__.SourceCodeLine = 6023;
            // SEARCH_FN runs after SEARCH_IN holds the formatted text.
            SEARCH_FN (  __context__  ) ; 
            } 
        
        
    }
    catch (System.Exception e)
    {
        ObjectCatchHandler(e);
    }
    finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
    }
    return this;
    
}

/// <summary>
/// Raises the rating of the current track. A local track (CURRENTTRACKREMOTE 0) gets a percentage
/// rating raised by TRACKSTATINCREMENT and capped at 100. A remote track gets the rate-up command
/// for the service numbered in CTREMOTESERVICE.
/// </summary>
object RATE_UP_OnPush_92 ( object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.CrestronString TEMPCMD;
    // The 64-character buffer must hold the whole command, including the track id, the rating and
    // the CR LF terminator.
    TEMPCMD  = new Crestron.Logos.SplusObjects.CrestronString( 64, this );
    
    // This is the unsigned working rating; the cap at 100 is the only bound applied to it.
    ushort TEMPTRACKSTAT = 0;
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6029;
        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CURRENTTRACKREMOTE == 0 ) )  ) ) 
            { 
            __context__.SourceCodeLine = 6030;
            // A stored rating of 0 makes the increment start from 60 instead of 0. With
            // TRACKSTATINCREMENT 20, a stored 0 becomes 80, while a stored 70 becomes 90.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CURRENTSONGTRACKSTAT  .Value == 0 ) )  ) ) 
                {
                __context__.SourceCodeLine = 6031;
                TEMPTRACKSTAT = (ushort) ( 60 + TRACKSTATINCREMENT  .UshortValue ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 6034;
                TEMPTRACKSTAT = (ushort) ( CURRENTSONGTRACKSTAT  .Value + TRACKSTATINCREMENT .UshortValue) ; 
                }
            
            __context__.SourceCodeLine = 6036;
            // Clamps overshoot, so a stored 90 plus 20 gives 110, which is sent as 100.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( TEMPTRACKSTAT > 100 ) )  ) ) 
                {
                __context__.SourceCodeLine = 6037;
                TEMPTRACKSTAT = (ushort) ( 100 ) ; 
                }
            
            __context__.SourceCodeLine = 6039;
            // CURRENTTRACKID "1234" with rating 80 gives "trackstat setrating 1234 80%" followed
            // by CR LF.
            TEMPCMD  .UpdateValue ( "trackstat setrating " + CURRENTTRACKID + " " + Crestron.Logos.SplusLibrary.Functions.ItoA (  (int) ( TEMPTRACKSTAT ) ) + "%\r\n"  ) ; 
            __context__.SourceCodeLine = 6040;
            __context__.SourceCodeLine = 6041;
            // The command goes out on the TCPCLIENT socket; nothing here waits for or checks a
            // reply.
            Crestron.Logos.SplusLibrary.Functions.SocketSend ( TCPCLIENT, TEMPCMD) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 6043;
            // For remote tracks, CTREMOTESERVICE values 1, 2 and 3 each send their own rate-up
            // command after PLAYERID$; any other value sends nothing.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CTREMOTESERVICE == 1 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 6044;
                TEMPCMD  .UpdateValue ( "" + PLAYERID__DOLLAR__ + " pandora rate 1\r\n"  ) ; 
                __context__.SourceCodeLine = 6045;
                __context__.SourceCodeLine = 6046;
                Crestron.Logos.SplusLibrary.Functions.SocketSend ( TCPCLIENT, TEMPCMD) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 6048;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CTREMOTESERVICE == 2 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 6049;
                    TEMPCMD  .UpdateValue ( "" + PLAYERID__DOLLAR__ + " slacker rate F\r\n"  ) ; 
                    __context__.SourceCodeLine = 6050;
                    __context__.SourceCodeLine = 6051;
                    Crestron.Logos.SplusLibrary.Functions.SocketSend ( TCPCLIENT, TEMPCMD) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 6054;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CTREMOTESERVICE == 3 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 6055;
                        TEMPCMD  .UpdateValue ( "" + PLAYERID__DOLLAR__ + " lfm rate L\r\n"  ) ; 
                        __context__.SourceCodeLine = 6056;
                        __context__.SourceCodeLine = 6057;
                        Crestron.Logos.SplusLibrary.Functions.SocketSend ( TCPCLIENT, TEMPCMD) ; 
                        } 
                    
                    }
                
                }
            
            }
        
        
    }
    catch (System.Exception e)
    {
        ObjectCatchHandler(e);
    }
    finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
    }
    return this;
    
}

/// <summary>
/// Handles a press on the song-time enable input by calling CURRENTSONGTIMER_FN, which does all the
/// work.
/// </summary>
object CURRENTSONGTIME_ENABLE_OnPush_93 ( object __EventInfo__ )
{
    
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6061;
        CURRENTSONGTIMER_FN (  __context__  ) ; 
        
        
    }
    catch (System.Exception e)
    {
        ObjectCatchHandler(e);
    }
    finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
    }
    return this;
    
}

/// <summary>
/// Lowers the rating of the current track, mirroring RATE_UP. A local track gets a percentage
/// reduced by TRACKSTATINCREMENT and floored at 0. A remote track gets the rate-down command for
/// the service chosen by CTREMOTESERVICE.
/// </summary>
object RATE_DN_OnPush_94 ( object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.CrestronString TEMPCMD;
    TEMPCMD  = new Crestron.Logos.SplusObjects.CrestronString( 64, this );
    
    // The value is signed, so a result below zero stays negative and reaches the floor check
    // instead of wrapping to a large unsigned value.
    short TEMPTRACKSTAT = 0;
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6066;
        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CURRENTTRACKREMOTE == 0 ) )  ) ) 
            { 
            __context__.SourceCodeLine = 6067;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CURRENTSONGTRACKSTAT  .Value == 0 ) )  ) ) 
                {
                __context__.SourceCodeLine = 6068;
                // A stored 0 again starts from 60, so with TRACKSTATINCREMENT 20 it becomes 40.
                TEMPTRACKSTAT = (short) ( 60 - TRACKSTATINCREMENT  .ShortValue ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 6071;
                TEMPTRACKSTAT = (short) ( CURRENTSONGTRACKSTAT  .Value - TRACKSTATINCREMENT .ShortValue) ; 
                }
            
            __context__.SourceCodeLine = 6073;
            // Floors the result, so a stored 10 minus 20 gives -10, which is sent as 0.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( TEMPTRACKSTAT < 0 ) )  ) ) 
                {
                __context__.SourceCodeLine = 6074;
                TEMPTRACKSTAT = (short) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 6076;
            // Uses the same format as RATE_UP, for example "trackstat setrating 1234 40%" plus CR
            // LF.
            TEMPCMD  .UpdateValue ( "trackstat setrating " + CURRENTTRACKID + " " + Crestron.Logos.SplusLibrary.Functions.ItoA (  (int) ( TEMPTRACKSTAT ) ) + "%\r\n"  ) ; 
            __context__.SourceCodeLine = 6077;
            __context__.SourceCodeLine = 6078;
            Crestron.Logos.SplusLibrary.Functions.SocketSend ( TCPCLIENT, TEMPCMD) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 6080;
            // Services 1 to 3 each have a rate-down command; any other CTREMOTESERVICE value sends
            // nothing.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CTREMOTESERVICE == 1 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 6081;
                TEMPCMD  .UpdateValue ( "" + PLAYERID__DOLLAR__ + " pandora rate 0\r\n"  ) ; 
                __context__.SourceCodeLine = 6082;
                __context__.SourceCodeLine = 6083;
                Crestron.Logos.SplusLibrary.Functions.SocketSend ( TCPCLIENT, TEMPCMD) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 6085;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CTREMOTESERVICE == 2 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 6086;
                    TEMPCMD  .UpdateValue ( "" + PLAYERID__DOLLAR__ + " slacker rate B\r\n"  ) ; 
                    __context__.SourceCodeLine = 6087;
                    __context__.SourceCodeLine = 6088;
                    Crestron.Logos.SplusLibrary.Functions.SocketSend ( TCPCLIENT, TEMPCMD) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 6090;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CTREMOTESERVICE == 3 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 6091;
                        TEMPCMD  .UpdateValue ( "" + PLAYERID__DOLLAR__ + " lfm rate B\r\n"  ) ; 
                        __context__.SourceCodeLine = 6092;
                        __context__.SourceCodeLine = 6093;
                        Crestron.Logos.SplusLibrary.Functions.SocketSend ( TCPCLIENT, TEMPCMD) ; 
                        } 
                    
                    }
                
                }
            
            }
        
        
    }
    catch (System.Exception e)
    {
        ObjectCatchHandler(e);
    }
    finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
    }
    return this;
    
}

/// <summary>
/// Sets the rating directly from the CURRENTSONGTRACKSTATSET input. PROGINTRACKSTAT stays 1 from
/// entry until after the Delay, so changes arriving in that window are dropped rather than sent.
/// Remote tracks send no command but still hold the flag through the delay.
/// </summary>
object CURRENTSONGTRACKSTATSET_OnChange_95 ( object __EventInfo__ )
{
    Crestron.Logos.SplusObjects.CrestronString TEMPCMD;
    TEMPCMD  = new Crestron.Logos.SplusObjects.CrestronString( 64, this );
    
    ushort TEMPTRACKSTAT = 0;
    
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 6099;
        // The body runs only when no other change is in progress. The flag is set before any other
        // work, so a second event arriving meanwhile sees 1 and skips.
        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( PROGINTRACKSTAT == 0 ) )  ) ) 
            { 
            __context__.SourceCodeLine = 6100;
            PROGINTRACKSTAT = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 6101;
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CURRENTTRACKREMOTE == 0 ) )  ) ) 
                { 
                __context__.SourceCodeLine = 6102;
                // An input above 100 is sent as 100, so 150 becomes "100%", while 75 passes
                // through unchanged.
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CURRENTSONGTRACKSTATSET  .UshortValue > 100 ) )  ) ) 
                    {
                    __context__.SourceCodeLine = 6103;
                    TEMPTRACKSTAT = (ushort) ( 100 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 6105;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( CURRENTSONGTRACKSTATSET  .UshortValue < 0 ) )  ) ) 
                        {
                        __context__.SourceCodeLine = 6106;
                        TEMPTRACKSTAT = (ushort) ( 0 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 6109;
                        TEMPTRACKSTAT = (ushort) ( CURRENTSONGTRACKSTATSET  .UshortValue ) ; 
                        }
                    
                    }
                
                __context__.SourceCodeLine = 6111;
                // Uses the same trackstat setrating format as the rate buttons, built from
                // CURRENTTRACKID and the bounded value.
                TEMPCMD  .UpdateValue ( "trackstat setrating " + CURRENTTRACKID + " " + Crestron.Logos.SplusLibrary.Functions.ItoA (  (int) ( TEMPTRACKSTAT ) ) + "%\r\n"  ) ; 
                __context__.SourceCodeLine = 6112;
                __context__.SourceCodeLine = 6113;
                Crestron.Logos.SplusLibrary.Functions.SocketSend ( TCPCLIENT, TEMPCMD) ; 
                } 
            
            __context__.SourceCodeLine = 6115;
            // The pause keeps PROGINTRACKSTAT at 1, so changes during it are ignored; the flag is
            // cleared only afterwards.
            Crestron.Logos.SplusLibrary.Functions.Delay (  (int) ( 50 ) ) ; 
            __context__.SourceCodeLine = 6116;
            PROGINTRACKSTAT = (ushort) ( 0 ) ; 
            } 
        
        
    }
    catch (System.Exception e)
    {
        ObjectCatchHandler(e);
    }
    finally
    {
        ObjectFinallyHandler(__SignalEventArg__);
    }
    return this;
    
}

}
}
