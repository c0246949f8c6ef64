using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
    {
/// <summary>
/// Starts the dynamic playlist stored in row I: it records the row as active, sends a
/// "dynamicplaylist playlist continue" command for the row's file, and pulses the now-playing page
/// flip.
/// </summary>
private void DYNAMICLISTSELECT_FN (  SplusExecutionContext __context__, ushort I ) 
    { 
    CrestronString CMDSTRING;
    CMDSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
    
    __context__.SourceCodeLine = 1590;
    // Rows with an empty DYNAMICNAME are blank list slots, so the handler does nothing for them.
    if ( Functions.TestForTrue ( Functions.BoolToInt (DYNAMICNAME[ I ] != "" ) ) )
        { 
        __context__.SourceCodeLine = 1591;
        // ACTIVEDYNAMICFILE must be set before MakeString below, because the command is formatted
        // from this field rather than from DYNAMICFILE[I].
        ACTIVEDYNAMICFILE  .UpdateValue ( DYNAMICFILE [ I ]  ) ; 
        __context__.SourceCodeLine = 1592;
        ACTIVEDYNAMIC  .UpdateValue ( DYNAMICNAME [ I ]  ) ; 
        __context__.SourceCodeLine = 1593;
        // ACTIVEPLAYLIST is cleared here, as most play paths in this file do after choosing new
        // content.
        ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 1594;
        // With player ID "P1" and file "F", the line sent is "P1 dynamicplaylist playlist continue
        // F\r\n".
        MakeString ( CMDSTRING , "{0} dynamicplaylist playlist continue {1}\r\n", PLAYERID__DOLLAR__ , ACTIVEDYNAMICFILE ) ; 
        __context__.SourceCodeLine = 1595;
        
        __context__.SourceCodeLine = 1596;
        Functions.SocketSend ( TCPCLIENT , CMDSTRING ) ; 
        __context__.SourceCodeLine = 1597;
        // The page flip is pulsed only after the command has been handed to the socket.
        Functions.Pulse ( 20, NOWPLAYINGPAGEFLIP ) ; 
        }
        
    
    
    }
    
/// <summary>
/// Acts on a search result row according to SEARCHIDTYPE[I]. Type 1 (artist) opens its albums as
/// list type 3, type 2 (album) opens its titles as list type 4, and type 4 (genre) opens its
/// artists as list type 2. Type 3 (track) inserts the track into the player's playlist and jumps to
/// it instead of opening a list. Any other type changes nothing except the LISTNAME__DOLLAR__
/// refresh at the end.
/// </summary>
private void SEARCHLISTSELECT_FN (  SplusExecutionContext __context__, ushort I ) 
    { 
    CrestronString CMDSTRING;
    CMDSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
    
    __context__.SourceCodeLine = 1602;
    // A result with an empty SEARCHID is ignored entirely, including the final list-name update.
    if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( SEARCHID[ I ] ) > 0 ) ) )
        { 
        __context__.SourceCodeLine = 1603;
        
        __context__.SourceCodeLine = 1604;
        if ( Functions.TestForTrue ( Functions.BoolToInt (SEARCHIDTYPE[ I ] == 1) ) )
            { 
            __context__.SourceCodeLine = 1605;
            // Shifting forward first keeps the current level in the higher slots, so slot 1 can be
            // overwritten for the new level below.
            LISTSHIFTFWD_FN (  __context__ ) ; 
            __context__.SourceCodeLine = 1606;
            LISTTYPE [ 1]  = (ushort) ( 3 ) ; 
            __context__.SourceCodeLine = 1610;
            LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 1611;
            ACTIVEARTISTID  .UpdateValue ( SEARCHID [ I ]  ) ; 
            __context__.SourceCodeLine = 1612;
            ACTIVEARTIST  .UpdateValue ( SEARCH [ I ]  ) ; 
            __context__.SourceCodeLine = 1613;
            // Built from ACTIVEARTIST, which was set one line earlier; for artist "X" the heading
            // becomes "Albums for X".
            LISTNAME [ 1]  .UpdateValue ( "Albums for " + ACTIVEARTIST  ) ; 
            __context__.SourceCodeLine = 1614;
            // For SEARCHID "12" the album restrictor is "artist_id:12"; it is copied into
            // LISTRESTRICTOR[1] so the album refresh filters on that artist.
            RESTRICTORALBUMS  .UpdateValue ( "artist_id:" + SEARCHID [ I ]  ) ; 
            __context__.SourceCodeLine = 1615;
            LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORALBUMS  ) ; 
            __context__.SourceCodeLine = 1616;
            // Paging restarts at the first album before ALBUMSREFRESH_FN reads the restrictor.
            FIRSTALBUM = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1617;
            ALBUMSREFRESH_FN (  __context__ ) ; 
            }
            
        else 
            {
            __context__.SourceCodeLine = 1619;
            if ( Functions.TestForTrue ( Functions.BoolToInt (SEARCHIDTYPE[ I ] == 2) ) )
                { 
                __context__.SourceCodeLine = 1620;
                LISTSHIFTFWD_FN (  __context__ ) ; 
                __context__.SourceCodeLine = 1621;
                LISTTYPE [ 1]  = (ushort) ( 4 ) ; 
                __context__.SourceCodeLine = 1625;
                ACTIVEALBUMID  .UpdateValue ( SEARCHID [ I ]  ) ; 
                __context__.SourceCodeLine = 1626;
                ACTIVEALBUM  .UpdateValue ( SEARCH [ I ]  ) ; 
                __context__.SourceCodeLine = 1627;
                LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1628;
                LISTNAME [ 1]  .UpdateValue ( "Titles in " + ACTIVEALBUM  ) ; 
                __context__.SourceCodeLine = 1629;
                // USECOVERID set to 1 adds the "c" tag. For album "34" the restrictor becomes
                // "album_id:34 sort:tracknum tags:tec", otherwise "album_id:34 sort:tracknum
                // tags:te".
                if ( Functions.TestForTrue ( Functions.BoolToInt ( USECOVERID .Value == 1 ) ) )
                    { 
                    __context__.SourceCodeLine = 1630;
                    RESTRICTORTITLES  .UpdateValue ( "album_id:" + SEARCHID [ I ] + " sort:tracknum tags:tec"  ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1633;
                    RESTRICTORTITLES  .UpdateValue ( "album_id:" + SEARCHID [ I ] + " sort:tracknum tags:te"  ) ; 
                    }
                
                __context__.SourceCodeLine = 1635;
                LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORTITLES  ) ; 
                __context__.SourceCodeLine = 1636;
                // Title paging restarts at zero before TITLESREFRESH_FN runs with the new
                // restrictor.
                FIRSTTITLE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1637;
                TITLESREFRESH_FN (  __context__ ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1639;
                // The track case pushes no list level; it only updates the now-playing fields and
                // talks to the player.
                if ( Functions.TestForTrue ( Functions.BoolToInt (SEARCHIDTYPE[ I ] == 3) ) )
                    { 
                    __context__.SourceCodeLine = 1641;
                    ACTIVETRACKID  .UpdateValue ( SEARCHID [ I ]  ) ; 
                    __context__.SourceCodeLine = 1642;
                    ACTIVETITLE  .UpdateValue ( SEARCH [ I ]  ) ; 
                    __context__.SourceCodeLine = 1643;
                    ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 1644;
                    // The insert command carries the track ID, e.g. "P1 playlistcontrol cmd:insert
                    // track_id:56 \r\n".
                    MakeString ( CMDSTRING , "{0} playlistcontrol cmd:insert track_id:{1} \r\n", PLAYERID__DOLLAR__ , SEARCHID [ I ] ) ; 
                    __context__.SourceCodeLine = 1645;
                    
                    __context__.SourceCodeLine = 1646;
                    Functions.SocketSend ( TCPCLIENT , CMDSTRING ) ; 
                    __context__.SourceCodeLine = 1647;
                    // A short delay separates the insert from the following index command, so the
                    // two are not sent back to back.
                    Functions.Delay (  (int) ( 10 ) ) ; 
                    __context__.SourceCodeLine = 1648;
                    // Asks for the entry one past CURRENTSONGINDEX: with CURRENTSONGINDEX at 4 the
                    // line is "P1 playlist index 5\r\n".
                    MakeString ( CMDSTRING , "{0} playlist index {1:d}\r\n", PLAYERID__DOLLAR__ , (ushort)( CURRENTSONGINDEX + 1 ) ) ; 
                    __context__.SourceCodeLine = 1649;
                    
                    __context__.SourceCodeLine = 1650;
                    Functions.SocketSend ( TCPCLIENT , CMDSTRING ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1652;
                    if ( Functions.TestForTrue ( Functions.BoolToInt (SEARCHIDTYPE[ I ] == 4) ) )
                        { 
                        __context__.SourceCodeLine = 1653;
                        // A genre result opens the artists of that genre, so the shift and slot-1
                        // rewrite follow the same order as the other drill-downs.
                        LISTSHIFTFWD_FN (  __context__ ) ; 
                        __context__.SourceCodeLine = 1654;
                        LISTTYPE [ 1]  = (ushort) ( 2 ) ; 
                        __context__.SourceCodeLine = 1658;
                        ACTIVEGENREID  .UpdateValue ( SEARCHID [ I ]  ) ; 
                        __context__.SourceCodeLine = 1659;
                        ACTIVEGENRE  .UpdateValue ( SEARCH [ I ]  ) ; 
                        __context__.SourceCodeLine = 1660;
                        // The genre name and ID are stored in slot 1 as well as in ACTIVEGENRE and
                        // ACTIVEGENREID, so they move with the level when the list is shifted.
                        LISTACTIVEGENRE [ 1]  .UpdateValue ( ACTIVEGENRE  ) ; 
                        __context__.SourceCodeLine = 1661;
                        LISTACTIVEGENREID [ 1]  .UpdateValue ( ACTIVEGENREID  ) ; 
                        __context__.SourceCodeLine = 1662;
                        LISTNAME [ 1]  .UpdateValue ( "Artists in " + ACTIVEGENRE  ) ; 
                        __context__.SourceCodeLine = 1663;
                        // For genre "7" the restrictor is "genre_id:7". The album and title
                        // restrictors below are seeded with the same filter, so deeper levels stay
                        // inside the genre.
                        RESTRICTORARTISTS  .UpdateValue ( "genre_id:" + SEARCHID [ I ]  ) ; 
                        __context__.SourceCodeLine = 1664;
                        LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORARTISTS  ) ; 
                        __context__.SourceCodeLine = 1665;
                        RESTRICTORALBUMS  .UpdateValue ( RESTRICTORARTISTS  ) ; 
                        __context__.SourceCodeLine = 1666;
                        // As in the album case, cover IDs add "c": "genre_id:7 tags:tec" versus
                        // "genre_id:7 tags:te".
                        if ( Functions.TestForTrue ( Functions.BoolToInt ( USECOVERID .Value == 1 ) ) )
                            { 
                            __context__.SourceCodeLine = 1667;
                            RESTRICTORTITLES  .UpdateValue ( RESTRICTORARTISTS + " tags:tec"  ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1670;
                            RESTRICTORTITLES  .UpdateValue ( RESTRICTORARTISTS + " tags:te"  ) ; 
                            }
                        
                        __context__.SourceCodeLine = 1672;
                        // Artist paging restarts at zero before ARTISTSREFRESH_FN runs.
                        FIRSTARTIST = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1673;
                        ARTISTSREFRESH_FN (  __context__ ) ; 
                        }
                    
                    }
                
                }
            
            }
        
        // Reached for every non-empty SEARCHID, including type 3 and unknown types, where
        // LISTNAME[1] was not changed and the shown name stays the same.
        __context__.SourceCodeLine = 1675;
        LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
        }
    
    
    }
    
