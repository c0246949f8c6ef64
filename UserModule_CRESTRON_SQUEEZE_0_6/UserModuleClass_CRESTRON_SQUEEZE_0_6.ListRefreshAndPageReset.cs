/*
 * Builds the ASCII request lines that ask the server for one page of a list and sends each over
 * TCPCLIENT with SocketSend. It also resets browsing state when a new top-level list is opened.
 * Each refresh method joins a command word, a per-list start offset and a page size, plus the
 * player id and restrictor strings where used, and ends the line with a space and CR LF.
 * LISTREFRESH_FN re-sends the request for whichever list type sits in LISTTYPE[1]. Each page-reset
 * method zeroes that list's offset and clears or sets its restrictors. It then calls
 * LISTSHIFTFWD_FN, writes the new type code and name into slot 1, calls CLEARACTIVE_FN and
 * requests the first page.
 */
using Crestron.Logos.SplusLibrary;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : Crestron.Logos.SplusObjects.SplusObject
    {
        
        /// <summary>
        /// Requests one page of dynamic playlists for the current player, starting at FIRSTDYNAMIC
        /// and holding NUMBEROFLIST rows. With player id "p", FIRSTDYNAMIC 0 and NUMBEROFLIST 10
        /// the line sent is "p dynamicplaylist playlists 1 0 10 " followed by CR LF. The trailing
        /// space before CR LF is part of the shared request format used by every page request here.
        /// </summary>
        private void DYNAMICREFRESH_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            // The request is built in a local string and sent in one SocketSend call, so the
            // server receives the whole line at once.
            Crestron.Logos.SplusObjects.CrestronString TEMPSTR;
            ushort I = 0;
            
            // A capacity of 128 ASCII characters bounds the player id plus the two numbers and the
            // fixed words.
            TEMPSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            
            
            __context__.SourceCodeLine = 745;
            // FIRSTDYNAMIC is a field of this class that DYNAMIC_PGRESET_FN sets to 0. The page
            // size is read from NUMBEROFLIST through UshortValue when the line is built, so a
            // changed size takes effect on the next request.
            TEMPSTR  .UpdateValue ( PLAYERID__DOLLAR__ + " dynamicplaylist playlists 1 " + Functions.ItoA (  (int) ( FIRSTDYNAMIC ) ) + " " + Functions.ItoA (  (int) ( NUMBEROFLIST  .UshortValue ) ) + " \x0D\x0A"  ) ; 
            __context__.SourceCodeLine = 746;
            __context__.SourceCodeLine = 747;
            Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
            __context__.SourceCodeLine = 748;
            // Copies the name held in slot 1 into LISTNAME__DOLLAR__, so the shown title matches
            // the list being requested. Appending "" makes this a string concatenation into the
            // target.
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1 ] + ""  ) ; 
            __context__.SourceCodeLine = 749;
            // Only when LISTCOVERURL_ENABLE is exactly 1 is every cover URL row set to
            // LISTCOVERURL_BLANK. This clears pictures left over from the previous page before the
            // new rows arrive.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTCOVERURL_ENABLE  .Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 750;
                __context__.SourceCodeLine = 752;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort)Functions.GetNumArrayRows ( LISTCOVERURL ) ;
                int __FN_FORSTEP_VAL__1 = (int)1;
                for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 753;
                    LISTCOVERURL [ I]  .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                    __context__.SourceCodeLine = 752;
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Sends a search request that carries no player id. With FIRSTSEARCH 20, NUMBEROFLIST 10
        /// and SEARCH_IN "abc", the line is "search 20 10 term:abc " followed by CR LF. Unlike
        /// DYNAMICREFRESH_FN, it does not blank cover URLs.
        /// </summary>
        private void SEARCHREFRESH_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            Crestron.Logos.SplusObjects.CrestronString TEMPSTR;
            
            TEMPSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            
            
            __context__.SourceCodeLine = 763;
            // SEARCH_IN is appended exactly as received after "term:", with nothing added or
            // removed.
            TEMPSTR  .UpdateValue ( "search " + Functions.ItoA (  (int) ( FIRSTSEARCH ) ) + " " + Functions.ItoA (  (int) ( NUMBEROFLIST  .UshortValue ) ) + " term:" + SEARCH_IN  + " \x0D\x0A"  ) ; 
            __context__.SourceCodeLine = 764;
            __context__.SourceCodeLine = 765;
            Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
            __context__.SourceCodeLine = 766;
            // Copies the current list name into LISTNAME__DOLLAR__ on every search page request,
            // as DYNAMICREFRESH_FN does.
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1 ] + ""  ) ; 
            
            }
            
        /// <summary>
        /// Sends an items request for whichever service command FAR_PGRESET_FN last stored in
        /// FAR_CMD. All of those services share this one method and list type 10.
        /// </summary>
        private void FAVORITESREFRESH_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            Crestron.Logos.SplusObjects.CrestronString TEMPSTR;
            
            // The capacity is 256 rather than 128, because RESTRICTORFAVORITES is appended and can
            // grow as the user browses deeper.
            TEMPSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 771;
            // With player id "p", FAR_CMD "favorites", offset 0, page size 10 and an empty
            // restrictor, the line is "p favorites items 0 10" plus two spaces and CR LF. The
            // empty restrictor still leaves its separating space.
            TEMPSTR  .UpdateValue ( "" + PLAYERID__DOLLAR__ + " " + FAR_CMD + " items " + Functions.ItoA (  (int) ( FIRSTFAVORITES ) ) + " " + Functions.ItoA (  (int) ( NUMBEROFLIST  .UshortValue ) ) + " " + RESTRICTORFAVORITES + " \x0D\x0A"  ) ; 
            __context__.SourceCodeLine = 772;
            __context__.SourceCodeLine = 773;
            Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Requests one page of the apps list, with no player id. Offset 0 and page size 10 give
        /// "apps 0 10 " plus CR LF. LISTNAME__DOLLAR__ is not updated here, which is why
        /// APPS_PGRESET_FN sets it itself.
        /// </summary>
        private void APPSREFRESH_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            Crestron.Logos.SplusObjects.CrestronString TEMPSTR;
            
            TEMPSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            
            
            __context__.SourceCodeLine = 777;
            TEMPSTR  .UpdateValue ( "apps " + Functions.ItoA (  (int) ( FIRSTAPPS ) ) + " " + Functions.ItoA (  (int) ( NUMBEROFLIST  .UshortValue ) ) + " \x0D\x0A"  ) ; 
            __context__.SourceCodeLine = 778;
            __context__.SourceCodeLine = 779;
            Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Same pattern as the apps request but with the "radios" command and the FIRSTRADIOS
        /// offset. RADIOS_PGRESET_FN likewise sets the displayed name before calling this.
        /// </summary>
        private void RADIOSREFRESH_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            Crestron.Logos.SplusObjects.CrestronString TEMPSTR;
            
            TEMPSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            
            
            __context__.SourceCodeLine = 783;
            TEMPSTR  .UpdateValue ( "radios " + Functions.ItoA (  (int) ( FIRSTRADIOS ) ) + " " + Functions.ItoA (  (int) ( NUMBEROFLIST  .UshortValue ) ) + " \x0D\x0A"  ) ; 
            __context__.SourceCodeLine = 784;
            __context__.SourceCodeLine = 785;
            Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Requests a custom browse page for the current player, carrying two restrictor strings.
        /// Both are always appended, even when empty.
        /// </summary>
        private void CBREFRESH_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            Crestron.Logos.SplusObjects.CrestronString TEMPSTR;
            
            // The capacity is 1024, the largest in this file, because two restrictors of any
            // length go into one line.
            TEMPSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 1024, this );
            
            
            __context__.SourceCodeLine = 789;
            // With both restrictors empty, player "p", offset 0 and page size 10, the line is "p
            // custombrowse browse 0 10" followed by three spaces and CR LF. That is one space for
            // each empty restrictor plus the final one.
            TEMPSTR  .UpdateValue ( PLAYERID__DOLLAR__ + " custombrowse browse " + Functions.ItoA (  (int) ( FIRSTCB ) ) + " " + Functions.ItoA (  (int) ( NUMBEROFLIST  .UshortValue ) ) + " " + RESTRICTORCB + " " + RESTRICTOR2CB + " \x0D\x0A"  ) ; 
            __context__.SourceCodeLine = 790;
            __context__.SourceCodeLine = 791;
            Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Requests the player's status with a window of now-playing entries. The window size comes
        /// from NUMBEROFNOWPLAYING rather than the shared NUMBEROFLIST.
        /// </summary>
        private void NOWPLAYINGREFRESH_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            Crestron.Logos.SplusObjects.CrestronString TEMPSTR;
            Crestron.Logos.SplusObjects.CrestronString TEMPTAGS;
            
            TEMPSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            // TEMPTAGS needs only 8 characters, because it holds at most the four-letter tag set
            // below.
            TEMPTAGS  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
            
            
            __context__.SourceCodeLine = 795;
            // The extra "c" tag is requested only when USECOVERID is exactly 1. Any other value
            // falls to the three-letter set.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( USECOVERID  .Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 796;
                TEMPTAGS  .UpdateValue ( "alKc"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 799;
                TEMPTAGS  .UpdateValue ( "alK"  ) ; 
                }
            
            __context__.SourceCodeLine = 801;
            // With player "p", FIRSTNOWPLAYING 3, NUMBEROFNOWPLAYING 5 and USECOVERID 1, the line
            // is "p status 3 5 tags:alKc " plus CR LF.
            TEMPSTR  .UpdateValue ( PLAYERID__DOLLAR__ + " status " + Functions.ItoA (  (int) ( FIRSTNOWPLAYING ) ) + " " + Functions.ItoA (  (int) ( NUMBEROFNOWPLAYING  .UshortValue ) ) + " tags:" + TEMPTAGS + " \x0D\x0A"  ) ; 
            __context__.SourceCodeLine = 802;
            __context__.SourceCodeLine = 803;
            Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Requests a page of the player list, with no player id in front. The page size comes from
        /// NUMBEROFPLAYERS, so it can differ from the browse list page size.
        /// </summary>
        private void PLAYERSREFRESH_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            Crestron.Logos.SplusObjects.CrestronString TEMPSTR;
            
            TEMPSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            
            
            __context__.SourceCodeLine = 807;
            TEMPSTR  .UpdateValue ( "players " + Functions.ItoA (  (int) ( FIRSTPLAYERS ) ) + " " + Functions.ItoA (  (int) ( NUMBEROFPLAYERS  .UshortValue ) ) + " \x0D\x0A"  ) ; 
            __context__.SourceCodeLine = 808;
            __context__.SourceCodeLine = 809;
            Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Re-requests the current page of the list on top, chosen by the type code in LISTTYPE[1].
        /// The codes are the ones the reset methods write: 0 home, 1 genres, 2 artists, 3 albums
        /// (also new albums), 4 titles, 5 playlists, 6 dynamic playlists, 8 search, 10 service
        /// items, 11 apps, 12 radios and 14 custom browse. Any other value, such as 7, 9, 13 or
        /// anything above 14, sends nothing. Now playing and players are not reached from here;
        /// they have their own reset methods.
        /// </summary>
        private void LISTREFRESH_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 812;
            // Each branch reads the same offset field that the matching reset zeroed. Paging code
            // that moves those offsets before calling this gets the next or previous page without
            // redoing the reset.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 813;
                HOMEREFRESH_FN (  __context__  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 815;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 816;
                    GENRESREFRESH_FN (  __context__  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 818;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 2 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 819;
                        ARTISTSREFRESH_FN (  __context__  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 821;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 3 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 822;
                            ALBUMSREFRESH_FN (  __context__  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 824;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 4 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 825;
                                TITLESREFRESH_FN (  __context__  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 827;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 5 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 828;
                                    PLAYLISTSREFRESH_FN (  __context__  ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 830;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 6 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 831;
                                        DYNAMICREFRESH_FN (  __context__  ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 836;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 8 ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 837;
                                            SEARCHREFRESH_FN (  __context__  ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 839;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 10 ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 840;
                                                FAVORITESREFRESH_FN (  __context__  ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 842;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 11 ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 843;
                                                    APPSREFRESH_FN (  __context__  ) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 845;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 12 ))  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 846;
                                                        RADIOSREFRESH_FN (  __context__  ) ; 
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 850;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTTYPE[ 1 ] == 14 ))  ) ) 
                                                            { 
                                                            __context__.SourceCodeLine = 851;
                                                            CBREFRESH_FN (  __context__  ) ; 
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
        /// Asks for the rating of one track, with TRACKID appended as given. Unlike the list
        /// requests, no space comes before CR LF.
        /// </summary>
        private void TRACKSTAT_GET ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString TRACKID )
            { 
            Crestron.Logos.SplusObjects.CrestronString TEMPSTR;
            
            // A 64-character capacity has to hold the fixed command words, the track id and the
            // line ending.
            TEMPSTR  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 64, this );
            
            
            __context__.SourceCodeLine = 856;
            TEMPSTR  .UpdateValue ( "trackstat getrating " + TRACKID + "\x0D\x0A"  ) ; 
            __context__.SourceCodeLine = 857;
            __context__.SourceCodeLine = 858;
            Functions.SocketSend ( TCPCLIENT , TEMPSTR ) ; 
            
            }
            
        /// <summary>
        /// Opens the home list. The offset is zeroed first, so the request made at the end starts
        /// from the first row.
        /// </summary>
        private void HOME_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 862;
            FIRSTHOME = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 863;
            // LISTSHIFTFWD_FN runs before slot 1 is written, so the type and name set below are
            // what slot 1 holds afterwards, whatever the shift left there.
            LISTSHIFTFWD_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 864;
            LISTTYPE [ 1]  = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 865;
            // CLEARACTIVE_FN is called after the new type is stored and before the request goes
            // out. Every top-level reset in this file uses this order.
            CLEARACTIVE_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 866;
            LISTNAME [ 1]  .UpdateValue ( "Home"  ) ; 
            __context__.SourceCodeLine = 867;
            HOMEREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Opens the unfiltered genre list. RESTRICTORGENRES is emptied so no filter from earlier
        /// browsing carries into the first page.
        /// </summary>
        private void GENRES_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 870;
            FIRSTGENRE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 871;
            RESTRICTORGENRES  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 872;
            LISTSHIFTFWD_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 873;
            LISTTYPE [ 1]  = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 874;
            CLEARACTIVE_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 875;
            LISTNAME [ 1]  .UpdateValue ( "All Genres"  ) ; 
            __context__.SourceCodeLine = 876;
            GENRESREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Opens the full artist list. Its offset and restrictor are reset in the same order as for
        /// genres.
        /// </summary>
        private void ARTISTS_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 879;
            FIRSTARTIST = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 880;
            RESTRICTORARTISTS  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 881;
            LISTSHIFTFWD_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 882;
            LISTTYPE [ 1]  = (ushort) ( 2 ) ; 
            __context__.SourceCodeLine = 883;
            CLEARACTIVE_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 884;
            LISTNAME [ 1]  .UpdateValue ( "All Artists"  ) ; 
            __context__.SourceCodeLine = 885;
            ARTISTSREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Opens the full album list with an empty restrictor. It shares FIRSTALBUM,
        /// RESTRICTORALBUMS and type code 3 with NEWMUSIC_PGRESET_FN.
        /// </summary>
        private void ALBUMS_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 888;
            FIRSTALBUM = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 889;
            RESTRICTORALBUMS  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 890;
            LISTSHIFTFWD_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 891;
            LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
            __context__.SourceCodeLine = 892;
            CLEARACTIVE_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 893;
            LISTNAME [ 1]  .UpdateValue ( "All Albums"  ) ; 
            __context__.SourceCodeLine = 894;
            ALBUMSREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Opens the album list sorted by "sort:new". It uses the same offset, restrictor field and
        /// type code 3 as ALBUMS_PGRESET_FN, so LISTREFRESH_FN calls ALBUMSREFRESH_FN for both.
        /// </summary>
        private void NEWMUSIC_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 897;
            FIRSTALBUM = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 898;
            RESTRICTORALBUMS  .UpdateValue ( "sort:new"  ) ; 
            __context__.SourceCodeLine = 899;
            LISTSHIFTFWD_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 900;
            LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
            __context__.SourceCodeLine = 901;
            CLEARACTIVE_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 902;
            LISTNAME [ 1]  .UpdateValue ( "New Albums"  ) ; 
            __context__.SourceCodeLine = 903;
            // Unlike ALBUMS_PGRESET_FN, this copies the album restrictor into LISTRESTRICTOR[1].
            // The "sort:new" value is then kept with the list in slot 1 as well as in the shared
            // field.
            LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORALBUMS  ) ; 
            __context__.SourceCodeLine = 904;
            ALBUMSREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Opens the full title list. Instead of clearing the restrictor, it sets it to a tag
        /// string that depends on USECOVERID. Here the restrictor is written after LISTSHIFTFWD_FN,
        /// whereas the genre, artist and album resets clear theirs before it.
        /// </summary>
        private void TITLES_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 907;
            FIRSTTITLE = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 908;
            LISTSHIFTFWD_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 909;
            // With USECOVERID equal to 1, the tag string gets an extra "c" ("tags:tec" instead of
            // "tags:te"). This mirrors the choice made in NOWPLAYINGREFRESH_FN.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( USECOVERID  .Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 910;
                RESTRICTORTITLES  .UpdateValue ( "tags:tec"  ) ; 
                __context__.SourceCodeLine = 911;
                // The same tag string goes into both RESTRICTORTITLES and LISTRESTRICTOR[1], so
                // the shared field and slot 1 agree.
                LISTRESTRICTOR [ 1]  .UpdateValue ( "tags:tec"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 914;
                RESTRICTORTITLES  .UpdateValue ( "tags:te"  ) ; 
                __context__.SourceCodeLine = 915;
                LISTRESTRICTOR [ 1]  .UpdateValue ( "tags:te"  ) ; 
                }
            
            __context__.SourceCodeLine = 917;
            LISTTYPE [ 1]  = (ushort) ( 4 ) ; 
            __context__.SourceCodeLine = 918;
            CLEARACTIVE_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 919;
            LISTNAME [ 1]  .UpdateValue ( "All Titles"  ) ; 
            __context__.SourceCodeLine = 920;
            TITLESREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Opens the full playlist list with an empty restrictor, following the same order as
        /// genres and artists.
        /// </summary>
        private void PLAYLISTS_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 923;
            FIRSTPLAYLIST = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 924;
            RESTRICTORPLAYLISTS  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 925;
            LISTSHIFTFWD_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 926;
            LISTTYPE [ 1]  = (ushort) ( 5 ) ; 
            __context__.SourceCodeLine = 927;
            CLEARACTIVE_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 928;
            LISTNAME [ 1]  .UpdateValue ( "All Playlists"  ) ; 
            __context__.SourceCodeLine = 929;
            PLAYLISTSREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Opens the dynamic playlist list. There is no restrictor to clear. DYNAMICREFRESH_FN
        /// itself updates LISTNAME__DOLLAR__ and blanks cover URLs, so neither is done here.
        /// </summary>
        private void DYNAMIC_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 932;
            FIRSTDYNAMIC = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 933;
            LISTSHIFTFWD_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 934;
            LISTTYPE [ 1]  = (ushort) ( 6 ) ; 
            __context__.SourceCodeLine = 935;
            CLEARACTIVE_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 936;
            LISTNAME [ 1]  .UpdateValue ( "All DynamicPlaylists"  ) ; 
            __context__.SourceCodeLine = 937;
            DYNAMICREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Shared reset for every service that lists items with the "&lt;command&gt; items"
        /// request. CMD is the command word sent to the server and NAME is the title put into slot
        /// 1. All callers end up with type code 10, so a later LISTREFRESH_FN uses whichever
        /// FAR_CMD was stored last.
        /// </summary>
        private void FAR_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString CMD , Crestron.Logos.SplusObjects.CrestronString NAME )
            { 
            
            __context__.SourceCodeLine = 940;
            FAR_CMD  .UpdateValue ( CMD  ) ; 
            __context__.SourceCodeLine = 941;
            // FAR_PARSE holds the command word followed by " items ". With CMD "podcast", it
            // becomes "podcast items ".
            FAR_PARSE  .UpdateValue ( FAR_CMD + " items "  ) ; 
            __context__.SourceCodeLine = 942;
            FIRSTFAVORITES = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 943;
            RESTRICTORFAVORITES  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 944;
            // ACTIVEFAR_ID and RESTRICTORFAVORITES are emptied, so the first page starts at the
            // service's top level rather than inside an item chosen earlier.
            ACTIVEFAR_ID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 945;
            LISTSHIFTFWD_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 946;
            LISTTYPE [ 1]  = (ushort) ( 10 ) ; 
            __context__.SourceCodeLine = 947;
            CLEARACTIVE_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 948;
            // The title comes from the caller and is not fixed text, because one method serves
            // every service.
            LISTNAME [ 1]  .UpdateValue ( NAME  ) ; 
            __context__.SourceCodeLine = 949;
            FAVORITESREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Each of these one-line wrappers passes one command word and one display title to
        /// FAR_PGRESET_FN. Adding another service of the same kind needs only another wrapper with
        /// its own pair.
        /// </summary>
        private void PANDORA_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 952;
            FAR_PGRESET_FN (  __context__, "pandora", "Pandora") ; 
            
            }
            
        private void RHAPSODY_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 955;
            FAR_PGRESET_FN (  __context__, "rhapsodydirect", "Rhapsody") ; 
            
            }
            
        private void SLACKER_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 958;
            // Here the display title is the same lowercase word as the command.
            FAR_PGRESET_FN (  __context__, "slacker", "slacker") ; 
            
            }
            
        private void NAPSTER_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 961;
            FAR_PGRESET_FN (  __context__, "napster", "Napster") ; 
            
            }
            
        private void LASTFM_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 964;
            FAR_PGRESET_FN (  __context__, "lfm", "Last.fm") ; 
            
            }
            
        private void SIRIUS_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 967;
            FAR_PGRESET_FN (  __context__, "sirius", "Sirius") ; 
            
            }
            
        private void SOUNDS_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 970;
            FAR_PGRESET_FN (  __context__, "sounds", "Sound Effects") ; 
            
            }
            
        private void PODCASTS_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 973;
            FAR_PGRESET_FN (  __context__, "podcast", "Podcasts") ; 
            
            }
            
        /// <summary>
        /// The favorites list goes through the same shared reset as the services, with "favorites"
        /// as both command and, capitalised, as title.
        /// </summary>
        private void FAVORITES_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 976;
            FAR_PGRESET_FN (  __context__, "favorites", "Favorites") ; 
            
            }
            
        /// <summary>
        /// Opens the apps list. LISTNAME__DOLLAR__ is set here because APPSREFRESH_FN, unlike the
        /// dynamic and search requests, does not set it.
        /// </summary>
        private void APPS_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 979;
            FIRSTAPPS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 980;
            LISTSHIFTFWD_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 981;
            LISTTYPE [ 1]  = (ushort) ( 11 ) ; 
            __context__.SourceCodeLine = 982;
            CLEARACTIVE_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 983;
            LISTNAME [ 1]  .UpdateValue ( "Apps"  ) ; 
            __context__.SourceCodeLine = 984;
            // The name is copied after slot 1 gets "Apps", so the displayed title is the new one
            // and not the previous list's.
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1 ] + ""  ) ; 
            __context__.SourceCodeLine = 985;
            APPSREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Opens the radios list. For the same reason as apps, it sets LISTNAME__DOLLAR__ itself
        /// before requesting the first page.
        /// </summary>
        private void RADIOS_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 988;
            FIRSTRADIOS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 989;
            LISTSHIFTFWD_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 990;
            LISTTYPE [ 1]  = (ushort) ( 12 ) ; 
            __context__.SourceCodeLine = 991;
            CLEARACTIVE_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 992;
            LISTNAME [ 1]  .UpdateValue ( "Radios"  ) ; 
            __context__.SourceCodeLine = 993;
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1 ] + ""  ) ; 
            __context__.SourceCodeLine = 994;
            RADIOSREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Opens the custom browse list at its top level. Both restrictors are emptied, so the
        /// request carries no filter and ends with three spaces before CR LF.
        /// </summary>
        private void CB_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            ushort I = 0;
            
            
            __context__.SourceCodeLine = 998;
            FIRSTCB = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 999;
            LISTSHIFTFWD_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 1000;
            LISTTYPE [ 1]  = (ushort) ( 14 ) ; 
            __context__.SourceCodeLine = 1001;
            CLEARACTIVE_FN (  __context__  ) ; 
            __context__.SourceCodeLine = 1002;
            LISTNAME [ 1]  .UpdateValue ( "CustomBrowse"  ) ; 
            __context__.SourceCodeLine = 1003;
            RESTRICTORCB  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 1004;
            RESTRICTOR2CB  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 1005;
            // CBREFRESH_FN does not update the displayed name, so it is copied here after slot 1
            // is set.
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1 ] + ""  ) ; 
            __context__.SourceCodeLine = 1006;
            // Cover URLs are blanked only on this reset and not in CBREFRESH_FN. Paging within
            // custom browse through LISTREFRESH_FN therefore leaves existing URLs in place. As in
            // DYNAMICREFRESH_FN, the check needs LISTCOVERURL_ENABLE to be exactly 1.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LISTCOVERURL_ENABLE  .Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1007;
                __context__.SourceCodeLine = 1009;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
                // The loop bound is the row count of LISTCOVERURL, covering rows 1 through that
                // count. A count of 0 skips the loop.
                ushort __FN_FOREND_VAL__1 = (ushort)Functions.GetNumArrayRows ( LISTCOVERURL ) ;
                int __FN_FORSTEP_VAL__1 = (int)1;
                for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1) 
                    { 
                    __context__.SourceCodeLine = 1010;
                    LISTCOVERURL [ I]  .UpdateValue ( LISTCOVERURL_BLANK  ) ; 
                    __context__.SourceCodeLine = 1009;
                    } 
                
                } 
            
            __context__.SourceCodeLine = 1016;
            CBREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Positions the now-playing window so that up to NOWPLAYINGSHOWPREV earlier entries show
        /// before the current song. It does not touch the list stack, LISTTYPE or LISTNAME.
        /// </summary>
        private void NOWPLAYING_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 1019;
            // The strict comparison keeps the unsigned subtraction from going below zero. With
            // CURRENTSONGINDEX 12 and NOWPLAYINGSHOWPREV 3, the start is 9. With index 2, the else
            // branch gives 0 instead of a wrapped value. With index 3, the else branch also gives
            // 0, which equals 3 minus 3.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CURRENTSONGINDEX > NOWPLAYINGSHOWPREV  .UshortValue ))  ) ) 
                { 
                __context__.SourceCodeLine = 1020;
                FIRSTNOWPLAYING = (ushort) ( CURRENTSONGINDEX - NOWPLAYINGSHOWPREV .UshortValue ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 1022;
                FIRSTNOWPLAYING = (ushort) ( 0 ) ; 
                }
            
            __context__.SourceCodeLine = 1023;
            // Cancels any pending wait named "NP_TIMERR" before the flag is set and the request
            // goes out, so that wait cannot run later from an older schedule.
            CancelWait ( "NP_TIMERR" ) ; 
            __context__.SourceCodeLine = 1024;
            // NOWPLAYING_RESET_ENABLE is set to 1 before the request is sent, so the flag is
            // already set when any reply to this request is handled.
            NOWPLAYING_RESET_ENABLE = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1025;
            NOWPLAYINGREFRESH_FN (  __context__  ) ; 
            
            }
            
        /// <summary>
        /// Restarts the player list at offset 0 and requests its first page. Like now playing, it
        /// leaves the browse list stack untouched.
        /// </summary>
        private void PLAYERS_PGRESET_FN ( Crestron.Logos.SplusObjects.SplusExecutionContext __context__ )
            { 
            
            __context__.SourceCodeLine = 1030;
            FIRSTPLAYERS = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1031;
            PLAYERSREFRESH_FN (  __context__  ) ; 
            
            }
            
        
    }
}
