/*
 * Declares the signal table and working state of an SplusObject whose signals cover transport,
 * volume, browsing lists, a now-playing queue, player selection and a TCP connection. uint
 * constants give each input, output and parameter its index, and typed signal fields share their
 * name stem, so CURRENTSONGTITLE__AnalogSerialOutput__ pairs with the StringOutput
 * CURRENTSONGTITLE. Indices are counted separately for each signal kind, and repeated signals held
 * in InOutArray fields take indices spaced ten apart. Plain ushort, array and CrestronString
 * fields, a TCP client, two WaitFunction slots and an SplusNVRAM object hold the rest of the
 * state. Every reference-typed field starts null, and every scalar ushort starts at 0.
 */
using Crestron;
using Crestron.Logos.SplusObjects;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : Crestron.Logos.SplusObjects.SplusObject
    {

        #region FIELD
        /// <summary>
        /// The digital input count starts here at 0 and runs without a gap to 92 before the arrays
        /// begin. Two digital input constants with the same value would give two names one index.
        /// Adding a digital input in the middle therefore means renumbering every later digital
        /// input constant.
        /// </summary>
        const uint TCPIP_CONNECT__DigitalInput__ = 0;
        const uint TCPIP_RECONNECTENABLE__DigitalInput__ = 1;
        const uint ONDISCONNECT_PAUSE__DigitalInput__ = 2;
        const uint ONCONNECT_PLAY__DigitalInput__ = 3;
        const uint ONCONNECT_DEFAULTPLAYER__DigitalInput__ = 4;
        const uint DIRECTIN_DEFAULTPLAYERONLY__DigitalInput__ = 5;
        const uint PLAYLIST_SAVE_ENABLE__DigitalInput__ = 6;
        const uint PLAYLIST_NEVERRESUME__DigitalInput__ = 7;
        const uint NOWPLAYINGSEPARATEOUTS_ENABLE__DigitalInput__ = 8;
        const uint NOWPLAYINGCONSOLIDATEDOUT_ENABLE__DigitalInput__ = 9;
        const uint BROWSECS_ALWAYSSEARCH__DigitalInput__ = 10;
        const uint CURRENTSONGTIME_ENABLE__DigitalInput__ = 11;
        const uint CURRENTSONGSEPARATEOUT_ENABLE__DigitalInput__ = 12;
        const uint CURRENTSONGCONSOLIDATEDOUT_ENABLE__DigitalInput__ = 13;
        const uint LISTCOVERURL_ENABLE__DigitalInput__ = 14;
        const uint NOWPLAYINGCOVERURL_ENABLE__DigitalInput__ = 15;
        const uint FAVORITEADD_TOEND__DigitalInput__ = 16;
        const uint USECOVERID__DigitalInput__ = 17;
        const uint SELECT_DEFAULTPLAYER__DigitalInput__ = 18;
        /// <summary>
        /// Digital outputs keep their own count from 0, so TCPIP_CONNECTED__DigitalOutput__ and
        /// TCPIP_CONNECT__DigitalInput__ can both be 0 without a clash. The kind in the suffix, not
        /// the number, tells them apart.
        /// </summary>
        const uint TCPIP_CONNECTED__DigitalOutput__ = 0;
        /// <summary>
        /// Analog and string outputs share one count, written AnalogSerialOutput. TCPIP_STATUS is
        /// an AnalogOutput at 0, while LISTNAME__DOLLAR__ at 8 and CURRENTPLAYERNAME at 9 are
        /// StringOutput fields in the same sequence. A new output of either type must take an
        /// unused number from this one sequence.
        /// </summary>
        const uint TCPIP_STATUS__AnalogSerialOutput__ = 0;
        /// <summary>
        /// Scalar digital inputs resume at 19, directly after SELECT_DEFAULTPLAYER at 18, because
        /// TCPIP_CONNECTED and TCPIP_STATUS in between belong to other counts.
        /// </summary>
        const uint PLAY__DigitalInput__ = 19;
        const uint PAUSE_ON__DigitalInput__ = 20;
        const uint PAUSE_OFF__DigitalInput__ = 21;
        const uint PAUSE_TOG__DigitalInput__ = 22;
        const uint STOP__DigitalInput__ = 23;
        const uint NEXT__DigitalInput__ = 24;
        const uint PREV__DigitalInput__ = 25;
        const uint PWR_ON__DigitalInput__ = 26;
        const uint PWR_OFF__DigitalInput__ = 27;
        const uint VOLUMEUP__DigitalInput__ = 28;
        const uint VOLUMEDN__DigitalInput__ = 29;
        /// <summary>
        /// VOLUMEBAR opens the analog/serial input count at 0. String inputs also use that count:
        /// PLAYLISTPLAY__DOLLAR__ takes 1 and SEARCH_IN__DOLLAR__ takes 5, interleaved with analog
        /// inputs such as CURRENTSONGTRACKSTATSET at 6.
        /// </summary>
        const uint VOLUMEBAR__AnalogSerialInput__ = 0;
        /// <summary>
        /// The digital input count picks up at 30 after VOLUMEDN at 29, since VOLUMEBAR just above
        /// uses the separate analog/serial count.
        /// </summary>
        const uint BUTTONUP__DigitalInput__ = 30;
        const uint BUTTONDN__DigitalInput__ = 31;
        const uint BUTTONLT__DigitalInput__ = 32;
        const uint BUTTONRT__DigitalInput__ = 33;
        const uint BUTTON0__DigitalInput__ = 34;
        const uint BUTTON1__DigitalInput__ = 35;
        const uint BUTTON2__DigitalInput__ = 36;
        const uint BUTTON3__DigitalInput__ = 37;
        const uint BUTTON4__DigitalInput__ = 38;
        const uint BUTTON5__DigitalInput__ = 39;
        const uint BUTTON6__DigitalInput__ = 40;
        const uint BUTTON7__DigitalInput__ = 41;
        const uint BUTTON8__DigitalInput__ = 42;
        const uint BUTTON9__DigitalInput__ = 43;
        const uint BUTTONSEARCH__DigitalInput__ = 44;
        const uint BUTTONNP__DigitalInput__ = 45;
        const uint BUTTONSIZE__DigitalInput__ = 46;
        const uint BUTTONBRIGHTNESS__DigitalInput__ = 47;
        const uint BUTTONSHUFFLE__DigitalInput__ = 48;
        const uint BUTTONREPEAT__DigitalInput__ = 49;
        const uint BUTTONSLEEP__DigitalInput__ = 50;
        const uint REPEAT_OFF__DigitalInput__ = 51;
        const uint REPEAT_TRACK__DigitalInput__ = 52;
        const uint REPEAT_ALL__DigitalInput__ = 53;
        const uint SHUFFLE_OFF__DigitalInput__ = 54;
        const uint SHUFFLE_TRACK__DigitalInput__ = 55;
        const uint SHUFFLE_ALBUM__DigitalInput__ = 56;
        const uint PLAYLIST_CLEAR__DigitalInput__ = 57;
        const uint CURRENTSONG_ADDFAVORITE__DigitalInput__ = 58;
        const uint JUMP_HOME__DigitalInput__ = 59;
        const uint JUMP_FAVORITES__DigitalInput__ = 60;
        const uint JUMP_GENRES__DigitalInput__ = 61;
        const uint JUMP_ARTISTS__DigitalInput__ = 62;
        const uint JUMP_ALBUMS__DigitalInput__ = 63;
        const uint JUMP_TRACKS__DigitalInput__ = 64;
        const uint JUMP_PLAYLISTS__DigitalInput__ = 65;
        const uint JUMP_DYNAMIC__DigitalInput__ = 66;
        const uint JUMP_PANDORA__DigitalInput__ = 67;
        const uint JUMP_RHAPSODY__DigitalInput__ = 68;
        const uint JUMP_SLACKER__DigitalInput__ = 69;
        const uint JUMP_NAPSTER__DigitalInput__ = 70;
        const uint JUMP_LASTFM__DigitalInput__ = 71;
        const uint JUMP_SIRIUS__DigitalInput__ = 72;
        const uint JUMP_SOUNDS__DigitalInput__ = 73;
        const uint JUMP_PODCASTS__DigitalInput__ = 74;
        const uint JUMP_RADIOS__DigitalInput__ = 75;
        const uint BROWSECURRENTGENRE__DigitalInput__ = 76;
        const uint BROWSECURRENTARTIST__DigitalInput__ = 77;
        const uint BROWSECURRENTALBUM__DigitalInput__ = 78;
        const uint BROWSECURRENTSONG__DigitalInput__ = 79;
        /// <summary>
        /// These four StringInput constants take analog/serial inputs 1 through 4, so the digital
        /// numbering around them skips them entirely.
        /// </summary>
        const uint PLAYLISTPLAY__DOLLAR____AnalogSerialInput__ = 1;
        const uint PLAYLISTRESUME__DOLLAR____AnalogSerialInput__ = 2;
        const uint FAVORITEPLAY__DOLLAR____AnalogSerialInput__ = 3;
        const uint DYNAMICRESUME__DOLLAR____AnalogSerialInput__ = 4;
        /// <summary>
        /// SEARCH_SUBMIT continues the digital input count at 80 after BROWSECURRENTSONG at 79. The
        /// string inputs just above use no digital index.
        /// </summary>
        const uint SEARCH_SUBMIT__DigitalInput__ = 80;
        const uint SEARCH_IN__DOLLAR____AnalogSerialInput__ = 5;
        /// <summary>
        /// SEARCH_KEYBOARDPOPUP and SEARCH_REQUIRESSUBMIT take digital outputs 1 and 2. The digital
        /// output numbers scattered through this table still form one gapless run from 0 through 20
        /// before the array blocks begin at 21.
        /// </summary>
        const uint SEARCH_KEYBOARDPOPUP__DigitalOutput__ = 1;
        const uint SEARCH_REQUIRESSUBMIT__DigitalOutput__ = 2;
        const uint RATE_UP__DigitalInput__ = 81;
        const uint RATE_DN__DigitalInput__ = 82;
        /// <summary>
        /// CURRENTSONGTRACKSTATSET and TRACKSTATINCREMENT are analog inputs 6 and 7, following
        /// SEARCH_IN__DOLLAR__ at 5 in the shared analog/serial input count.
        /// </summary>
        const uint CURRENTSONGTRACKSTATSET__AnalogSerialInput__ = 6;
        const uint TRACKSTATINCREMENT__AnalogSerialInput__ = 7;
        const uint COVERFLOW__DigitalInput__ = 83;
        const uint LIST_PGUP__DigitalInput__ = 84;
        const uint LIST_PGDN__DigitalInput__ = 85;
        const uint LIST_BACK__DigitalInput__ = 86;
        const uint NOWPLAYING_REFRESH__DigitalInput__ = 87;
        const uint NOWPLAYING_PGUP__DigitalInput__ = 88;
        const uint NOWPLAYING_PGDN__DigitalInput__ = 89;
        const uint PLAYERS_REFRESH__DigitalInput__ = 90;
        const uint PLAYERS_PGUP__DigitalInput__ = 91;
        const uint PLAYERS_PGDN__DigitalInput__ = 92;
        /// <summary>
        /// INPAGELIST, INPAGENOWPLAYING and INPAGEPLAYERS take analog inputs 8 through 10. The
        /// NUMBEROF entries after them close the analog/serial input count at 16, the highest index
        /// of that kind here.
        /// </summary>
        const uint INPAGELIST__AnalogSerialInput__ = 8;
        const uint INPAGENOWPLAYING__AnalogSerialInput__ = 9;
        const uint INPAGEPLAYERS__AnalogSerialInput__ = 10;
        const uint INTIMEBAR__AnalogSerialInput__ = 11;
        const uint NOWPLAYINGSHOWPREV__AnalogSerialInput__ = 12;
        const uint NUMBEROFLIST__AnalogSerialInput__ = 13;
        const uint NUMBEROFCOVERFLOW__AnalogSerialInput__ = 14;
        const uint NUMBEROFNOWPLAYING__AnalogSerialInput__ = 15;
        const uint NUMBEROFPLAYERS__AnalogSerialInput__ = 16;
        /// <summary>
        /// Output indices 1 through 7 belong to AnalogOutput fields. OUTLISTCOUNT here is a signal
        /// object, distinct from the plain ushort fields further down, such as OUTGENRECOUNT, which
        /// carry no index.
        /// </summary>
        const uint OUTLISTCOUNT__AnalogSerialOutput__ = 1;
        const uint OUTLISTBAR__AnalogSerialOutput__ = 2;
        const uint OUTNOWPLAYINGCOUNT__AnalogSerialOutput__ = 3;
        const uint OUTNOWPLAYINGBAR__AnalogSerialOutput__ = 4;
        const uint OUTPLAYERSCOUNT__AnalogSerialOutput__ = 5;
        const uint OUTPLAYERSBAR__AnalogSerialOutput__ = 6;
        const uint OUTTIMEBAR__AnalogSerialOutput__ = 7;
        /// <summary>
        /// LISTNAME__DOLLAR__ at 8 is the first StringOutput in the analog/serial output count,
        /// directly after the AnalogOutput OUTTIMEBAR at 7.
        /// </summary>
        const uint LISTNAME__DOLLAR____AnalogSerialOutput__ = 8;
        /// <summary>
        /// FAVORITEADD_SUCCESS is digital output 3 and sits among analog/serial entries. Its
        /// neighbours' numbers do not constrain it.
        /// </summary>
        const uint FAVORITEADD_SUCCESS__DigitalOutput__ = 3;
        const uint CURRENTPLAYERNAME__AnalogSerialOutput__ = 9;
        const uint CURRENTPLAYERID__AnalogSerialOutput__ = 10;
        const uint CURRENTPLAYERPOWER__DigitalOutput__ = 4;
        const uint CURRENTPLAYERCONNECTED__DigitalOutput__ = 5;
        /// <summary>
        /// CURRENTPLAYERVOLUME at 11 is a StringOutput, while CURRENTPLAYERVOLUMEBAR at 12 is an
        /// AnalogOutput. Both occupy the one shared output count, so one volume level can leave the
        /// module both as text and as a number.
        /// </summary>
        const uint CURRENTPLAYERVOLUME__AnalogSerialOutput__ = 11;
        const uint CURRENTPLAYERVOLUMEBAR__AnalogSerialOutput__ = 12;
        const uint CURRENTPLAYERMASTER__DigitalOutput__ = 6;
        const uint CURRENTPLAYERSLAVE__DigitalOutput__ = 7;
        const uint CURRENTPLAYERMASTERNAME__AnalogSerialOutput__ = 13;
        const uint MODE_PLAY_FB__DigitalOutput__ = 8;
        const uint MODE_PAUSE_FB__DigitalOutput__ = 9;
        const uint MODE_STOP_FB__DigitalOutput__ = 10;
        const uint REPEAT_OFF_FB__DigitalOutput__ = 11;
        const uint REPEAT_TRACK_FB__DigitalOutput__ = 12;
        const uint REPEAT_ALL_FB__DigitalOutput__ = 13;
        const uint SHUFFLE_OFF_FB__DigitalOutput__ = 14;
        const uint SHUFFLE_TRACK_FB__DigitalOutput__ = 15;
        const uint SHUFFLE_ALBUM_FB__DigitalOutput__ = 16;
        /// <summary>
        /// SHOWBRIEFLY appears under two kinds: digital output 17 and string output 14 as
        /// SHOWBRIEFLY__DOLLAR__. The numbers differ because each kind keeps its own count, not
        /// because of any link between them.
        /// </summary>
        const uint SHOWBRIEFLY__DigitalOutput__ = 17;
        const uint SHOWBRIEFLY__DOLLAR____AnalogSerialOutput__ = 14;
        const uint CURRENTSONGISREMOTE__DigitalOutput__ = 18;
        const uint CURRENTSONGRATEABLE__DigitalOutput__ = 19;
        const uint CURRENTSONGTITLE__AnalogSerialOutput__ = 15;
        const uint CURRENTSONGALBUM__AnalogSerialOutput__ = 16;
        const uint CURRENTSONGARTIST__AnalogSerialOutput__ = 17;
        const uint CURRENTSONGGENRE__AnalogSerialOutput__ = 18;
        const uint CURRENTSONGCOVERURL__AnalogSerialOutput__ = 19;
        const uint CURRENTSONGCOVERURLFULL__AnalogSerialOutput__ = 20;
        const uint CURRENTSONGTIME__AnalogSerialOutput__ = 21;
        const uint CURRENTSONGDURATION__AnalogSerialOutput__ = 22;
        const uint CURRENTSONGBITRATE__AnalogSerialOutput__ = 23;
        const uint CURRENTSONGSAMPLESIZE__AnalogSerialOutput__ = 24;
        const uint CURRENTSONGSAMPLERATE__AnalogSerialOutput__ = 25;
        const uint CURRENTSONGCONSOLIDATEDTEXT__AnalogSerialOutput__ = 26;
        /// <summary>
        /// CURRENTSONGTRACKSTAT at 27 is an AnalogOutput and CURRENTSONGTRACKSTAT__DOLLAR__ at 28
        /// is a StringOutput. Both need their own slot in the shared analog/serial output count.
        /// </summary>
        const uint CURRENTSONGTRACKSTAT__AnalogSerialOutput__ = 27;
        const uint CURRENTSONGTRACKSTAT__DOLLAR____AnalogSerialOutput__ = 28;
        /// <summary>
        /// CURRENTSONGTYPE at 29 is the last single analog/serial output. From 30 on, that count is
        /// used by array blocks spaced ten apart.
        /// </summary>
        const uint CURRENTSONGTYPE__AnalogSerialOutput__ = 29;
        /// <summary>
        /// This is the first repeated digital input. NOWPLAYINGPLAY starts at 93 and
        /// NOWPLAYINGREMOVE at 103, so this block spans at most 93 through 102. Every array
        /// constant of each kind that follows keeps the same ten-wide spacing, so a block that grew
        /// past ten elements would overlap the next one.
        /// </summary>
        const uint NOWPLAYINGPLAY__DigitalInput__ = 93;
        const uint NOWPLAYINGREMOVE__DigitalInput__ = 103;
        const uint NOWPLAYINGMOVEUP__DigitalInput__ = 113;
        const uint NOWPLAYINGMOVEDOWN__DigitalInput__ = 123;
        /// <summary>
        /// NOWPLAYINGPAGEFLIP is a single digital output at 20, the last scalar slot before the
        /// NOWPLAYINGCURRENTSONG block starts at 21.
        /// </summary>
        const uint NOWPLAYINGPAGEFLIP__DigitalOutput__ = 20;
        /// <summary>
        /// NOWPLAYING at 30 through NOWPLAYINGCOVERURL at 70 are five StringOutput blocks in the
        /// analog/serial output count. Each owns ten indices; for example,
        /// NOWPLAYINGTITLE__DOLLAR__ covers 40 through 49.
        /// </summary>
        const uint NOWPLAYING__AnalogSerialOutput__ = 30;
        const uint NOWPLAYINGTITLE__DOLLAR____AnalogSerialOutput__ = 40;
        const uint NOWPLAYINGARTIST__DOLLAR____AnalogSerialOutput__ = 50;
        const uint NOWPLAYINGALBUM__DOLLAR____AnalogSerialOutput__ = 60;
        const uint NOWPLAYINGCOVERURL__AnalogSerialOutput__ = 70;
        /// <summary>
        /// NOWPLAYINGCURRENTSONG occupies digital outputs 21 through 30, which is why LISTPLAYABLE
        /// begins at 31.
        /// </summary>
        const uint NOWPLAYINGCURRENTSONG__DigitalOutput__ = 21;
        /// <summary>
        /// LISTSELECT, LISTPLAY, LISTADD and LISTINSERT continue the digital input blocks at 133,
        /// 143, 153 and 163, right after NOWPLAYINGMOVEDOWN's block, which ends at 132.
        /// </summary>
        const uint LISTSELECT__DigitalInput__ = 133;
        const uint LISTPLAY__DigitalInput__ = 143;
        const uint LISTADD__DigitalInput__ = 153;
        const uint LISTINSERT__DigitalInput__ = 163;
        /// <summary>
        /// LIST__DOLLAR__ takes analog/serial outputs 80 through 89, directly after
        /// NOWPLAYINGCOVERURL's block at 70 through 79.
        /// </summary>
        const uint LIST__DOLLAR____AnalogSerialOutput__ = 80;
        const uint LISTPLAYABLE__DigitalOutput__ = 31;
        const uint LISTCOVERURL__AnalogSerialOutput__ = 90;
        /// <summary>
        /// LISTCOVERFLOWARTIST starts at 100, and PLAYERS__DOLLAR__ starts at 110, so this block is
        /// 100 through 109.
        /// </summary>
        const uint LISTCOVERFLOWARTIST__AnalogSerialOutput__ = 100;
        /// <summary>
        /// PLAYERSSYNCTOG at 183 holds the highest digital input constant. As the last block, it
        /// has no following constant that bounds its size.
        /// </summary>
        const uint PLAYERSSELECT__DigitalInput__ = 173;
        const uint PLAYERSSYNCTOG__DigitalInput__ = 183;
        const uint PLAYERS__DOLLAR____AnalogSerialOutput__ = 110;
        const uint PLAYERSID__DOLLAR____AnalogSerialOutput__ = 120;
        /// <summary>
        /// PLAYERSSYNCED at 41 is the last digital output block. Together with
        /// NOWPLAYINGCURRENTSONG at 21 and LISTPLAYABLE at 31, it keeps the ten-wide spacing.
        /// </summary>
        const uint PLAYERSSYNCED__DigitalOutput__ = 41;
        /// <summary>
        /// Parameters have their own count. It starts at 10 here rather than 0 and runs without a
        /// gap to 27.
        /// </summary>
        const uint PLAYERID__DOLLAR___DEFAULT__Parameter__ = 10;
        const uint SERVERIPADDR__DOLLAR____Parameter__ = 11;
        /// <summary>
        /// SERVERPORT and SERVERHTTPPORT are separate UShortParameter fields, so the two ports are
        /// set independently, each in the range 0 to 65535.
        /// </summary>
        const uint SERVERPORT__Parameter__ = 12;
        const uint SERVERHTTPPORT__Parameter__ = 13;
        const uint VOLUMEINCREMENT__Parameter__ = 14;
        const uint SUPPRESSSHOWBRIEFLYPAUSE__Parameter__ = 15;
        const uint LISTWIDTH__Parameter__ = 16;
        const uint CURRENTSONGWIDTH__Parameter__ = 17;
        const uint NOWPLAYINGWIDTHARTIST__Parameter__ = 18;
        const uint NOWPLAYINGWIDTHTOTAL__Parameter__ = 19;
        const uint COVERFLOWWIDTHARTIST__Parameter__ = 20;
        const uint COVERFLOWWIDTHALBUM__Parameter__ = 21;
        const uint LISTCOVERSIZE__Parameter__ = 22;
        const uint COVERFLOWSIZE__Parameter__ = 23;
        const uint CURRENTSONGCOVERSIZE__Parameter__ = 24;
        const uint NOWPLAYINGCOVERSIZE__Parameter__ = 25;
        const uint TOTALHOME__Parameter__ = 26;
        /// <summary>
        /// HOMEITEM is the only parameter declared as an array. It starts at 27, the last parameter
        /// constant, so its elements run upward with no later parameter to collide with. TOTALHOME
        /// at 26 sits directly before it.
        /// </summary>
        const uint HOMEITEM__Parameter__ = 27;
        /// <summary>
        /// The signal fields follow, one per constant above and in the same order. Each is named by
        /// removing the kind suffix from its constant, and its type agrees with that suffix. For
        /// example, VOLUMEBAR is an AnalogInput for VOLUMEBAR__AnalogSerialInput__, and
        /// PLAYLISTPLAY__DOLLAR__ is a StringInput in that same count.
        /// </summary>
        private Crestron.Logos.SplusObjects.DigitalInput TCPIP_CONNECT;
        private Crestron.Logos.SplusObjects.DigitalInput TCPIP_RECONNECTENABLE;
        private Crestron.Logos.SplusObjects.DigitalInput ONDISCONNECT_PAUSE;
        private Crestron.Logos.SplusObjects.DigitalInput ONCONNECT_PLAY;
        private Crestron.Logos.SplusObjects.DigitalInput ONCONNECT_DEFAULTPLAYER;
        private Crestron.Logos.SplusObjects.DigitalInput DIRECTIN_DEFAULTPLAYERONLY;
        private Crestron.Logos.SplusObjects.DigitalInput PLAYLIST_SAVE_ENABLE;
        private Crestron.Logos.SplusObjects.DigitalInput PLAYLIST_NEVERRESUME;
        private Crestron.Logos.SplusObjects.DigitalInput NOWPLAYINGSEPARATEOUTS_ENABLE;
        private Crestron.Logos.SplusObjects.DigitalInput NOWPLAYINGCONSOLIDATEDOUT_ENABLE;
        private Crestron.Logos.SplusObjects.DigitalInput BROWSECS_ALWAYSSEARCH;
        private Crestron.Logos.SplusObjects.DigitalInput CURRENTSONGTIME_ENABLE;
        private Crestron.Logos.SplusObjects.DigitalInput CURRENTSONGSEPARATEOUT_ENABLE;
        private Crestron.Logos.SplusObjects.DigitalInput CURRENTSONGCONSOLIDATEDOUT_ENABLE;
        private Crestron.Logos.SplusObjects.DigitalInput LISTCOVERURL_ENABLE;
        private Crestron.Logos.SplusObjects.DigitalInput NOWPLAYINGCOVERURL_ENABLE;
        private Crestron.Logos.SplusObjects.DigitalInput FAVORITEADD_TOEND;
        private Crestron.Logos.SplusObjects.DigitalInput USECOVERID;
        private Crestron.Logos.SplusObjects.DigitalInput SELECT_DEFAULTPLAYER;
        private Crestron.Logos.SplusObjects.DigitalOutput TCPIP_CONNECTED;
        private Crestron.Logos.SplusObjects.AnalogOutput TCPIP_STATUS;
        private Crestron.Logos.SplusObjects.DigitalInput PLAY;
        private Crestron.Logos.SplusObjects.DigitalInput PAUSE_ON;
        private Crestron.Logos.SplusObjects.DigitalInput PAUSE_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput PAUSE_TOG;
        private Crestron.Logos.SplusObjects.DigitalInput STOP;
        private Crestron.Logos.SplusObjects.DigitalInput NEXT;
        private Crestron.Logos.SplusObjects.DigitalInput PREV;
        private Crestron.Logos.SplusObjects.DigitalInput PWR_ON;
        private Crestron.Logos.SplusObjects.DigitalInput PWR_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput VOLUMEUP;
        private Crestron.Logos.SplusObjects.DigitalInput VOLUMEDN;
        private Crestron.Logos.SplusObjects.AnalogInput VOLUMEBAR;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTONUP;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTONDN;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTONLT;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTONRT;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTON0;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTON1;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTON2;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTON3;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTON4;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTON5;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTON6;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTON7;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTON8;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTON9;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTONSEARCH;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTONNP;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTONSIZE;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTONBRIGHTNESS;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTONSHUFFLE;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTONREPEAT;
        private Crestron.Logos.SplusObjects.DigitalInput BUTTONSLEEP;
        private Crestron.Logos.SplusObjects.DigitalInput REPEAT_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput REPEAT_TRACK;
        private Crestron.Logos.SplusObjects.DigitalInput REPEAT_ALL;
        private Crestron.Logos.SplusObjects.DigitalInput SHUFFLE_OFF;
        private Crestron.Logos.SplusObjects.DigitalInput SHUFFLE_TRACK;
        private Crestron.Logos.SplusObjects.DigitalInput SHUFFLE_ALBUM;
        private Crestron.Logos.SplusObjects.DigitalInput PLAYLIST_CLEAR;
        private Crestron.Logos.SplusObjects.DigitalInput CURRENTSONG_ADDFAVORITE;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_HOME;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_FAVORITES;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_GENRES;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_ARTISTS;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_ALBUMS;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_TRACKS;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_PLAYLISTS;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_DYNAMIC;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_PANDORA;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_RHAPSODY;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_SLACKER;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_NAPSTER;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_LASTFM;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_SIRIUS;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_SOUNDS;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_PODCASTS;
        private Crestron.Logos.SplusObjects.DigitalInput JUMP_RADIOS;
        private Crestron.Logos.SplusObjects.DigitalInput BROWSECURRENTGENRE;
        private Crestron.Logos.SplusObjects.DigitalInput BROWSECURRENTARTIST;
        private Crestron.Logos.SplusObjects.DigitalInput BROWSECURRENTALBUM;
        private Crestron.Logos.SplusObjects.DigitalInput BROWSECURRENTSONG;
        /// <summary>
        /// PLAYLISTPLAY__DOLLAR__ through DYNAMICRESUME__DOLLAR__ are StringInput objects, unlike
        /// the surrounding DigitalInput fields. Their indices 1 through 4 come from the
        /// analog/serial input count.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringInput PLAYLISTPLAY__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput PLAYLISTRESUME__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput FAVORITEPLAY__DOLLAR__;
        private Crestron.Logos.SplusObjects.StringInput DYNAMICRESUME__DOLLAR__;
        private Crestron.Logos.SplusObjects.DigitalInput SEARCH_SUBMIT;
        private Crestron.Logos.SplusObjects.StringInput SEARCH_IN__DOLLAR__;
        private Crestron.Logos.SplusObjects.DigitalOutput SEARCH_KEYBOARDPOPUP;
        private Crestron.Logos.SplusObjects.DigitalOutput SEARCH_REQUIRESSUBMIT;
        private Crestron.Logos.SplusObjects.DigitalInput RATE_UP;
        private Crestron.Logos.SplusObjects.DigitalInput RATE_DN;
        private Crestron.Logos.SplusObjects.AnalogInput CURRENTSONGTRACKSTATSET;
        private Crestron.Logos.SplusObjects.AnalogInput TRACKSTATINCREMENT;
        private Crestron.Logos.SplusObjects.DigitalInput COVERFLOW;
        private Crestron.Logos.SplusObjects.DigitalInput LIST_PGUP;
        private Crestron.Logos.SplusObjects.DigitalInput LIST_PGDN;
        private Crestron.Logos.SplusObjects.DigitalInput LIST_BACK;
        private Crestron.Logos.SplusObjects.DigitalInput NOWPLAYING_REFRESH;
        private Crestron.Logos.SplusObjects.DigitalInput NOWPLAYING_PGUP;
        private Crestron.Logos.SplusObjects.DigitalInput NOWPLAYING_PGDN;
        private Crestron.Logos.SplusObjects.DigitalInput PLAYERS_REFRESH;
        private Crestron.Logos.SplusObjects.DigitalInput PLAYERS_PGUP;
        private Crestron.Logos.SplusObjects.DigitalInput PLAYERS_PGDN;
        private Crestron.Logos.SplusObjects.AnalogInput INPAGELIST;
        private Crestron.Logos.SplusObjects.AnalogInput INPAGENOWPLAYING;
        private Crestron.Logos.SplusObjects.AnalogInput INPAGEPLAYERS;
        private Crestron.Logos.SplusObjects.AnalogInput INTIMEBAR;
        private Crestron.Logos.SplusObjects.AnalogInput NOWPLAYINGSHOWPREV;
        private Crestron.Logos.SplusObjects.AnalogInput NUMBEROFLIST;
        private Crestron.Logos.SplusObjects.AnalogInput NUMBEROFCOVERFLOW;
        private Crestron.Logos.SplusObjects.AnalogInput NUMBEROFNOWPLAYING;
        private Crestron.Logos.SplusObjects.AnalogInput NUMBEROFPLAYERS;
        private Crestron.Logos.SplusObjects.AnalogOutput OUTLISTCOUNT;
        private Crestron.Logos.SplusObjects.AnalogOutput OUTLISTBAR;
        private Crestron.Logos.SplusObjects.AnalogOutput OUTNOWPLAYINGCOUNT;
        private Crestron.Logos.SplusObjects.AnalogOutput OUTNOWPLAYINGBAR;
        private Crestron.Logos.SplusObjects.AnalogOutput OUTPLAYERSCOUNT;
        private Crestron.Logos.SplusObjects.AnalogOutput OUTPLAYERSBAR;
        private Crestron.Logos.SplusObjects.AnalogOutput OUTTIMEBAR;
        /// <summary>
        /// LISTNAME__DOLLAR__ is the indexed StringOutput. The CrestronString array LISTNAME
        /// declared further down is a separate field with no index, so assigning one does not
        /// change the other.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringOutput LISTNAME__DOLLAR__;
        private Crestron.Logos.SplusObjects.DigitalOutput FAVORITEADD_SUCCESS;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTPLAYERNAME;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTPLAYERID;
        private Crestron.Logos.SplusObjects.DigitalOutput CURRENTPLAYERPOWER;
        private Crestron.Logos.SplusObjects.DigitalOutput CURRENTPLAYERCONNECTED;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTPLAYERVOLUME;
        private Crestron.Logos.SplusObjects.AnalogOutput CURRENTPLAYERVOLUMEBAR;
        private Crestron.Logos.SplusObjects.DigitalOutput CURRENTPLAYERMASTER;
        private Crestron.Logos.SplusObjects.DigitalOutput CURRENTPLAYERSLAVE;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTPLAYERMASTERNAME;
        private Crestron.Logos.SplusObjects.DigitalOutput MODE_PLAY_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput MODE_PAUSE_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput MODE_STOP_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput REPEAT_OFF_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput REPEAT_TRACK_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput REPEAT_ALL_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput SHUFFLE_OFF_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput SHUFFLE_TRACK_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput SHUFFLE_ALBUM_FB;
        private Crestron.Logos.SplusObjects.DigitalOutput SHOWBRIEFLY;
        private Crestron.Logos.SplusObjects.StringOutput SHOWBRIEFLY__DOLLAR__;
        private Crestron.Logos.SplusObjects.DigitalOutput CURRENTSONGISREMOTE;
        private Crestron.Logos.SplusObjects.DigitalOutput CURRENTSONGRATEABLE;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSONGTITLE;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSONGALBUM;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSONGARTIST;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSONGGENRE;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSONGCOVERURL;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSONGCOVERURLFULL;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSONGTIME;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSONGDURATION;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSONGBITRATE;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSONGSAMPLESIZE;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSONGSAMPLERATE;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSONGCONSOLIDATEDTEXT;
        private Crestron.Logos.SplusObjects.AnalogOutput CURRENTSONGTRACKSTAT;
        private Crestron.Logos.SplusObjects.StringOutput CURRENTSONGTRACKSTAT__DOLLAR__;
        private Crestron.Logos.SplusObjects.AnalogOutput CURRENTSONGTYPE;
        /// <summary>
        /// The InOutArray fields hold the repeated signals whose constants are spaced ten apart.
        /// Like every field here, each is null until constructed, and indexing it before then
        /// throws a NullReferenceException.
        /// </summary>
        private InOutArray<DigitalInput> NOWPLAYINGPLAY;
        private InOutArray<DigitalInput> NOWPLAYINGREMOVE;
        private InOutArray<DigitalInput> NOWPLAYINGMOVEUP;
        private InOutArray<DigitalInput> NOWPLAYINGMOVEDOWN;
        private Crestron.Logos.SplusObjects.DigitalOutput NOWPLAYINGPAGEFLIP;
        private InOutArray<StringOutput> NOWPLAYING;
        private InOutArray<StringOutput> NOWPLAYINGTITLE__DOLLAR__;
        private InOutArray<StringOutput> NOWPLAYINGARTIST__DOLLAR__;
        private InOutArray<StringOutput> NOWPLAYINGALBUM__DOLLAR__;
        private InOutArray<StringOutput> NOWPLAYINGCOVERURL;
        private InOutArray<DigitalOutput> NOWPLAYINGCURRENTSONG;
        private InOutArray<DigitalInput> LISTSELECT;
        private InOutArray<DigitalInput> LISTPLAY;
        private InOutArray<DigitalInput> LISTADD;
        private InOutArray<DigitalInput> LISTINSERT;
        private InOutArray<StringOutput> LIST__DOLLAR__;
        private InOutArray<DigitalOutput> LISTPLAYABLE;
        private InOutArray<StringOutput> LISTCOVERURL;
        private InOutArray<StringOutput> LISTCOVERFLOWARTIST;
        private InOutArray<DigitalInput> PLAYERSSELECT;
        private InOutArray<DigitalInput> PLAYERSSYNCTOG;
        private InOutArray<StringOutput> PLAYERS__DOLLAR__;
        private InOutArray<StringOutput> PLAYERSID__DOLLAR__;
        private InOutArray<DigitalOutput> PLAYERSSYNCED;
        /// <summary>
        /// PLAYERID__DOLLAR___DEFAULT is the StringParameter at index 10. The CrestronString
        /// PLAYERID__DOLLAR__ further down is separate state with no parameter index.
        /// </summary>
        private Crestron.Logos.SplusObjects.StringParameter PLAYERID__DOLLAR___DEFAULT;
        private Crestron.Logos.SplusObjects.StringParameter SERVERIPADDR__DOLLAR__;
        private Crestron.Logos.SplusObjects.UShortParameter SERVERPORT;
        private Crestron.Logos.SplusObjects.UShortParameter SERVERHTTPPORT;
        private Crestron.Logos.SplusObjects.UShortParameter VOLUMEINCREMENT;
        private Crestron.Logos.SplusObjects.UShortParameter SUPPRESSSHOWBRIEFLYPAUSE;
        private Crestron.Logos.SplusObjects.UShortParameter LISTWIDTH;
        private Crestron.Logos.SplusObjects.UShortParameter CURRENTSONGWIDTH;
        private Crestron.Logos.SplusObjects.UShortParameter NOWPLAYINGWIDTHARTIST;
        private Crestron.Logos.SplusObjects.UShortParameter NOWPLAYINGWIDTHTOTAL;
        private Crestron.Logos.SplusObjects.UShortParameter COVERFLOWWIDTHARTIST;
        private Crestron.Logos.SplusObjects.UShortParameter COVERFLOWWIDTHALBUM;
        private Crestron.Logos.SplusObjects.UShortParameter LISTCOVERSIZE;
        private Crestron.Logos.SplusObjects.UShortParameter COVERFLOWSIZE;
        private Crestron.Logos.SplusObjects.UShortParameter CURRENTSONGCOVERSIZE;
        private Crestron.Logos.SplusObjects.UShortParameter NOWPLAYINGCOVERSIZE;
        private Crestron.Logos.SplusObjects.UShortParameter TOTALHOME;
        private InOutArray<UShortParameter> HOMEITEM;
        /// <summary>
        /// TCPCLIENT is null until assigned, so a connect or send through it before assignment
        /// throws a NullReferenceException.
        /// </summary>
        SplusTcpClient TCPCLIENT;
        /// <summary>
        /// Working counters start here. Each of these ushort fields starts at 0 and holds 0 to
        /// 65535. C# promotes ushort arithmetic to int, so a result cast back in an unchecked
        /// context wraps modulo 65536: 0 decremented becomes 65535, and 65535 incremented becomes
        /// 0.
        /// </summary>
        ushort INCOUNT = 0;
        ushort INCOUNTNP = 0;
        ushort LISTLENGTHHOME = 0;
        /// <summary>
        /// TOTALGENRES through TOTALPLAYERS, FIRSTHOME through FIRSTPLAYERS, and GENREFIRSTNUMBER
        /// through PLAYERSFIRSTNUMBER are named after the same list kinds. Every one is a plain
        /// value with no signal index.
        /// </summary>
        ushort TOTALGENRES = 0;
        ushort TOTALARTISTS = 0;
        ushort TOTALALBUMS = 0;
        ushort TOTALTITLES = 0;
        ushort TOTALPLAYLISTS = 0;
        ushort TOTALDYNAMIC = 0;
        ushort TOTALSEARCH = 0;
        ushort TOTALFAVORITES = 0;
        ushort TOTALAPPS = 0;
        ushort TOTALRADIOS = 0;
        ushort TOTALCB = 0;
        ushort TOTALPLAYERS = 0;
        ushort FIRSTHOME = 0;
        ushort FIRSTGENRE = 0;
        ushort FIRSTARTIST = 0;
        ushort FIRSTALBUM = 0;
        ushort FIRSTTITLE = 0;
        ushort FIRSTPLAYLIST = 0;
        ushort FIRSTNOWPLAYING = 0;
        ushort FIRSTDYNAMIC = 0;
        ushort FIRSTSEARCH = 0;
        ushort FIRSTFAVORITES = 0;
        ushort FIRSTAPPS = 0;
        ushort FIRSTRADIOS = 0;
        ushort FIRSTCB = 0;
        ushort FIRSTPLAYERS = 0;
        ushort GENREFIRSTNUMBER = 0;
        ushort ARTISTFIRSTNUMBER = 0;
        ushort ALBUMFIRSTNUMBER = 0;
        ushort TITLEFIRSTNUMBER = 0;
        ushort PLAYLISTFIRSTNUMBER = 0;
        /// <summary>
        /// TOTALNOWPLAYING sits among the FIRSTNUMBER fields rather than with the other TOTAL
        /// fields. It is still an ordinary ushort starting at 0.
        /// </summary>
        ushort TOTALNOWPLAYING = 0;
        ushort NOWPLAYINGFIRSTNUMBER = 0;
        ushort DYNAMICFIRSTNUMBER = 0;
        ushort SEARCHFIRSTNUMBER = 0;
        ushort FAVORITESFIRSTNUMBER = 0;
        ushort APPSFIRSTNUMBER = 0;
        ushort RADIOSFIRSTNUMBER = 0;
        ushort CBFIRSTNUMBER = 0;
        ushort PLAYERSFIRSTNUMBER = 0;
        ushort NUMBEROFALBUMS = 0;
        ushort CURRENTSONGINDEX = 0;
        /// <summary>
        /// CTDURATION_SEC and CTTIME_SEC are ushorts, so if they hold seconds, the largest value is
        /// 65535, which is 18 hours, 12 minutes and 15 seconds.
        /// </summary>
        ushort CTDURATION_SEC = 0;
        ushort CTTIME_SEC = 0;
        ushort CURRENTPLAYLISTMODIFIED = 0;
        ushort REPEAT = 0;
        ushort SHUFFLE = 0;
        ushort CURRENTTRACKREMOTE = 0;
        ushort CTREMOTESERVICE = 0;
        ushort VOLUME = 0;
        ushort TIMECLOCK_RUN = 0;
        ushort WAITUPDATETIME_RUNNING = 0;
        /// <summary>
        /// TCPIP_CONNECTED_INT is a plain ushort, separate from the TCPIP_CONNECTED DigitalOutput.
        /// Setting one does not set the other.
        /// </summary>
        ushort TCPIP_CONNECTED_INT = 0;
        /// <summary>
        /// PROGINTIMEBAR, PROGINPAGELIST, PROGINPAGENOWPLAYING and PROGINPAGEPLAYERS are ushort
        /// fields apart from the AnalogInput fields INTIMEBAR, INPAGELIST, INPAGENOWPLAYING and
        /// INPAGEPLAYERS. A value arriving on one of those inputs does not change these fields by
        /// itself.
        /// </summary>
        ushort PROGINTIMEBAR = 0;
        ushort PROGINPAGELIST = 0;
        ushort PROGINPAGENOWPLAYING = 0;
        ushort PROGINPAGEPLAYERS = 0;
        ushort PROGINTRACKSTAT = 0;
        ushort PARSEPOSITION = 0;
        /// <summary>
        /// OUTHOMECOUNT through OUTRADIOSBAR come in COUNT and BAR pairs for each list kind, as
        /// plain ushorts with no output index. The count and bar outputs that do have indices are
        /// the AnalogOutput fields OUTLISTCOUNT, OUTLISTBAR, OUTNOWPLAYINGCOUNT, OUTNOWPLAYINGBAR,
        /// OUTPLAYERSCOUNT and OUTPLAYERSBAR.
        /// </summary>
        ushort OUTHOMECOUNT = 0;
        ushort OUTHOMEBAR = 0;
        ushort OUTGENRECOUNT = 0;
        ushort OUTGENRESBAR = 0;
        ushort OUTARTISTCOUNT = 0;
        ushort OUTARTISTSBAR = 0;
        ushort OUTALBUMCOUNT = 0;
        ushort OUTALBUMSBAR = 0;
        ushort OUTTITLECOUNT = 0;
        ushort OUTTITLESBAR = 0;
        ushort OUTPLAYLISTCOUNT = 0;
        ushort OUTPLAYLISTSBAR = 0;
        ushort OUTDYNAMICCOUNT = 0;
        ushort OUTDYNAMICBAR = 0;
        ushort OUTSEARCHCOUNT = 0;
        ushort OUTSEARCHBAR = 0;
        ushort OUTFAVORITESCOUNT = 0;
        ushort OUTFAVORITESBAR = 0;
        ushort OUTAPPSCOUNT = 0;
        ushort OUTAPPSBAR = 0;
        ushort OUTRADIOSCOUNT = 0;
        ushort OUTRADIOSBAR = 0;
        ushort NOWPLAYING_RESET_ENABLE = 0;
        ushort ARTISTSLISTTOP = 0;
        /// <summary>
        /// The ushort arrays from LISTTYPE to PLAYERSINDEX have no size or initializer, so each is
        /// null until allocated. Indexing one before that throws a NullReferenceException. Once it
        /// is allocated, an index outside its length throws an IndexOutOfRangeException.
        /// </summary>
        ushort [] LISTTYPE;
        ushort [] LISTFIRST;
        ushort [] LISTSEARCHRS;
        ushort [] TITLETRACKNUM;
        ushort [] SEARCHIDTYPE;
        ushort [] NOWPLAYINGINDEX;
        ushort [] LISTHOMEITEM;
        ushort [] CBPLAYABLE;
        ushort [] CBMIXABLE;
        ushort [] FAVORITESISAUDIO;
        ushort [] FAVORITESHASITEMS;
        ushort [] PLAYERSINDEX;
        /// <summary>
        /// These ACTIVE ID strings start null like every CrestronString field here. Reading a
        /// member of one before it is constructed throws a NullReferenceException.
        /// </summary>
        CrestronString ACTIVEGENREID;
        CrestronString ACTIVEARTISTID;
        CrestronString ACTIVEALBUMID;
        CrestronString ACTIVETRACKID;
        CrestronString ACTIVEPLAYLISTID;
        /// <summary>
        /// SUPPRESSSHOWBRIEFLY is a CrestronString, separate from the UShortParameter
        /// SUPPRESSSHOWBRIEFLYPAUSE at index 15.
        /// </summary>
        CrestronString SUPPRESSSHOWBRIEFLY;
        CrestronString CURRENTTRACKID;
        CrestronString CURRENTPLAYLISTID;
        CrestronString CURRENTGENREID;
        CrestronString CURRENTARTISTID;
        CrestronString CURRENTALBUMID;
        /// <summary>
        /// SEARCH_IN and SEARCH_IN_RAW are two separate strings. Both are also distinct from the
        /// StringInput SEARCH_IN__DOLLAR__, which owns analog/serial input index 5.
        /// </summary>
        CrestronString SEARCH_IN;
        CrestronString SEARCH_IN_RAW;
        /// <summary>
        /// The CrestronString arrays from LISTACTIVEGENREID to CBTYPE are unsized. Each must be
        /// allocated, and its elements constructed, before an element's members can be used.
        /// </summary>
        CrestronString [] LISTACTIVEGENREID;
        CrestronString [] GENREID;
        CrestronString [] ARTISTID;
        CrestronString [] ALBUMID;
        CrestronString [] TITLEALBUMID;
        CrestronString [] TRACKID;
        CrestronString [] SEARCHID;
        CrestronString [] NOWPLAYINGID;
        CrestronString [] PLAYLISTID;
        CrestronString [] CBLEVEL;
        CrestronString [] CBID;
        CrestronString [] CBNAME;
        CrestronString [] CBTYPE;
        /// <summary>
        /// ACTIVEPLAYERID is a plain string with no index, distinct from the StringOutput
        /// CURRENTPLAYERID at analog/serial output 10.
        /// </summary>
        CrestronString ACTIVEPLAYERID;
        CrestronString STATUSFIND__DOLLAR__;
        CrestronString NOWPLAYINGFIND__DOLLAR__;
        CrestronString TIMEFIND__DOLLAR__;
        CrestronString FAR_PARSE;
        CrestronString FAR_CMD;
        CrestronString CURRENTPLAYERMODE;
        CrestronString CURRENTTRACKTIME__DOLLAR__;
        CrestronString CURRENTTRACKRATE__DOLLAR__;
        CrestronString CURRENTTRACKDURATION__DOLLAR__;
        /// <summary>
        /// SYNCMASTER and SYNCSLAVES_IN are single strings, while SYNCSLAVES is an array. All three
        /// are separate fields with no signal index.
        /// </summary>
        CrestronString SYNCMASTER;
        CrestronString SYNCSLAVES_IN;
        CrestronString [] SYNCSLAVES;
        CrestronString CURRENTPLAYLISTNAME;
        CrestronString CURRENTTRACKTITLE__DOLLAR__;
        /// <summary>
        /// CURRENTTRACKTITLE__DOLLAR__ and CURRENTTRACKTITLE__DOLLAR___RAW are two distinct fields,
        /// as are CURRENTTRACKURL__DOLLAR__ and CURRENTTRACKURL__DOLLAR___RAW further down. A value
        /// stored in one is not visible through the other.
        /// </summary>
        CrestronString CURRENTTRACKTITLE__DOLLAR___RAW;
        CrestronString CURRENTTRACKGENRE__DOLLAR__;
        CrestronString CURRENTTRACKARTIST__DOLLAR__;
        CrestronString CURRENTTRACKALBUM__DOLLAR__;
        CrestronString CURRENTTRACKCTITLE__DOLLAR__;
        CrestronString CURRENTTRACKRTITLE__DOLLAR__;
        CrestronString CURRENTTRACKREMOTECOVER__DOLLAR__;
        CrestronString CURRENTSONGCOVERURL_PUSH;
        CrestronString COVERURL_BASE_MUSIC;
        CrestronString CURRENTTRACKCOVERID;
        CrestronString CURRENTTRACKURL__DOLLAR__;
        CrestronString CURRENTTRACKURL__DOLLAR___RAW;
        /// <summary>
        /// COVERFLOWURL_BLANK through NOWPLAYINGCOVERURL_BLANK are plain strings, separate from the
        /// StringOutput arrays LISTCOVERURL and NOWPLAYINGCOVERURL.
        /// </summary>
        CrestronString COVERFLOWURL_BLANK;
        CrestronString COVERFLOWURL_MISSING;
        CrestronString LISTCOVERURL_BLANK;
        CrestronString LISTCOVERURL_MISSING;
        CrestronString NOWPLAYINGCOVERURL_BLANK;
        /// <summary>
        /// RESTRICTORGENRES through RESTRICTORFAVORITES give one string per list kind. CB alone has
        /// a second, RESTRICTOR2CB, and the arrays LISTRESTRICTOR and LISTRESTRICTOR2 come as a
        /// pair in the same way.
        /// </summary>
        CrestronString RESTRICTORGENRES;
        CrestronString RESTRICTORARTISTS;
        CrestronString RESTRICTORALBUMS;
        CrestronString RESTRICTORTITLES;
        CrestronString RESTRICTORPLAYLISTS;
        CrestronString RESTRICTORSEARCH;
        CrestronString RESTRICTORFAVORITES;
        CrestronString ACTIVEFAR_ID;
        CrestronString RESTRICTORCB;
        CrestronString RESTRICTOR2CB;
        /// <summary>
        /// The LIST arrays from LISTNAME to LISTHOMECOVERURL are unsized CrestronString arrays and
        /// stay null until allocated.
        /// </summary>
        CrestronString [] LISTNAME;
        CrestronString [] LISTRESTRICTOR;
        CrestronString [] LISTRESTRICTOR2;
        CrestronString [] LISTACTIVEGENRE;
        CrestronString [] LISTHOME;
        CrestronString [] LISTHOMECOVERURL;
        CrestronString ACTIVEGENRE;
        CrestronString ACTIVEARTIST;
        CrestronString ACTIVEALBUM;
        CrestronString ACTIVETITLE;
        CrestronString ACTIVEPLAYLIST;
        CrestronString ACTIVEDYNAMIC;
        CrestronString ACTIVEDYNAMICFILE;
        CrestronString ACTIVEFAVORITESNAME;
        CrestronString ACTIVEFAVORITESID;
        CrestronString FAVORITESTITLE;
        /// <summary>
        /// GENRE through RADIOSTYPE are unsized CrestronString arrays. Each must be allocated
        /// separately before use, since no declaration here gives any of them a length.
        /// </summary>
        CrestronString [] GENRE;
        CrestronString [] ARTIST;
        CrestronString [] ALBUM;
        CrestronString [] TITLE;
        CrestronString [] PLAYLIST;
        CrestronString [] PLAYLISTRAW;
        CrestronString [] DYNAMICNAME;
        CrestronString [] DYNAMICFILE;
        CrestronString [] SEARCH;
        CrestronString [] NOWPLAYINGTITLE;
        CrestronString [] NOWPLAYINGARTIST;
        CrestronString [] NOWPLAYINGALBUM;
        CrestronString [] FAVORITESNAME;
        CrestronString [] FAVORITESID;
        CrestronString [] FAVORITESTYPE;
        CrestronString [] FAVORITESIMAGE;
        CrestronString [] APPSCMD;
        CrestronString [] APPSNAME;
        CrestronString [] APPSICON;
        CrestronString [] APPSTYPE;
        CrestronString [] RADIOSCMD;
        CrestronString [] RADIOSNAME;
        CrestronString [] RADIOSICON;
        CrestronString [] RADIOSTYPE;
        /// <summary>
        /// PLAYERID__DOLLAR__ is a plain string, distinct from the PLAYERID__DOLLAR___DEFAULT
        /// parameter. Reading this field does not read the parameter.
        /// </summary>
        CrestronString PLAYERID__DOLLAR__;
        CrestronString [] PLAYERSNAME;
        CrestronString [] PLAYERSID;
        /// <summary>
        /// PLAYERSID and PLAYERSID_RAW are separate arrays, and both are distinct from the
        /// StringOutput array PLAYERSID__DOLLAR__ that starts at analog/serial output 120.
        /// </summary>
        CrestronString [] PLAYERSID_RAW;
        /// <summary>
        /// NP_TIMERR_Callback and __SPLS_TMPVAR__WAITLABEL_2___Callback hold WaitFunction objects.
        /// Both are null until assigned.
        /// </summary>
        private WaitFunction NP_TIMERR_Callback;
        private WaitFunction __SPLS_TMPVAR__WAITLABEL_2___Callback;
        /// <summary>
        /// _SplusNVRAM is the only SplusNVRAM field here and is null until assigned.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        #endregion

    }
    
}