/// <summary>
/// Acts on a favorites or app/radio item row. It first pushes the row's image (or an empty string)
/// to CURRENTSONGCOVERURL_PUSH. A "search" item opens the keyboard, an item with children opens
/// them as a new level, and an audio item is played through FAR_CMD. An item with neither children
/// nor audio briefly shows "Empty".
/// </summary>
private void FAVORITESLISTSELECT_FN (  SplusExecutionContext __context__, ushort I ) 
    { 
    CrestronString CMDSTRING;
    // Capacity is 256 here because the command below joins the player ID, FAR_CMD and the item ID.
    CMDSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    __context__.SourceCodeLine = 1680;
    if ( Functions.TestForTrue ( Functions.BoolToInt ( FAVORITESID [ I ] != "" ) ) )
        { 
        __context__.SourceCodeLine = 1682;
        // The cover URL is written on every non-empty row, even when the item is later found to be
        // empty.
        if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( FAVORITESIMAGE[ I ] ) > 0 ) ) )
            { 
            __context__.SourceCodeLine = 1683;
            CURRENTSONGCOVERURL_PUSH  .UpdateValue ( FAVORITESIMAGE [ I ]  ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 1686;
            CURRENTSONGCOVERURL_PUSH  .UpdateValue ( ""  ) ; 
            }
        
        __context__.SourceCodeLine = 1689;
        // A "search" item does not change the list level. It shows the item name after the current
        // list name, marks that the search needs a submit, and pops the keyboard.
        if ( Functions.TestForTrue ( Functions.BoolToInt ( FAVORITESTYPE [ I ] == "search" ) ) )
            { 
            __context__.SourceCodeLine = 1690;
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1] + ": " + FAVORITESNAME [ I ]  ) ; 
            __context__.SourceCodeLine = 1691;
            SEARCH_REQUIRESSUBMIT .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1692;
            Functions.Pulse ( 20, SEARCH_KEYBOARDPOPUP ) ; 
            __context__.SourceCodeLine = 1694;
            // The item ID is kept in ACTIVEFAR_ID so the later search submit can refer to this
            // item.
            ACTIVEFAR_ID  .UpdateValue ( FAVORITESID [ I ]  ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 1698;
            // Items with children open them as a new level filtered by "item_id:<id>"; the genre
            // fields in slot 1 are cleared because this level has no genre.
            if ( Functions.TestForTrue ( Functions.BoolToInt ( FAVORITESHASITEMS[ I ] == 1 ) ) )
                { 
                __context__.SourceCodeLine = 1699;
                LISTSHIFTFWD_FN (  __context__ ) ; 
                __context__.SourceCodeLine = 1700;
                // Paging is reset before the restrictor is written and before FAVORITESREFRESH_FN
                // reads it.
                FIRSTFAVORITES = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1701;
                RESTRICTORFAVORITES  .UpdateValue ( "item_id:" + FAVORITESID[ I ]  ) ; 
                __context__.SourceCodeLine = 1702;
                LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORFAVORITES  ) ; 
                __context__.SourceCodeLine = 1703;
                LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1704;
                LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 1708;
                FAVORITESREFRESH_FN (  __context__ ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1710;
                if ( Functions.TestForTrue ( Functions.BoolToInt ( FAVORITESISAUDIO[ I ] == 1 ) ) )
                    { 
                    __context__.SourceCodeLine = 1711;
                    // FAR_CMD comes from the last app or radio selection. With FAR_CMD "cmd" and
                    // item "3.1" the line is "P1 cmd playlist play item_id:3.1\r\n".
                    CMDSTRING  .UpdateValue ( PLAYERID__DOLLAR__ + " " + FAR_CMD + " playlist play item_id:" + FAVORITESID [ I ] + "\r\n"  ) ; 
                    __context__.SourceCodeLine = 1712;
                    
                    __context__.SourceCodeLine = 1713;
                    Functions.SocketSend ( TCPCLIENT , CMDSTRING ) ; 
                    __context__.SourceCodeLine = 1714;
                    Functions.Pulse ( 20, NOWPLAYINGPAGEFLIP ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1716;
                    // Only reached when the item has no children and is not audio. Values other
                    // than 0 or 1 in either flag do nothing here.
                    if ( Functions.TestForTrue ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt( FAVORITESHASITEMS[ I ] == 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( FAVORITESISAUDIO[ I ] == 0 ) )) ) )
                        { 
                        __context__.SourceCodeLine = 1717;
                        // "Empty" stays in the list name for the length of the delay, and then the
                        // name of slot 1 is put back.
                        LISTNAME__DOLLAR__  .UpdateValue ( "Empty"  ) ; 
                        __context__.SourceCodeLine = 1718;
                        Functions.Delay (  (int) ( 100 ) ) ; 
                        __context__.SourceCodeLine = 1719;
                        LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
                        }
                    
                    }
                
                }
            
            }
        
        }
    
    
    }
    
/// <summary>
/// Opens an app's item list as list type 10. It stores the app's command in FAR_CMD and clears the
/// item ID and restrictor so the refresh starts at the top level of that command.
/// </summary>
private void APPSLISTSELECT_FN (  SplusExecutionContext __context__, ushort I ) 
    { 
    __context__.SourceCodeLine = 1724;
    if ( Functions.TestForTrue ( Functions.BoolToInt ( APPSCMD [ I ] != "" ) ) )
        { 
        __context__.SourceCodeLine = 1725;
        LISTSHIFTFWD_FN (  __context__ ) ; 
        __context__.SourceCodeLine = 1726;
        LISTTYPE [ 1]  = (ushort) ( 10 ) ; 
        __context__.SourceCodeLine = 1730;
        LISTACTIVEGENRE [ 1]  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 1731;
        LISTACTIVEGENREID [ 1]  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 1732;
        FAR_CMD  .UpdateValue ( APPSCMD [ I ]  ) ; 
        __context__.SourceCodeLine = 1733;
        // FAR_PARSE holds FAR_CMD followed by " items "; e.g. FAR_CMD "cmd" gives "cmd items ".
        FAR_PARSE  .UpdateValue ( FAR_CMD + " items "  ) ; 
        __context__.SourceCodeLine = 1734;
        
        __context__.SourceCodeLine = 1735;
        // Clearing ACTIVEFAR_ID and RESTRICTORFAVORITES drops any item path left from an earlier
        // app or favorite.
        ACTIVEFAR_ID  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 1736;
        RESTRICTORFAVORITES  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 1737;
        LISTNAME [ 1]  .UpdateValue ( APPSNAME [ I ]  ) ; 
        __context__.SourceCodeLine = 1738;
        LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
        __context__.SourceCodeLine = 1739;
        // Paging restarts at zero before FAVORITESREFRESH_FN builds the first page from the new
        // FAR_CMD.
        FIRSTFAVORITES = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 1740;
        FAVORITESREFRESH_FN (  __context__ ) ; 
        }
    
    
    }
    
/// <summary>
/// Like the app handler, but a radio row whose command is "search" opens the keyboard instead of a
/// new list level.
/// </summary>
private void RADIOSLISTSELECT_FN (  SplusExecutionContext __context__, ushort I ) 
    { 
    __context__.SourceCodeLine = 1744;
    if ( Functions.TestForTrue ( Functions.BoolToInt ( RADIOSCMD [ I ] != "" ) ) )
        { 
        __context__.SourceCodeLine = 1745;
        if ( Functions.TestForTrue ( Functions.BoolToInt ( RADIOSCMD[ I ] == "search" ) ) )
            { 
            __context__.SourceCodeLine = 1746;
            // The search case changes no list state; it only requires a submit and pulses the
            // keyboard popup.
            SEARCH_REQUIRESSUBMIT .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 1747;
            Functions.Pulse ( 20, SEARCH_KEYBOARDPOPUP ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 1750;
            // Other radio commands are opened exactly as apps are: list type 10, new FAR_CMD and
            // FAR_PARSE, and a cleared item path.
            LISTSHIFTFWD_FN (  __context__ ) ; 
            __context__.SourceCodeLine = 1751;
            LISTTYPE [ 1]  = (ushort) ( 10 ) ; 
            __context__.SourceCodeLine = 1755;
            FAR_CMD  .UpdateValue ( RADIOSCMD [ I ]  ) ; 
            __context__.SourceCodeLine = 1756;
            FAR_PARSE  .UpdateValue ( FAR_CMD + " items "  ) ; 
            __context__.SourceCodeLine = 1757;
            
            __context__.SourceCodeLine = 1758;
            ACTIVEFAR_ID  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 1759;
            RESTRICTORFAVORITES  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 1760;
            LISTNAME [ 1]  .UpdateValue ( RADIOSNAME [ I ]  ) ; 
            __context__.SourceCodeLine = 1761;
            LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
            __context__.SourceCodeLine = 1762;
            FIRSTFAVORITES = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1763;
            FAVORITESREFRESH_FN (  __context__ ) ; 
            }
        
        }
    
    
    }
    
/// <summary>
/// Opens the next level of the hierarchical browse from row I. The row's level name is appended to
/// RESTRICTORCB and the "level:id" pair to RESTRICTOR2CB. Both strings accumulate across calls and
/// are not reset here. The result is then shown as list type 14.
/// </summary>
private void CBLISTSELECT_FN (  SplusExecutionContext __context__, ushort I ) 
    { 
    
    __context__.SourceCodeLine = 1768;
    
    __context__.SourceCodeLine = 1769;
    if ( Functions.TestForTrue ( Functions.BoolToInt ( CBLEVEL[ I ] != "" ) ) )
        { 
        __context__.SourceCodeLine = 1770;
        LISTSHIFTFWD_FN (  __context__ ) ; 
        __context__.SourceCodeLine = 1771;
        LISTTYPE [ 1]  = (ushort) ( 14 ) ; 
        __context__.SourceCodeLine = 1772;
        // The first level starts the "hierarchy:" prefix; later levels are appended after a comma.
        if ( Functions.TestForTrue ( Functions.BoolToInt ( RESTRICTORCB == "" ) ) )
            { 
            __context__.SourceCodeLine = 1773;
            RESTRICTORCB  .UpdateValue ( "hierarchy:" + CBLEVEL[ I ]  ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 1776;
            // After picking level "genre" and then "artist", RESTRICTORCB reads
            // "hierarchy:genre,artist".
            RESTRICTORCB  .UpdateValue ( RESTRICTORCB + "," + CBLEVEL[ I ]  ) ; 
            }
        
        __context__.SourceCodeLine = 1778;
        // Each pair is added with a leading space. Starting from an empty string, picking genre 5
        // and then artist 9 gives " genre:5 artist:9".
        RESTRICTOR2CB  .UpdateValue ( RESTRICTOR2CB + " " + CBLEVEL[ I ] + ":" + CBID[ I ]  ) ; 
        __context__.SourceCodeLine = 1779;
        LISTRESTRICTOR [ 1]  .UpdateValue ( RESTRICTORCB  ) ; 
        __context__.SourceCodeLine = 1780;
        LISTRESTRICTOR2 [ 1]  .UpdateValue ( RESTRICTOR2CB  ) ; 
        __context__.SourceCodeLine = 1781;
        // Paging restarts at zero, and the list name is set to "CB: " plus the row name before
        // CBREFRESH_FN runs.
        FIRSTCB = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 1782;
        LISTNAME [ 1]  .UpdateValue ( "CB: " + CBNAME [ I ]  ) ; 
        __context__.SourceCodeLine = 1783;
        LISTNAME__DOLLAR__  .UpdateValue ( LISTNAME [ 1]  ) ; 
        __context__.SourceCodeLine = 1784;
        CBREFRESH_FN (  __context__ ) ; 
        }
    
    
    }
    
/// <summary>
/// Plays a playable hierarchical-browse row. It builds the same hierarchy and ID strings as
/// CBLISTSELECT_FN, but in local strings, so RESTRICTORCB, RESTRICTOR2CB and the list level are
/// left unchanged.
/// </summary>
private void CBLISTPLAY_FN (  SplusExecutionContext __context__, ushort I ) 
    { 
    CrestronString TEMPSTRING;
    CrestronString TEMPLEVEL;
    CrestronString TEMPID;
    TEMPSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 512, this );
    TEMPLEVEL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    TEMPID  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    __context__.SourceCodeLine = 1790;
    // Rows not flagged playable are ignored.
    if ( Functions.TestForTrue ( Functions.BoolToInt ( CBPLAYABLE[ I ] == 1 ) ) )
        { 
        __context__.SourceCodeLine = 1791;
        if ( Functions.TestForTrue ( Functions.BoolToInt ( RESTRICTORCB == "" ) ) )
            { 
            __context__.SourceCodeLine = 1792;
            TEMPLEVEL  .UpdateValue ( "hierarchy:" + CBLEVEL[ I ]  ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 1795;
            TEMPLEVEL  .UpdateValue ( RESTRICTORCB + "," + CBLEVEL[ I ]  ) ; 
            }
        
        __context__.SourceCodeLine = 1797;
        TEMPID  .UpdateValue ( RESTRICTOR2CB + " " + CBLEVEL[ I ] + ":" + CBID[ I ]  ) ; 
        __context__.SourceCodeLine = 1799;
        // With RESTRICTORCB "hierarchy:genre", RESTRICTOR2CB " genre:5" and row level "artist", ID
        // 9, the line is "P1 custombrowse play hierarchy:genre,artist  genre:5 artist:9 \r\n".
        MakeString ( TEMPSTRING , "{0} custombrowse play {1} {2} \r\n", PLAYERID__DOLLAR__ , TEMPLEVEL , TEMPID ) ; 
        __context__.SourceCodeLine = 1800;
        
        __context__.SourceCodeLine = 1801;
        Functions.SocketSend ( TCPCLIENT , TEMPSTRING ) ; 
        __context__.SourceCodeLine = 1802;
        ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
        }
    
    
    }
    
/// <summary>
/// Same as CBLISTPLAY_FN, except that the command verb is "add" instead of "play".
/// </summary>
private void CBLISTADD_FN (  SplusExecutionContext __context__, ushort I ) 
    { 
    CrestronString TEMPSTRING;
    CrestronString TEMPLEVEL;
    CrestronString TEMPID;
    TEMPSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 512, this );
    TEMPLEVEL  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    TEMPID  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
    
    __context__.SourceCodeLine = 1808;
    if ( Functions.TestForTrue ( Functions.BoolToInt ( CBPLAYABLE[ I ] == 1 ) ) )
        { 
        __context__.SourceCodeLine = 1809;
        if ( Functions.TestForTrue ( Functions.BoolToInt ( RESTRICTORCB == "" ) ) )
            { 
            __context__.SourceCodeLine = 1810;
            TEMPLEVEL  .UpdateValue ( "hierarchy:" + CBLEVEL[ I ]  ) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 1813;
            TEMPLEVEL  .UpdateValue ( RESTRICTORCB + "," + CBLEVEL[ I ]  ) ; 
            }
        
        __context__.SourceCodeLine = 1815;
        TEMPID  .UpdateValue ( RESTRICTOR2CB + " " + CBLEVEL[ I ] + ":" + CBID[ I ]  ) ; 
        __context__.SourceCodeLine = 1817;
        // The command is built from the same strings as in the play handler; only the verb "add"
        // differs.
        MakeString ( TEMPSTRING , "{0} custombrowse add {1} {2} \r\n", PLAYERID__DOLLAR__ , TEMPLEVEL , TEMPID ) ; 
        __context__.SourceCodeLine = 1818;
        
        __context__.SourceCodeLine = 1819;
        Functions.SocketSend ( TCPCLIENT , TEMPSTRING ) ; 
        __context__.SourceCodeLine = 1820;
        ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
        }
    
    
    }
    
/// <summary>
/// Loads every track of the genre in row I, e.g. "P1 playlistcontrol cmd:load genre_id:7 \r\n";
/// rows with an empty GENREID are ignored.
/// </summary>
private void GENRELISTPLAY_FN (  SplusExecutionContext __context__, ushort I ) 
    { 
    CrestronString TEMPSTRING;
    TEMPSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
    
    __context__.SourceCodeLine = 1825;
    if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( GENREID[ I ] ) > 0 ) ) )
        { 
        __context__.SourceCodeLine = 1826;
        MakeString ( TEMPSTRING , "{0} playlistcontrol cmd:load genre_id:{1} \r\n", PLAYERID__DOLLAR__ , GENREID[ I ] ) ; 
        __context__.SourceCodeLine = 1827;
        
        __context__.SourceCodeLine = 1828;
        Functions.SocketSend ( TCPCLIENT , TEMPSTRING ) ; 
        __context__.SourceCodeLine = 1829;
        ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
        }
    
    
    }
    
/// <summary>
/// Loads every track of the artist in row I. A row with an empty ARTISTID whose name is exactly
/// "All Albums" instead loads the active genre through ACTIVEGENREID.
/// </summary>
private void ARTISTLISTPLAY_FN (  SplusExecutionContext __context__, ushort I ) 
    { 
    CrestronString TEMPSTRING;
    TEMPSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
    
    __context__.SourceCodeLine = 1834;
    if ( Functions.TestForTrue ( Functions.BoolToInt ( Functions.Length( ARTISTID[ I ] ) > 0 ) ) )
        { 
        __context__.SourceCodeLine = 1835;
        MakeString ( TEMPSTRING , "{0} playlistcontrol cmd:load artist_id:{1} \r\n", PLAYERID__DOLLAR__ , ARTISTID[ I ] ) ; 
        __context__.SourceCodeLine = 1836;
        
        __context__.SourceCodeLine = 1837;
        Functions.SocketSend ( TCPCLIENT , TEMPSTRING ) ; 
        __context__.SourceCodeLine = 1839;
        ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
        }
    
    else 
        {
        __context__.SourceCodeLine = 1841;
        // Only reached when ARTISTID[I] is empty; any other row with an empty ID sends nothing.
        if ( Functions.TestForTrue ( Functions.BoolToInt ( ARTIST[ I ] == "All Albums" ) ) )
            { 
            __context__.SourceCodeLine = 1842;
            // Uses ACTIVEGENREID, which was set when the genre's artist list was opened, rather
            // than any per-row value.
            MakeString ( TEMPSTRING , "{0} playlistcontrol cmd:load genre_id:{1} \r\n", PLAYERID__DOLLAR__ , ACTIVEGENREID ) ; 
            __context__.SourceCodeLine = 1843;
            
            __context__.SourceCodeLine = 1844;
            Functions.SocketSend ( TCPCLIENT , TEMPSTRING ) ; 
            __context__.SourceCodeLine = 1846;
            ACTIVEPLAYLIST  .UpdateValue ( ""  ) ; 
            }
        
        }
    
    
    }
    
}
}
