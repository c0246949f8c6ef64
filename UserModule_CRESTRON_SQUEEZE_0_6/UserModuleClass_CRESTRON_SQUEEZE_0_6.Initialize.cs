/*
 * Builds the module's entire runtime state in one pass. It allocates the fixed-size working arrays
 * and strings, and creates a TCP client. It creates every digital, analog and serial input and
 * output and every parameter, and adds each one to the matching base-class list under its signal
 * index. It then creates the two wait callbacks and attaches the push, release, change and socket
 * handlers. The NVRAM structure is created first and exposed last. Handlers can only be attached
 * once the objects they reference exist, so the creation blocks must stay ahead of the handler
 * block.
 */
using Crestron.Logos.SplusObjects;

namespace UserModule_CRESTRON_SQUEEZE_0_6 {
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : Crestron.Logos.SplusObjects.SplusObject {
        /// <summary>
        /// Does the setup that a constructor would normally do; the constructor below only forwards
        /// its arguments to the base class. The method works in a fixed order. Storage and I/O
        /// objects are created first, then wait callbacks, then event handlers, and NVRAM is
        /// finalised last. Moving a handler registration above the creation of its input would
        /// dereference a null field. Moving the NVRAM steps would expose the structure before its
        /// attribute list is populated.
        /// </summary>
        public override void LogosSplusInitialize() {
            // The NVRAM object is created at the very start. It is not published to the NVRAM
            // field until after PopulateCustomAttributeList runs at the end of the method. Between
            // those two points it exists only in the private field.
            _SplusNVRAM = new SplusNVRAM(this);
            // The three ushort arrays of six have the same length as the six-element string arrays
            // LISTNAME, LISTRESTRICTOR, LISTRESTRICTOR2, LISTACTIVEGENRE and LISTACTIVEGENREID.
            // Any index from 0 to 5 is therefore valid in all of them at once. Changing one of
            // these sizes without the others would make a shared index overrun the shorter array.
            LISTTYPE = new ushort[ 6 ];
            LISTFIRST = new ushort[ 6 ];
            LISTSEARCHRS = new ushort[ 6 ];
            // The arrays of eleven cover indices 0 to 10. That range includes 1 to 10, which are
            // the indices used by the ten-element InOutArrays below, whose slots are filled as
            // [i+1]. For example, row 10 of LIST$ or NOWPLAYING can share index 10 with
            // TITLETRACKNUM, SEARCHIDTYPE or NOWPLAYINGINDEX without going out of range.
            TITLETRACKNUM = new ushort[ 11 ];
            SEARCHIDTYPE = new ushort[ 11 ];
            NOWPLAYINGINDEX = new ushort[ 11 ];
            // LISTHOMEITEM has 21 slots, so it covers index 20. That is the highest index of the
            // twenty-element HOMEITEM parameter array created near the end of the method. The same
            // length of 21 is used for the LISTHOME and LISTHOMECOVERURL string arrays, so the
            // three can be walked with one index.
            LISTHOMEITEM = new ushort[ 21 ];
            // CBPLAYABLE and CBMIXABLE have the same eleven-slot shape as the CBLEVEL, CBID,
            // CBNAME and CBTYPE string arrays. The FAVORITESISAUDIO and FAVORITESHASITEMS flags
            // match the FAVORITES string arrays in the same way, so one index addresses all
            // related values.
            CBPLAYABLE = new ushort[ 11 ];
            CBMIXABLE = new ushort[ 11 ];
            FAVORITESISAUDIO = new ushort[ 11 ];
            FAVORITESHASITEMS = new ushort[ 11 ];
            // PLAYERSINDEX lines up with PLAYERSNAME, PLAYERSID and PLAYERSID_RAW, which are also
            // eleven long. It also covers indices 1 to 10 of the PLAYERSSELECT, PLAYERSSYNCTOG,
            // PLAYERSSYNCED, PLAYERS$ and PLAYERSID$ arrays.
            PLAYERSINDEX = new ushort[ 11 ];
            // A C# array of reference types starts with every slot null. Each array of
            // CrestronString is therefore followed by a loop that allocates every slot
            // individually. Reading an element before its loop runs would hit a null reference.
            // Each element of this array holds at most 8 ASCII characters.
            LISTACTIVEGENREID = new Crestron.Logos.SplusObjects.CrestronString[6];
            // The loop runs i from 0 to 5 inclusive, so slot 0 is allocated as well as 1 to 5.
            // Every array in this method is filled completely, whichever indices the rest of the
            // module uses.
            for( uint i = 0; i < 6; i++ )
                LISTACTIVEGENREID[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
                
            // GENREID, ARTISTID, ALBUMID, TITLEALBUMID, TRACKID and SEARCHID all use an
            // 8-character capacity. That is the same width as the scalar ACTIVEGENREID to
            // ACTIVEALBUMID and the CURRENTGENREID to CURRENTALBUMID strings. A value copied
            // between an array slot and one of those scalars keeps the same length limit on both
            // sides.
            GENREID = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                GENREID[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
                
            // Same eleven-slot, 8-character shape as GENREID, so artist ids and genre ids can be
            // indexed in parallel row by row.
            ARTISTID = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                ARTISTID[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
                
            // Same eleven-slot, 8-character shape, holding album ids alongside the ALBUM text
            // array of the same length created further down.
            ALBUMID = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                ALBUMID[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
                
            // TITLEALBUMID is another eleven-slot, 8-character array. It sits beside TITLE and
            // TRACKID so that each title row can carry both of its ids at the same index.
            TITLEALBUMID = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                TITLEALBUMID[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
                
            // TRACKID uses 8 characters per slot. The scalar CURRENTTRACKID and the NOWPLAYINGID
            // slots are 32 characters wide, so these are three different width limits.
            TRACKID = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                TRACKID[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
                
            // SEARCHID pairs with SEARCHIDTYPE (ushort, eleven slots) and the SEARCH text array.
            // Together they give each of up to ten search rows an id, a numeric type and a label
            // at the same index.
            SEARCHID = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                SEARCHID[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
                
            // NOWPLAYINGID slots hold up to 32 characters, four times the 8-character ids above.
            // That matches CURRENTTRACKID, so a now-playing row id and the current track id have
            // the same capacity.
            NOWPLAYINGID = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                NOWPLAYINGID[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 32, this );
                
            // PLAYLISTID slots hold up to 16 characters, between the 8 of the browse ids and the
            // 32 of the now-playing ids.
            PLAYLISTID = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                PLAYLISTID[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 16, this );
                
            // CBLEVEL is the only array in this method whose elements hold 256 characters. Every
            // other long text field uses 255.
            CBLEVEL = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                CBLEVEL[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 256, this );
                
            // CBID, CBNAME and CBTYPE each use 64-character slots. Together with CBLEVEL and the
            // two ushort flag arrays, they form six parallel columns that share the index range 0
            // to 10.
            CBID = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                CBID[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
                
            // Same 64-character, eleven-slot shape as CBID.
            CBNAME = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                CBNAME[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
                
            // Same 64-character, eleven-slot shape as CBID and CBNAME.
            CBTYPE = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                CBTYPE[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
                
            // Each SYNCSLAVES slot holds 32 characters, the same width as a PLAYERSID slot and as
            // SYNCMASTER. The scalar SYNCSLAVES_IN holds 512 characters, sixteen times one slot.
            SYNCSLAVES = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                SYNCSLAVES[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 32, this );
                
            // LISTNAME, LISTRESTRICTOR, LISTRESTRICTOR2 and LISTACTIVEGENRE are six-slot,
            // 255-character arrays. Together with the six-slot ushort arrays and
            // LISTACTIVEGENREID, they keep one record per index from 0 to 5.
            LISTNAME = new Crestron.Logos.SplusObjects.CrestronString[6];
            for( uint i = 0; i < 6; i++ )
                LISTNAME[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // Same six-slot, 255-character shape as LISTNAME, so index n of LISTRESTRICTOR belongs
            // with index n of LISTNAME.
            LISTRESTRICTOR = new Crestron.Logos.SplusObjects.CrestronString[6];
            for( uint i = 0; i < 6; i++ )
                LISTRESTRICTOR[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // A second six-slot, 255-character restrictor array in the same parallel set as
            // LISTRESTRICTOR.
            LISTRESTRICTOR2 = new Crestron.Logos.SplusObjects.CrestronString[6];
            for( uint i = 0; i < 6; i++ )
                LISTRESTRICTOR2[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // LISTACTIVEGENRE stores text up to 255 characters per slot. The parallel
            // LISTACTIVEGENREID stores at most 8 per slot.
            LISTACTIVEGENRE = new Crestron.Logos.SplusObjects.CrestronString[6];
            for( uint i = 0; i < 6; i++ )
                LISTACTIVEGENRE[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // LISTHOME has 21 slots of 16 characters each, the same length as LISTHOMEITEM. That
            // covers every index from 1 to 20 of the HOMEITEM parameters.
            LISTHOME = new Crestron.Logos.SplusObjects.CrestronString[21];
            for( uint i = 0; i < 21; i++ )
                LISTHOME[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 16, this );
                
            // LISTHOMECOVERURL matches LISTHOME in length (21) but allows 128 characters per slot,
            // the same capacity as COVERURL_BASE_MUSIC.
            LISTHOMECOVERURL = new Crestron.Logos.SplusObjects.CrestronString[21];
            for( uint i = 0; i < 21; i++ )
                LISTHOMECOVERURL[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 128, this );
                
            // GENRE, ARTIST, ALBUM and TITLE carry 255-character text beside the 8-character id
            // arrays of the same name stem. Both sides have eleven slots, so the text and the id
            // for a row share one index.
            GENRE = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                GENRE[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // Eleven-slot, 255-character text array, parallel to ARTISTID.
            ARTIST = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                ARTIST[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // Eleven-slot, 255-character text array, parallel to ALBUMID.
            ALBUM = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                ALBUM[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // Eleven-slot, 255-character text array, parallel to TRACKID, TITLEALBUMID and
            // TITLETRACKNUM.
            TITLE = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                TITLE[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // PLAYLIST and PLAYLISTRAW have identical shape, eleven slots of 255 characters. A
            // value held in one can therefore be stored at the same index in the other without a
            // length mismatch.
            PLAYLIST = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                PLAYLIST[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // Same eleven-slot, 255-character shape as PLAYLIST.
            PLAYLISTRAW = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                PLAYLISTRAW[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // DYNAMICNAME and DYNAMICFILE are a matched pair of eleven-slot, 255-character arrays,
            // so the name and file for a row share an index.
            DYNAMICNAME = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                DYNAMICNAME[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // Same shape as DYNAMICNAME; the scalar ACTIVEDYNAMICFILE created later holds only 128
            // characters.
            DYNAMICFILE = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                DYNAMICFILE[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // SEARCH holds up to 255 characters per slot, alongside SEARCHID (8 characters) and
            // SEARCHIDTYPE (ushort) at the same index.
            SEARCH = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                SEARCH[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // NOWPLAYINGTITLE, NOWPLAYINGARTIST and NOWPLAYINGALBUM each have eleven 255-character
            // slots. They sit beside NOWPLAYINGID and NOWPLAYINGINDEX and feed the ten-row
            // NOWPLAYING output arrays, whose indices run from 1 to 10.
            NOWPLAYINGTITLE = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                NOWPLAYINGTITLE[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // Same shape as NOWPLAYINGTITLE, one artist string per now-playing row index.
            NOWPLAYINGARTIST = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                NOWPLAYINGARTIST[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // Same shape as NOWPLAYINGTITLE, one album string per now-playing row index.
            NOWPLAYINGALBUM = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                NOWPLAYINGALBUM[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // The FAVORITES arrays are eleven slots each: name, type and image take 255
            // characters, while FAVORITESID takes 64. All share index positions with
            // FAVORITESISAUDIO and FAVORITESHASITEMS.
            FAVORITESNAME = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                FAVORITESNAME[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // FAVORITESID is the only favorites string array limited to 64 characters per slot.
            // The scalar ACTIVEFAVORITESID created later allows 255.
            FAVORITESID = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                FAVORITESID[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
                
            // Same eleven-slot, 255-character shape as FAVORITESNAME.
            FAVORITESTYPE = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                FAVORITESTYPE[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // Same eleven-slot, 255-character shape as FAVORITESNAME.
            FAVORITESIMAGE = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                FAVORITESIMAGE[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // The APPS arrays use 64-character slots for command, name and type, and 255 for the
            // icon. The RADIOS arrays further down repeat exactly this layout, so code written for
            // one set fits the other's capacities.
            APPSCMD = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                APPSCMD[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
                
            // 64-character name slots, same as APPSCMD.
            APPSNAME = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                APPSNAME[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
                
            // The icon slots are the only 255-character members of the APPS set.
            APPSICON = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                APPSICON[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // 64-character type slots, completing the four parallel APPS arrays.
            APPSTYPE = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                APPSTYPE[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
                
            // RADIOSCMD, RADIOSNAME and RADIOSTYPE use 64 characters and RADIOSICON uses 255. This
            // mirrors the APPS arrays slot for slot.
            RADIOSCMD = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                RADIOSCMD[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
                
            // Same 64-character shape as RADIOSCMD.
            RADIOSNAME = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                RADIOSNAME[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
                
            // 255-character icon slots, as in APPSICON.
            RADIOSICON = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                RADIOSICON[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
                
            // 64-character type slots, completing the four parallel RADIOS arrays.
            RADIOSTYPE = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                RADIOSTYPE[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
                
            // PLAYERSNAME allows 128 characters per slot, while PLAYERSID and PLAYERSID_RAW allow
            // 32. The 32 matches ACTIVEPLAYERID, SYNCMASTER and PLAYERID$.
            PLAYERSNAME = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                PLAYERSNAME[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 128, this );
                
            // PLAYERSID and PLAYERSID_RAW have identical shape, eleven slots of 32 characters, so
            // a slot in one maps onto the same slot in the other.
            PLAYERSID = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                PLAYERSID[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 32, this );
                
            // Same eleven-slot, 32-character shape as PLAYERSID.
            PLAYERSID_RAW = new Crestron.Logos.SplusObjects.CrestronString[11];
            for( uint i = 0; i < 11; i++ )
                PLAYERSID_RAW[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 32, this );
                
            // The scalar strings from here to PLAYERID$ are single buffers, not arrays. Each is
            // allocated once with a fixed ASCII capacity. ACTIVEGENREID to ACTIVEPLAYLISTID all
            // hold at most 8 characters.
            ACTIVEGENREID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
            ACTIVEARTISTID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
            ACTIVEALBUMID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
            ACTIVETRACKID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
            ACTIVEPLAYLISTID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
            // SUPPRESSSHOWBRIEFLY holds at most 19 characters. It is a separate string from the
            // SUPPRESSSHOWBRIEFLYPAUSE parameter created later.
            SUPPRESSSHOWBRIEFLY = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 19, this );
            // CURRENTTRACKID is 32 characters wide, like NOWPLAYINGID. CURRENTPLAYLISTID and the
            // CURRENTGENREID, CURRENTARTISTID and CURRENTALBUMID strings are 8 characters wide,
            // like the browse id arrays.
            CURRENTTRACKID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 32, this );
            CURRENTPLAYLISTID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
            CURRENTGENREID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
            CURRENTARTISTID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
            CURRENTALBUMID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
            // SEARCH_IN and SEARCH_IN_RAW are both 64 characters. That is the same maximum as the
            // SEARCH_IN$ string input, so its full contents fit in either buffer.
            SEARCH_IN = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
            SEARCH_IN_RAW = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
            // ACTIVEPLAYERID has the same 32-character capacity as a PLAYERSID slot and as
            // PLAYERID$.
            ACTIVEPLAYERID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 32, this );
            // STATUSFIND$, NOWPLAYINGFIND$ and TIMEFIND$ are three 64-character scalar buffers of
            // identical size.
            STATUSFIND__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
            NOWPLAYINGFIND__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
            TIMEFIND__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
            // FAR_PARSE and FAR_CMD are 32-character buffers; ACTIVEFAR_ID, created further down,
            // allows 64.
            FAR_PARSE = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 32, this );
            FAR_CMD = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 32, this );
            // CURRENTPLAYERMODE is limited to 8 characters.
            CURRENTPLAYERMODE = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 8, this );
            // Track time and duration get 32 characters each, and the rate string gets 16.
            CURRENTTRACKTIME__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 32, this );
            CURRENTTRACKRATE__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 16, this );
            CURRENTTRACKDURATION__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 32, this );
            // SYNCMASTER holds one 32-character value. SYNCSLAVES_IN allows 512 characters, which
            // is the room for sixteen values of that width placed end to end.
            SYNCMASTER = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 32, this );
            SYNCSLAVES_IN = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 512, this );
            // The current-track text buffers from here to CURRENTTRACKRTITLE$ all hold 255
            // characters. CURRENTTRACKTITLE$ and CURRENTTRACKTITLE$_RAW have the same size, so one
            // can be copied into the other whole.
            CURRENTPLAYLISTNAME = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            CURRENTTRACKTITLE__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            CURRENTTRACKTITLE__DOLLAR___RAW = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            CURRENTTRACKGENRE__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            CURRENTTRACKARTIST__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            CURRENTTRACKALBUM__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            CURRENTTRACKCTITLE__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            CURRENTTRACKRTITLE__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            // CURRENTTRACKREMOTECOVER$ allows 512 characters, twice the 255 of the other
            // current-track text fields.
            CURRENTTRACKREMOTECOVER__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 512, this );
            // CURRENTSONGCOVERURL_PUSH holds 255 characters, COVERURL_BASE_MUSIC holds 128 and
            // CURRENTTRACKCOVERID holds 64.
            CURRENTSONGCOVERURL_PUSH = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            COVERURL_BASE_MUSIC = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 128, this );
            CURRENTTRACKCOVERID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
            // CURRENTTRACKURL$ and its _RAW twin are the largest strings in the module at 2048
            // characters each, and they are equal in size.
            CURRENTTRACKURL__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 2048, this );
            CURRENTTRACKURL__DOLLAR___RAW = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 2048, this );
            // The five BLANK and MISSING cover URL strings are each 64 characters wide.
            COVERFLOWURL_BLANK = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
            COVERFLOWURL_MISSING = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
            LISTCOVERURL_BLANK = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
            LISTCOVERURL_MISSING = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
            NOWPLAYINGCOVERURL_BLANK = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
            // The RESTRICTOR scalars for genres, artists, albums, titles, playlists, search and
            // favorites are all 255 characters, the same width as each LISTRESTRICTOR slot.
            RESTRICTORGENRES = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            RESTRICTORARTISTS = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            RESTRICTORALBUMS = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            RESTRICTORTITLES = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            RESTRICTORPLAYLISTS = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            RESTRICTORSEARCH = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            RESTRICTORFAVORITES = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            // ACTIVEFAR_ID holds 64 characters, twice the width of FAR_PARSE and FAR_CMD.
            ACTIVEFAR_ID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 64, this );
            // RESTRICTORCB and RESTRICTOR2CB are 255 characters, matching the LISTRESTRICTOR and
            // LISTRESTRICTOR2 slot widths.
            RESTRICTORCB = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            RESTRICTOR2CB = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            // The ACTIVE name buffers for genre, artist, album, title, playlist, dynamic and
            // dynamic file are all 128 characters. That is narrower than the 255-character slots
            // of the GENRE, ARTIST, ALBUM, TITLE, PLAYLIST, DYNAMICNAME and DYNAMICFILE arrays.
            ACTIVEGENRE = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 128, this );
            ACTIVEARTIST = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 128, this );
            ACTIVEALBUM = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 128, this );
            ACTIVETITLE = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 128, this );
            ACTIVEPLAYLIST = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 128, this );
            ACTIVEDYNAMIC = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 128, this );
            ACTIVEDYNAMICFILE = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 128, this );
            // ACTIVEFAVORITESNAME, ACTIVEFAVORITESID and FAVORITESTITLE each allow 255 characters.
            ACTIVEFAVORITESNAME = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            ACTIVEFAVORITESID = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            FAVORITESTITLE = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 255, this );
            // PLAYERID$ is 32 characters, the same as ACTIVEPLAYERID and PLAYERSID slots; its
            // default comes from the PLAYERID$_DEFAULT string parameter created near the end.
            PLAYERID__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.ASCII, 32, this );
            
            // The TCP client is created with a 16384-byte buffer and this module as owner. Its
            // connect, disconnect and status events are bound only after all inputs, outputs and
            // wait callbacks exist.
            TCPCLIENT = new Crestron.Logos.SplusObjects.SplusTcpClient( 16384, this );
            
            // Each digital input below follows the same two steps. It is constructed with its
            // signal index constant and this module as owner. It is then added to
            // m_DigitalInputList under that same index, which keeps it reachable from the base
            // class's list by signal index.
            TCPIP_CONNECT = new Crestron.Logos.SplusObjects.DigitalInput( TCPIP_CONNECT__DigitalInput__, this );
            m_DigitalInputList.Add( TCPIP_CONNECT__DigitalInput__, TCPIP_CONNECT );
            
            // TCPIP_RECONNECTENABLE, the ONDISCONNECT and ONCONNECT flags and the option inputs
            // down to USECOVERID get no handler from this method. CURRENTSONGTIME_ENABLE is the
            // exception, with a push handler.
            TCPIP_RECONNECTENABLE = new Crestron.Logos.SplusObjects.DigitalInput( TCPIP_RECONNECTENABLE__DigitalInput__, this );
            m_DigitalInputList.Add( TCPIP_RECONNECTENABLE__DigitalInput__, TCPIP_RECONNECTENABLE );
            
            // No handler is attached to this input in this method.
            ONDISCONNECT_PAUSE = new Crestron.Logos.SplusObjects.DigitalInput( ONDISCONNECT_PAUSE__DigitalInput__, this );
            m_DigitalInputList.Add( ONDISCONNECT_PAUSE__DigitalInput__, ONDISCONNECT_PAUSE );
            
            // No handler is attached to this input in this method.
            ONCONNECT_PLAY = new Crestron.Logos.SplusObjects.DigitalInput( ONCONNECT_PLAY__DigitalInput__, this );
            m_DigitalInputList.Add( ONCONNECT_PLAY__DigitalInput__, ONCONNECT_PLAY );
            
            // No handler is attached to this input in this method.
            ONCONNECT_DEFAULTPLAYER = new Crestron.Logos.SplusObjects.DigitalInput( ONCONNECT_DEFAULTPLAYER__DigitalInput__, this );
            m_DigitalInputList.Add( ONCONNECT_DEFAULTPLAYER__DigitalInput__, ONCONNECT_DEFAULTPLAYER );
            
            // No handler is attached to this input in this method.
            DIRECTIN_DEFAULTPLAYERONLY = new Crestron.Logos.SplusObjects.DigitalInput( DIRECTIN_DEFAULTPLAYERONLY__DigitalInput__, this );
            m_DigitalInputList.Add( DIRECTIN_DEFAULTPLAYERONLY__DigitalInput__, DIRECTIN_DEFAULTPLAYERONLY );
            
            // PLAYLIST_SAVE_ENABLE and PLAYLIST_NEVERRESUME are created and registered only; this
            // method binds no push or release code to them.
            PLAYLIST_SAVE_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( PLAYLIST_SAVE_ENABLE__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYLIST_SAVE_ENABLE__DigitalInput__, PLAYLIST_SAVE_ENABLE );
            
            PLAYLIST_NEVERRESUME = new Crestron.Logos.SplusObjects.DigitalInput( PLAYLIST_NEVERRESUME__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYLIST_NEVERRESUME__DigitalInput__, PLAYLIST_NEVERRESUME );
            
            // NOWPLAYINGSEPARATEOUTS_ENABLE and NOWPLAYINGCONSOLIDATEDOUT_ENABLE are registered
            // without handlers here, as are the CURRENTSONG SEPARATEOUT and CONSOLIDATEDOUT
            // enables further down.
            NOWPLAYINGSEPARATEOUTS_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( NOWPLAYINGSEPARATEOUTS_ENABLE__DigitalInput__, this );
            m_DigitalInputList.Add( NOWPLAYINGSEPARATEOUTS_ENABLE__DigitalInput__, NOWPLAYINGSEPARATEOUTS_ENABLE );
            
            NOWPLAYINGCONSOLIDATEDOUT_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( NOWPLAYINGCONSOLIDATEDOUT_ENABLE__DigitalInput__, this );
            m_DigitalInputList.Add( NOWPLAYINGCONSOLIDATEDOUT_ENABLE__DigitalInput__, NOWPLAYINGCONSOLIDATEDOUT_ENABLE );
            
            // No handler is attached to this input in this method.
            BROWSECS_ALWAYSSEARCH = new Crestron.Logos.SplusObjects.DigitalInput( BROWSECS_ALWAYSSEARCH__DigitalInput__, this );
            m_DigitalInputList.Add( BROWSECS_ALWAYSSEARCH__DigitalInput__, BROWSECS_ALWAYSSEARCH );
            
            // This is the only one of the enable-style inputs to get a handler here,
            // CURRENTSONGTIME_ENABLE_OnPush_93. That handler is attached for push only, so
            // releasing the input runs nothing from this method.
            CURRENTSONGTIME_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( CURRENTSONGTIME_ENABLE__DigitalInput__, this );
            m_DigitalInputList.Add( CURRENTSONGTIME_ENABLE__DigitalInput__, CURRENTSONGTIME_ENABLE );
            
            // No handler is attached to this input in this method.
            CURRENTSONGSEPARATEOUT_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( CURRENTSONGSEPARATEOUT_ENABLE__DigitalInput__, this );
            m_DigitalInputList.Add( CURRENTSONGSEPARATEOUT_ENABLE__DigitalInput__, CURRENTSONGSEPARATEOUT_ENABLE );
            
            CURRENTSONGCONSOLIDATEDOUT_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( CURRENTSONGCONSOLIDATEDOUT_ENABLE__DigitalInput__, this );
            m_DigitalInputList.Add( CURRENTSONGCONSOLIDATEDOUT_ENABLE__DigitalInput__, CURRENTSONGCONSOLIDATEDOUT_ENABLE );
            
            // LISTCOVERURL_ENABLE and NOWPLAYINGCOVERURL_ENABLE are registered without handlers in
            // this method.
            LISTCOVERURL_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( LISTCOVERURL_ENABLE__DigitalInput__, this );
            m_DigitalInputList.Add( LISTCOVERURL_ENABLE__DigitalInput__, LISTCOVERURL_ENABLE );
            
            NOWPLAYINGCOVERURL_ENABLE = new Crestron.Logos.SplusObjects.DigitalInput( NOWPLAYINGCOVERURL_ENABLE__DigitalInput__, this );
            m_DigitalInputList.Add( NOWPLAYINGCOVERURL_ENABLE__DigitalInput__, NOWPLAYINGCOVERURL_ENABLE );
            
            // FAVORITEADD_TOEND and USECOVERID are registered without handlers in this method.
            FAVORITEADD_TOEND = new Crestron.Logos.SplusObjects.DigitalInput( FAVORITEADD_TOEND__DigitalInput__, this );
            m_DigitalInputList.Add( FAVORITEADD_TOEND__DigitalInput__, FAVORITEADD_TOEND );
            
            USECOVERID = new Crestron.Logos.SplusObjects.DigitalInput( USECOVERID__DigitalInput__, this );
            m_DigitalInputList.Add( USECOVERID__DigitalInput__, USECOVERID );
            
            // SELECT_DEFAULTPLAYER gets a push handler later; it is separate from
            // ONCONNECT_DEFAULTPLAYER and DIRECTIN_DEFAULTPLAYERONLY, which get none here.
            SELECT_DEFAULTPLAYER = new Crestron.Logos.SplusObjects.DigitalInput( SELECT_DEFAULTPLAYER__DigitalInput__, this );
            m_DigitalInputList.Add( SELECT_DEFAULTPLAYER__DigitalInput__, SELECT_DEFAULTPLAYER );
            
            // The transport inputs from PLAY to PWR_OFF each get exactly one push handler later in
            // the method; none of them has a release handler.
            PLAY = new Crestron.Logos.SplusObjects.DigitalInput( PLAY__DigitalInput__, this );
            m_DigitalInputList.Add( PLAY__DigitalInput__, PLAY );
            
            PAUSE_ON = new Crestron.Logos.SplusObjects.DigitalInput( PAUSE_ON__DigitalInput__, this );
            m_DigitalInputList.Add( PAUSE_ON__DigitalInput__, PAUSE_ON );
            
            PAUSE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( PAUSE_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( PAUSE_OFF__DigitalInput__, PAUSE_OFF );
            
            PAUSE_TOG = new Crestron.Logos.SplusObjects.DigitalInput( PAUSE_TOG__DigitalInput__, this );
            m_DigitalInputList.Add( PAUSE_TOG__DigitalInput__, PAUSE_TOG );
            
            STOP = new Crestron.Logos.SplusObjects.DigitalInput( STOP__DigitalInput__, this );
            m_DigitalInputList.Add( STOP__DigitalInput__, STOP );
            
            NEXT = new Crestron.Logos.SplusObjects.DigitalInput( NEXT__DigitalInput__, this );
            m_DigitalInputList.Add( NEXT__DigitalInput__, NEXT );
            
            PREV = new Crestron.Logos.SplusObjects.DigitalInput( PREV__DigitalInput__, this );
            m_DigitalInputList.Add( PREV__DigitalInput__, PREV );
            
            PWR_ON = new Crestron.Logos.SplusObjects.DigitalInput( PWR_ON__DigitalInput__, this );
            m_DigitalInputList.Add( PWR_ON__DigitalInput__, PWR_ON );
            
            PWR_OFF = new Crestron.Logos.SplusObjects.DigitalInput( PWR_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( PWR_OFF__DigitalInput__, PWR_OFF );
            
            // VOLUMEUP and VOLUMEDN get push handlers. The analog VOLUMEBAR input created further
            // down gets its own change handler.
            VOLUMEUP = new Crestron.Logos.SplusObjects.DigitalInput( VOLUMEUP__DigitalInput__, this );
            m_DigitalInputList.Add( VOLUMEUP__DigitalInput__, VOLUMEUP );
            
            VOLUMEDN = new Crestron.Logos.SplusObjects.DigitalInput( VOLUMEDN__DigitalInput__, this );
            m_DigitalInputList.Add( VOLUMEDN__DigitalInput__, VOLUMEDN );
            
            // Every BUTTON input from BUTTONUP to BUTTONSLEEP gets exactly one push handler later,
            // numbered 49 to 69.
            BUTTONUP = new Crestron.Logos.SplusObjects.DigitalInput( BUTTONUP__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTONUP__DigitalInput__, BUTTONUP );
            
            BUTTONDN = new Crestron.Logos.SplusObjects.DigitalInput( BUTTONDN__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTONDN__DigitalInput__, BUTTONDN );
            
            BUTTONLT = new Crestron.Logos.SplusObjects.DigitalInput( BUTTONLT__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTONLT__DigitalInput__, BUTTONLT );
            
            BUTTONRT = new Crestron.Logos.SplusObjects.DigitalInput( BUTTONRT__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTONRT__DigitalInput__, BUTTONRT );
            
            BUTTON0 = new Crestron.Logos.SplusObjects.DigitalInput( BUTTON0__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTON0__DigitalInput__, BUTTON0 );
            
            BUTTON1 = new Crestron.Logos.SplusObjects.DigitalInput( BUTTON1__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTON1__DigitalInput__, BUTTON1 );
            
            BUTTON2 = new Crestron.Logos.SplusObjects.DigitalInput( BUTTON2__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTON2__DigitalInput__, BUTTON2 );
            
            BUTTON3 = new Crestron.Logos.SplusObjects.DigitalInput( BUTTON3__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTON3__DigitalInput__, BUTTON3 );
            
            BUTTON4 = new Crestron.Logos.SplusObjects.DigitalInput( BUTTON4__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTON4__DigitalInput__, BUTTON4 );
            
            BUTTON5 = new Crestron.Logos.SplusObjects.DigitalInput( BUTTON5__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTON5__DigitalInput__, BUTTON5 );
            
            BUTTON6 = new Crestron.Logos.SplusObjects.DigitalInput( BUTTON6__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTON6__DigitalInput__, BUTTON6 );
            
            BUTTON7 = new Crestron.Logos.SplusObjects.DigitalInput( BUTTON7__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTON7__DigitalInput__, BUTTON7 );
            
            BUTTON8 = new Crestron.Logos.SplusObjects.DigitalInput( BUTTON8__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTON8__DigitalInput__, BUTTON8 );
            
            BUTTON9 = new Crestron.Logos.SplusObjects.DigitalInput( BUTTON9__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTON9__DigitalInput__, BUTTON9 );
            
            BUTTONSEARCH = new Crestron.Logos.SplusObjects.DigitalInput( BUTTONSEARCH__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTONSEARCH__DigitalInput__, BUTTONSEARCH );
            
            BUTTONNP = new Crestron.Logos.SplusObjects.DigitalInput( BUTTONNP__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTONNP__DigitalInput__, BUTTONNP );
            
            BUTTONSIZE = new Crestron.Logos.SplusObjects.DigitalInput( BUTTONSIZE__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTONSIZE__DigitalInput__, BUTTONSIZE );
            
            BUTTONBRIGHTNESS = new Crestron.Logos.SplusObjects.DigitalInput( BUTTONBRIGHTNESS__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTONBRIGHTNESS__DigitalInput__, BUTTONBRIGHTNESS );
            
            BUTTONSHUFFLE = new Crestron.Logos.SplusObjects.DigitalInput( BUTTONSHUFFLE__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTONSHUFFLE__DigitalInput__, BUTTONSHUFFLE );
            
            BUTTONREPEAT = new Crestron.Logos.SplusObjects.DigitalInput( BUTTONREPEAT__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTONREPEAT__DigitalInput__, BUTTONREPEAT );
            
            BUTTONSLEEP = new Crestron.Logos.SplusObjects.DigitalInput( BUTTONSLEEP__DigitalInput__, this );
            m_DigitalInputList.Add( BUTTONSLEEP__DigitalInput__, BUTTONSLEEP );
            
            // REPEAT_OFF, REPEAT_TRACK, REPEAT_ALL and the three SHUFFLE inputs are separate push
            // inputs, one per mode. Each has a matching _FB digital output among the outputs
            // below.
            REPEAT_OFF = new Crestron.Logos.SplusObjects.DigitalInput( REPEAT_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( REPEAT_OFF__DigitalInput__, REPEAT_OFF );
            
            REPEAT_TRACK = new Crestron.Logos.SplusObjects.DigitalInput( REPEAT_TRACK__DigitalInput__, this );
            m_DigitalInputList.Add( REPEAT_TRACK__DigitalInput__, REPEAT_TRACK );
            
            REPEAT_ALL = new Crestron.Logos.SplusObjects.DigitalInput( REPEAT_ALL__DigitalInput__, this );
            m_DigitalInputList.Add( REPEAT_ALL__DigitalInput__, REPEAT_ALL );
            
            SHUFFLE_OFF = new Crestron.Logos.SplusObjects.DigitalInput( SHUFFLE_OFF__DigitalInput__, this );
            m_DigitalInputList.Add( SHUFFLE_OFF__DigitalInput__, SHUFFLE_OFF );
            
            SHUFFLE_TRACK = new Crestron.Logos.SplusObjects.DigitalInput( SHUFFLE_TRACK__DigitalInput__, this );
            m_DigitalInputList.Add( SHUFFLE_TRACK__DigitalInput__, SHUFFLE_TRACK );
            
            SHUFFLE_ALBUM = new Crestron.Logos.SplusObjects.DigitalInput( SHUFFLE_ALBUM__DigitalInput__, this );
            m_DigitalInputList.Add( SHUFFLE_ALBUM__DigitalInput__, SHUFFLE_ALBUM );
            
            // PLAYLIST_CLEAR and CURRENTSONG_ADDFAVORITE get push handlers 81 and 82.
            // CURRENTSONG_ADDFAVORITE sits beside the FAVORITEADD_SUCCESS output.
            PLAYLIST_CLEAR = new Crestron.Logos.SplusObjects.DigitalInput( PLAYLIST_CLEAR__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYLIST_CLEAR__DigitalInput__, PLAYLIST_CLEAR );
            
            CURRENTSONG_ADDFAVORITE = new Crestron.Logos.SplusObjects.DigitalInput( CURRENTSONG_ADDFAVORITE__DigitalInput__, this );
            m_DigitalInputList.Add( CURRENTSONG_ADDFAVORITE__DigitalInput__, CURRENTSONG_ADDFAVORITE );
            
            // All sixteen JUMP inputs get a push handler. The handlers are numbered in a different
            // order from the order these inputs are created: JUMP_FAVORITES is created second but
            // bound as handler 15.
            JUMP_HOME = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_HOME__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_HOME__DigitalInput__, JUMP_HOME );
            
            JUMP_FAVORITES = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_FAVORITES__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_FAVORITES__DigitalInput__, JUMP_FAVORITES );
            
            JUMP_GENRES = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_GENRES__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_GENRES__DigitalInput__, JUMP_GENRES );
            
            JUMP_ARTISTS = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_ARTISTS__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_ARTISTS__DigitalInput__, JUMP_ARTISTS );
            
            JUMP_ALBUMS = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_ALBUMS__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_ALBUMS__DigitalInput__, JUMP_ALBUMS );
            
            JUMP_TRACKS = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_TRACKS__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_TRACKS__DigitalInput__, JUMP_TRACKS );
            
            JUMP_PLAYLISTS = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_PLAYLISTS__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_PLAYLISTS__DigitalInput__, JUMP_PLAYLISTS );
            
            JUMP_DYNAMIC = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_DYNAMIC__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_DYNAMIC__DigitalInput__, JUMP_DYNAMIC );
            
            JUMP_PANDORA = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_PANDORA__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_PANDORA__DigitalInput__, JUMP_PANDORA );
            
            JUMP_RHAPSODY = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_RHAPSODY__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_RHAPSODY__DigitalInput__, JUMP_RHAPSODY );
            
            JUMP_SLACKER = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_SLACKER__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_SLACKER__DigitalInput__, JUMP_SLACKER );
            
            JUMP_NAPSTER = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_NAPSTER__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_NAPSTER__DigitalInput__, JUMP_NAPSTER );
            
            JUMP_LASTFM = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_LASTFM__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_LASTFM__DigitalInput__, JUMP_LASTFM );
            
            JUMP_SIRIUS = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_SIRIUS__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_SIRIUS__DigitalInput__, JUMP_SIRIUS );
            
            JUMP_SOUNDS = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_SOUNDS__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_SOUNDS__DigitalInput__, JUMP_SOUNDS );
            
            JUMP_PODCASTS = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_PODCASTS__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_PODCASTS__DigitalInput__, JUMP_PODCASTS );
            
            JUMP_RADIOS = new Crestron.Logos.SplusObjects.DigitalInput( JUMP_RADIOS__DigitalInput__, this );
            m_DigitalInputList.Add( JUMP_RADIOS__DigitalInput__, JUMP_RADIOS );
            
            // The four BROWSECURRENT inputs get push handlers 88 to 91.
            BROWSECURRENTGENRE = new Crestron.Logos.SplusObjects.DigitalInput( BROWSECURRENTGENRE__DigitalInput__, this );
            m_DigitalInputList.Add( BROWSECURRENTGENRE__DigitalInput__, BROWSECURRENTGENRE );
            
            BROWSECURRENTARTIST = new Crestron.Logos.SplusObjects.DigitalInput( BROWSECURRENTARTIST__DigitalInput__, this );
            m_DigitalInputList.Add( BROWSECURRENTARTIST__DigitalInput__, BROWSECURRENTARTIST );
            
            BROWSECURRENTALBUM = new Crestron.Logos.SplusObjects.DigitalInput( BROWSECURRENTALBUM__DigitalInput__, this );
            m_DigitalInputList.Add( BROWSECURRENTALBUM__DigitalInput__, BROWSECURRENTALBUM );
            
            BROWSECURRENTSONG = new Crestron.Logos.SplusObjects.DigitalInput( BROWSECURRENTSONG__DigitalInput__, this );
            m_DigitalInputList.Add( BROWSECURRENTSONG__DigitalInput__, BROWSECURRENTSONG );
            
            // SEARCH_SUBMIT gets a push handler. The SEARCH_IN$ serial input has its own change
            // handler bound just before it.
            SEARCH_SUBMIT = new Crestron.Logos.SplusObjects.DigitalInput( SEARCH_SUBMIT__DigitalInput__, this );
            m_DigitalInputList.Add( SEARCH_SUBMIT__DigitalInput__, SEARCH_SUBMIT );
            
            // RATE_UP and RATE_DN each get a push handler, numbered 92 and 94. The
            // CURRENTSONGTIME_ENABLE binding is numbered 93 and sits between them.
            RATE_UP = new Crestron.Logos.SplusObjects.DigitalInput( RATE_UP__DigitalInput__, this );
            m_DigitalInputList.Add( RATE_UP__DigitalInput__, RATE_UP );
            
            RATE_DN = new Crestron.Logos.SplusObjects.DigitalInput( RATE_DN__DigitalInput__, this );
            m_DigitalInputList.Add( RATE_DN__DigitalInput__, RATE_DN );
            
            // COVERFLOW is one of only two inputs bound for both push and release; TCPIP_CONNECT
            // is the other.
            COVERFLOW = new Crestron.Logos.SplusObjects.DigitalInput( COVERFLOW__DigitalInput__, this );
            m_DigitalInputList.Add( COVERFLOW__DigitalInput__, COVERFLOW );
            
            // LIST, NOWPLAYING and PLAYERS each have a page-up and page-down input, and NOWPLAYING
            // and PLAYERS also have a refresh input. A fourth input, LIST_BACK, exists only for
            // the list.
            LIST_PGUP = new Crestron.Logos.SplusObjects.DigitalInput( LIST_PGUP__DigitalInput__, this );
            m_DigitalInputList.Add( LIST_PGUP__DigitalInput__, LIST_PGUP );
            
            LIST_PGDN = new Crestron.Logos.SplusObjects.DigitalInput( LIST_PGDN__DigitalInput__, this );
            m_DigitalInputList.Add( LIST_PGDN__DigitalInput__, LIST_PGDN );
            
            LIST_BACK = new Crestron.Logos.SplusObjects.DigitalInput( LIST_BACK__DigitalInput__, this );
            m_DigitalInputList.Add( LIST_BACK__DigitalInput__, LIST_BACK );
            
            NOWPLAYING_REFRESH = new Crestron.Logos.SplusObjects.DigitalInput( NOWPLAYING_REFRESH__DigitalInput__, this );
            m_DigitalInputList.Add( NOWPLAYING_REFRESH__DigitalInput__, NOWPLAYING_REFRESH );
            
            NOWPLAYING_PGUP = new Crestron.Logos.SplusObjects.DigitalInput( NOWPLAYING_PGUP__DigitalInput__, this );
            m_DigitalInputList.Add( NOWPLAYING_PGUP__DigitalInput__, NOWPLAYING_PGUP );
            
            NOWPLAYING_PGDN = new Crestron.Logos.SplusObjects.DigitalInput( NOWPLAYING_PGDN__DigitalInput__, this );
            m_DigitalInputList.Add( NOWPLAYING_PGDN__DigitalInput__, NOWPLAYING_PGDN );
            
            PLAYERS_REFRESH = new Crestron.Logos.SplusObjects.DigitalInput( PLAYERS_REFRESH__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYERS_REFRESH__DigitalInput__, PLAYERS_REFRESH );
            
            PLAYERS_PGUP = new Crestron.Logos.SplusObjects.DigitalInput( PLAYERS_PGUP__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYERS_PGUP__DigitalInput__, PLAYERS_PGUP );
            
            PLAYERS_PGDN = new Crestron.Logos.SplusObjects.DigitalInput( PLAYERS_PGDN__DigitalInput__, this );
            m_DigitalInputList.Add( PLAYERS_PGDN__DigitalInput__, PLAYERS_PGDN );
            
            // InOutArrays are 1-based, so the loop's i from 0 to 9 fills slots i+1, giving slots 1
            // to 10. Each element gets signal index base + i and also receives the base index
            // itself. For example, NOWPLAYINGPLAY[3] is built with NOWPLAYINGPLAY__DigitalInput__
            // + 2 and registered under that same number.
            NOWPLAYINGPLAY = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NOWPLAYINGPLAY[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( NOWPLAYINGPLAY__DigitalInput__ + i, NOWPLAYINGPLAY__DigitalInput__, this );
                m_DigitalInputList.Add( NOWPLAYINGPLAY__DigitalInput__ + i, NOWPLAYINGPLAY[i+1] );
            }
            
            // Same pattern as NOWPLAYINGPLAY, ten elements starting at
            // NOWPLAYINGREMOVE__DigitalInput__. Slot k maps to base + k - 1.
            NOWPLAYINGREMOVE = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NOWPLAYINGREMOVE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( NOWPLAYINGREMOVE__DigitalInput__ + i, NOWPLAYINGREMOVE__DigitalInput__, this );
                m_DigitalInputList.Add( NOWPLAYINGREMOVE__DigitalInput__ + i, NOWPLAYINGREMOVE[i+1] );
            }
            
            // Same ten-element pattern starting at NOWPLAYINGMOVEUP__DigitalInput__.
            NOWPLAYINGMOVEUP = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NOWPLAYINGMOVEUP[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( NOWPLAYINGMOVEUP__DigitalInput__ + i, NOWPLAYINGMOVEUP__DigitalInput__, this );
                m_DigitalInputList.Add( NOWPLAYINGMOVEUP__DigitalInput__ + i, NOWPLAYINGMOVEUP[i+1] );
            }
            
            // Same ten-element pattern starting at NOWPLAYINGMOVEDOWN__DigitalInput__. Together
            // with the three arrays above, this gives four actions per now-playing row.
            NOWPLAYINGMOVEDOWN = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NOWPLAYINGMOVEDOWN[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( NOWPLAYINGMOVEDOWN__DigitalInput__ + i, NOWPLAYINGMOVEDOWN__DigitalInput__, this );
                m_DigitalInputList.Add( NOWPLAYINGMOVEDOWN__DigitalInput__ + i, NOWPLAYINGMOVEDOWN[i+1] );
            }
            
            // LISTSELECT, LISTPLAY, LISTADD and LISTINSERT give four actions for each of the ten
            // list rows, and each uses the base-plus-offset signal numbering.
            LISTSELECT = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LISTSELECT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LISTSELECT__DigitalInput__ + i, LISTSELECT__DigitalInput__, this );
                m_DigitalInputList.Add( LISTSELECT__DigitalInput__ + i, LISTSELECT[i+1] );
            }
            
            LISTPLAY = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LISTPLAY[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LISTPLAY__DigitalInput__ + i, LISTPLAY__DigitalInput__, this );
                m_DigitalInputList.Add( LISTPLAY__DigitalInput__ + i, LISTPLAY[i+1] );
            }
            
            LISTADD = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LISTADD[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LISTADD__DigitalInput__ + i, LISTADD__DigitalInput__, this );
                m_DigitalInputList.Add( LISTADD__DigitalInput__ + i, LISTADD[i+1] );
            }
            
            LISTINSERT = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LISTINSERT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( LISTINSERT__DigitalInput__ + i, LISTINSERT__DigitalInput__, this );
                m_DigitalInputList.Add( LISTINSERT__DigitalInput__ + i, LISTINSERT[i+1] );
            }
            
            // PLAYERSSELECT and PLAYERSSYNCTOG give two actions for each of the ten player rows.
            // Their slot k lines up with slot k of PLAYERSSYNCED and PLAYERS$.
            PLAYERSSELECT = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                PLAYERSSELECT[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( PLAYERSSELECT__DigitalInput__ + i, PLAYERSSELECT__DigitalInput__, this );
                m_DigitalInputList.Add( PLAYERSSELECT__DigitalInput__ + i, PLAYERSSELECT[i+1] );
            }
            
            PLAYERSSYNCTOG = new InOutArray<DigitalInput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                PLAYERSSYNCTOG[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( PLAYERSSYNCTOG__DigitalInput__ + i, PLAYERSSYNCTOG__DigitalInput__, this );
                m_DigitalInputList.Add( PLAYERSSYNCTOG__DigitalInput__ + i, PLAYERSSYNCTOG[i+1] );
            }
            
            // Digital outputs are created with their signal index and registered in
            // m_DigitalOutputList under that index; no handlers are ever attached to outputs.
            TCPIP_CONNECTED = new Crestron.Logos.SplusObjects.DigitalOutput( TCPIP_CONNECTED__DigitalOutput__, this );
            m_DigitalOutputList.Add( TCPIP_CONNECTED__DigitalOutput__, TCPIP_CONNECTED );
            
            SEARCH_KEYBOARDPOPUP = new Crestron.Logos.SplusObjects.DigitalOutput( SEARCH_KEYBOARDPOPUP__DigitalOutput__, this );
            m_DigitalOutputList.Add( SEARCH_KEYBOARDPOPUP__DigitalOutput__, SEARCH_KEYBOARDPOPUP );
            
            SEARCH_REQUIRESSUBMIT = new Crestron.Logos.SplusObjects.DigitalOutput( SEARCH_REQUIRESSUBMIT__DigitalOutput__, this );
            m_DigitalOutputList.Add( SEARCH_REQUIRESSUBMIT__DigitalOutput__, SEARCH_REQUIRESSUBMIT );
            
            FAVORITEADD_SUCCESS = new Crestron.Logos.SplusObjects.DigitalOutput( FAVORITEADD_SUCCESS__DigitalOutput__, this );
            m_DigitalOutputList.Add( FAVORITEADD_SUCCESS__DigitalOutput__, FAVORITEADD_SUCCESS );
            
            CURRENTPLAYERPOWER = new Crestron.Logos.SplusObjects.DigitalOutput( CURRENTPLAYERPOWER__DigitalOutput__, this );
            m_DigitalOutputList.Add( CURRENTPLAYERPOWER__DigitalOutput__, CURRENTPLAYERPOWER );
            
            CURRENTPLAYERCONNECTED = new Crestron.Logos.SplusObjects.DigitalOutput( CURRENTPLAYERCONNECTED__DigitalOutput__, this );
            m_DigitalOutputList.Add( CURRENTPLAYERCONNECTED__DigitalOutput__, CURRENTPLAYERCONNECTED );
            
            CURRENTPLAYERMASTER = new Crestron.Logos.SplusObjects.DigitalOutput( CURRENTPLAYERMASTER__DigitalOutput__, this );
            m_DigitalOutputList.Add( CURRENTPLAYERMASTER__DigitalOutput__, CURRENTPLAYERMASTER );
            
            CURRENTPLAYERSLAVE = new Crestron.Logos.SplusObjects.DigitalOutput( CURRENTPLAYERSLAVE__DigitalOutput__, this );
            m_DigitalOutputList.Add( CURRENTPLAYERSLAVE__DigitalOutput__, CURRENTPLAYERSLAVE );
            
            // MODE_PLAY_FB, MODE_PAUSE_FB and MODE_STOP_FB are three separate feedback outputs.
            MODE_PLAY_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MODE_PLAY_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( MODE_PLAY_FB__DigitalOutput__, MODE_PLAY_FB );
            
            MODE_PAUSE_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MODE_PAUSE_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( MODE_PAUSE_FB__DigitalOutput__, MODE_PAUSE_FB );
            
            MODE_STOP_FB = new Crestron.Logos.SplusObjects.DigitalOutput( MODE_STOP_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( MODE_STOP_FB__DigitalOutput__, MODE_STOP_FB );
            
            // There is one feedback output per repeat and shuffle mode, mirroring the six REPEAT
            // and SHUFFLE inputs.
            REPEAT_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REPEAT_OFF_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( REPEAT_OFF_FB__DigitalOutput__, REPEAT_OFF_FB );
            
            REPEAT_TRACK_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REPEAT_TRACK_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( REPEAT_TRACK_FB__DigitalOutput__, REPEAT_TRACK_FB );
            
            REPEAT_ALL_FB = new Crestron.Logos.SplusObjects.DigitalOutput( REPEAT_ALL_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( REPEAT_ALL_FB__DigitalOutput__, REPEAT_ALL_FB );
            
            SHUFFLE_OFF_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SHUFFLE_OFF_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SHUFFLE_OFF_FB__DigitalOutput__, SHUFFLE_OFF_FB );
            
            SHUFFLE_TRACK_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SHUFFLE_TRACK_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SHUFFLE_TRACK_FB__DigitalOutput__, SHUFFLE_TRACK_FB );
            
            SHUFFLE_ALBUM_FB = new Crestron.Logos.SplusObjects.DigitalOutput( SHUFFLE_ALBUM_FB__DigitalOutput__, this );
            m_DigitalOutputList.Add( SHUFFLE_ALBUM_FB__DigitalOutput__, SHUFFLE_ALBUM_FB );
            
            // SHOWBRIEFLY is a digital output. SHOWBRIEFLY$ is a separate string output registered
            // later.
            SHOWBRIEFLY = new Crestron.Logos.SplusObjects.DigitalOutput( SHOWBRIEFLY__DigitalOutput__, this );
            m_DigitalOutputList.Add( SHOWBRIEFLY__DigitalOutput__, SHOWBRIEFLY );
            
            CURRENTSONGISREMOTE = new Crestron.Logos.SplusObjects.DigitalOutput( CURRENTSONGISREMOTE__DigitalOutput__, this );
            m_DigitalOutputList.Add( CURRENTSONGISREMOTE__DigitalOutput__, CURRENTSONGISREMOTE );
            
            CURRENTSONGRATEABLE = new Crestron.Logos.SplusObjects.DigitalOutput( CURRENTSONGRATEABLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( CURRENTSONGRATEABLE__DigitalOutput__, CURRENTSONGRATEABLE );
            
            NOWPLAYINGPAGEFLIP = new Crestron.Logos.SplusObjects.DigitalOutput( NOWPLAYINGPAGEFLIP__DigitalOutput__, this );
            m_DigitalOutputList.Add( NOWPLAYINGPAGEFLIP__DigitalOutput__, NOWPLAYINGPAGEFLIP );
            
            // Output array elements are built with only their own signal index, unlike input
            // arrays, which also receive the base index. NOWPLAYINGCURRENTSONG[k] uses
            // NOWPLAYINGCURRENTSONG__DigitalOutput__ + k - 1.
            NOWPLAYINGCURRENTSONG = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NOWPLAYINGCURRENTSONG[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( NOWPLAYINGCURRENTSONG__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( NOWPLAYINGCURRENTSONG__DigitalOutput__ + i, NOWPLAYINGCURRENTSONG[i+1] );
            }
            
            // LISTPLAYABLE has ten 1-based slots, one per list row, matching LISTSELECT and LIST$.
            LISTPLAYABLE = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LISTPLAYABLE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( LISTPLAYABLE__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( LISTPLAYABLE__DigitalOutput__ + i, LISTPLAYABLE[i+1] );
            }
            
            // PLAYERSSYNCED has ten 1-based slots, one per player row, matching PLAYERSSYNCTOG.
            PLAYERSSYNCED = new InOutArray<DigitalOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                PLAYERSSYNCED[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( PLAYERSSYNCED__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( PLAYERSSYNCED__DigitalOutput__ + i, PLAYERSSYNCED[i+1] );
            }
            
            // Analog inputs are registered in m_AnalogInputList. Only VOLUMEBAR,
            // CURRENTSONGTRACKSTATSET, the three INPAGE inputs, INTIMEBAR and NUMBEROFLIST get
            // change handlers here.
            VOLUMEBAR = new Crestron.Logos.SplusObjects.AnalogInput( VOLUMEBAR__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOLUMEBAR__AnalogSerialInput__, VOLUMEBAR );
            
            CURRENTSONGTRACKSTATSET = new Crestron.Logos.SplusObjects.AnalogInput( CURRENTSONGTRACKSTATSET__AnalogSerialInput__, this );
            m_AnalogInputList.Add( CURRENTSONGTRACKSTATSET__AnalogSerialInput__, CURRENTSONGTRACKSTATSET );
            
            // TRACKSTATINCREMENT gets no change handler in this method.
            TRACKSTATINCREMENT = new Crestron.Logos.SplusObjects.AnalogInput( TRACKSTATINCREMENT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( TRACKSTATINCREMENT__AnalogSerialInput__, TRACKSTATINCREMENT );
            
            // INPAGELIST, INPAGENOWPLAYING and INPAGEPLAYERS each get an analog change handler,
            // numbered 21 to 23.
            INPAGELIST = new Crestron.Logos.SplusObjects.AnalogInput( INPAGELIST__AnalogSerialInput__, this );
            m_AnalogInputList.Add( INPAGELIST__AnalogSerialInput__, INPAGELIST );
            
            INPAGENOWPLAYING = new Crestron.Logos.SplusObjects.AnalogInput( INPAGENOWPLAYING__AnalogSerialInput__, this );
            m_AnalogInputList.Add( INPAGENOWPLAYING__AnalogSerialInput__, INPAGENOWPLAYING );
            
            INPAGEPLAYERS = new Crestron.Logos.SplusObjects.AnalogInput( INPAGEPLAYERS__AnalogSerialInput__, this );
            m_AnalogInputList.Add( INPAGEPLAYERS__AnalogSerialInput__, INPAGEPLAYERS );
            
            INTIMEBAR = new Crestron.Logos.SplusObjects.AnalogInput( INTIMEBAR__AnalogSerialInput__, this );
            m_AnalogInputList.Add( INTIMEBAR__AnalogSerialInput__, INTIMEBAR );
            
            // NOWPLAYINGSHOWPREV gets no change handler in this method.
            NOWPLAYINGSHOWPREV = new Crestron.Logos.SplusObjects.AnalogInput( NOWPLAYINGSHOWPREV__AnalogSerialInput__, this );
            m_AnalogInputList.Add( NOWPLAYINGSHOWPREV__AnalogSerialInput__, NOWPLAYINGSHOWPREV );
            
            // Of the four NUMBEROF inputs, only NUMBEROFLIST gets a change handler.
            // NUMBEROFCOVERFLOW, NUMBEROFNOWPLAYING and NUMBEROFPLAYERS are registered without
            // one.
            NUMBEROFLIST = new Crestron.Logos.SplusObjects.AnalogInput( NUMBEROFLIST__AnalogSerialInput__, this );
            m_AnalogInputList.Add( NUMBEROFLIST__AnalogSerialInput__, NUMBEROFLIST );
            
            NUMBEROFCOVERFLOW = new Crestron.Logos.SplusObjects.AnalogInput( NUMBEROFCOVERFLOW__AnalogSerialInput__, this );
            m_AnalogInputList.Add( NUMBEROFCOVERFLOW__AnalogSerialInput__, NUMBEROFCOVERFLOW );
            
            NUMBEROFNOWPLAYING = new Crestron.Logos.SplusObjects.AnalogInput( NUMBEROFNOWPLAYING__AnalogSerialInput__, this );
            m_AnalogInputList.Add( NUMBEROFNOWPLAYING__AnalogSerialInput__, NUMBEROFNOWPLAYING );
            
            NUMBEROFPLAYERS = new Crestron.Logos.SplusObjects.AnalogInput( NUMBEROFPLAYERS__AnalogSerialInput__, this );
            m_AnalogInputList.Add( NUMBEROFPLAYERS__AnalogSerialInput__, NUMBEROFPLAYERS );
            
            // Analog outputs are registered in m_AnalogOutputList under their signal index;
            // TCPIP_STATUS is the first.
            TCPIP_STATUS = new Crestron.Logos.SplusObjects.AnalogOutput( TCPIP_STATUS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( TCPIP_STATUS__AnalogSerialOutput__, TCPIP_STATUS );
            
            // OUTLISTCOUNT and OUTLISTBAR form a count-and-bar pair, as do the NOWPLAYING and
            // PLAYERS pairs that follow, one pair per paged list.
            OUTLISTCOUNT = new Crestron.Logos.SplusObjects.AnalogOutput( OUTLISTCOUNT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( OUTLISTCOUNT__AnalogSerialOutput__, OUTLISTCOUNT );
            
            OUTLISTBAR = new Crestron.Logos.SplusObjects.AnalogOutput( OUTLISTBAR__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( OUTLISTBAR__AnalogSerialOutput__, OUTLISTBAR );
            
            OUTNOWPLAYINGCOUNT = new Crestron.Logos.SplusObjects.AnalogOutput( OUTNOWPLAYINGCOUNT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( OUTNOWPLAYINGCOUNT__AnalogSerialOutput__, OUTNOWPLAYINGCOUNT );
            
            OUTNOWPLAYINGBAR = new Crestron.Logos.SplusObjects.AnalogOutput( OUTNOWPLAYINGBAR__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( OUTNOWPLAYINGBAR__AnalogSerialOutput__, OUTNOWPLAYINGBAR );
            
            OUTPLAYERSCOUNT = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPLAYERSCOUNT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( OUTPLAYERSCOUNT__AnalogSerialOutput__, OUTPLAYERSCOUNT );
            
            OUTPLAYERSBAR = new Crestron.Logos.SplusObjects.AnalogOutput( OUTPLAYERSBAR__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( OUTPLAYERSBAR__AnalogSerialOutput__, OUTPLAYERSBAR );
            
            // OUTTIMEBAR is the output counterpart of the INTIMEBAR input, which has its own
            // change handler.
            OUTTIMEBAR = new Crestron.Logos.SplusObjects.AnalogOutput( OUTTIMEBAR__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( OUTTIMEBAR__AnalogSerialOutput__, OUTTIMEBAR );
            
            // CURRENTPLAYERVOLUMEBAR is an analog output. CURRENTPLAYERVOLUME, created later, is a
            // string output.
            CURRENTPLAYERVOLUMEBAR = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENTPLAYERVOLUMEBAR__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENTPLAYERVOLUMEBAR__AnalogSerialOutput__, CURRENTPLAYERVOLUMEBAR );
            
            // CURRENTSONGTRACKSTAT is analog, while CURRENTSONGTRACKSTAT$ is a string output.
            // CURRENTSONGTRACKSTATSET is the analog input with its own change handler.
            CURRENTSONGTRACKSTAT = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENTSONGTRACKSTAT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENTSONGTRACKSTAT__AnalogSerialOutput__, CURRENTSONGTRACKSTAT );
            
            CURRENTSONGTYPE = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENTSONGTYPE__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( CURRENTSONGTYPE__AnalogSerialOutput__, CURRENTSONGTYPE );
            
            // String inputs take a maximum length at construction. PLAYLISTPLAY$ and
            // PLAYLISTRESUME$ accept 255 characters, and each has a serial change handler.
            PLAYLISTPLAY__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( PLAYLISTPLAY__DOLLAR____AnalogSerialInput__, 255, this );
            m_StringInputList.Add( PLAYLISTPLAY__DOLLAR____AnalogSerialInput__, PLAYLISTPLAY__DOLLAR__ );
            
            PLAYLISTRESUME__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( PLAYLISTRESUME__DOLLAR____AnalogSerialInput__, 255, this );
            m_StringInputList.Add( PLAYLISTRESUME__DOLLAR____AnalogSerialInput__, PLAYLISTRESUME__DOLLAR__ );
            
            // FAVORITEPLAY$ accepts only 16 characters, the smallest limit among the string
            // inputs.
            FAVORITEPLAY__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( FAVORITEPLAY__DOLLAR____AnalogSerialInput__, 16, this );
            m_StringInputList.Add( FAVORITEPLAY__DOLLAR____AnalogSerialInput__, FAVORITEPLAY__DOLLAR__ );
            
            // DYNAMICRESUME$ accepts 255 characters and has a serial change handler.
            DYNAMICRESUME__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( DYNAMICRESUME__DOLLAR____AnalogSerialInput__, 255, this );
            m_StringInputList.Add( DYNAMICRESUME__DOLLAR____AnalogSerialInput__, DYNAMICRESUME__DOLLAR__ );
            
            // SEARCH_IN$ accepts 64 characters, the same capacity as the SEARCH_IN and
            // SEARCH_IN_RAW buffers.
            SEARCH_IN__DOLLAR__ = new Crestron.Logos.SplusObjects.StringInput( SEARCH_IN__DOLLAR____AnalogSerialInput__, 64, this );
            m_StringInputList.Add( SEARCH_IN__DOLLAR____AnalogSerialInput__, SEARCH_IN__DOLLAR__ );
            
            // String outputs are constructed without a length argument, unlike the string inputs
            // above. They are registered in m_StringOutputList.
            LISTNAME__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( LISTNAME__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( LISTNAME__DOLLAR____AnalogSerialOutput__, LISTNAME__DOLLAR__ );
            
            CURRENTPLAYERNAME = new Crestron.Logos.SplusObjects.StringOutput( CURRENTPLAYERNAME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTPLAYERNAME__AnalogSerialOutput__, CURRENTPLAYERNAME );
            
            CURRENTPLAYERID = new Crestron.Logos.SplusObjects.StringOutput( CURRENTPLAYERID__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTPLAYERID__AnalogSerialOutput__, CURRENTPLAYERID );
            
            CURRENTPLAYERVOLUME = new Crestron.Logos.SplusObjects.StringOutput( CURRENTPLAYERVOLUME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTPLAYERVOLUME__AnalogSerialOutput__, CURRENTPLAYERVOLUME );
            
            CURRENTPLAYERMASTERNAME = new Crestron.Logos.SplusObjects.StringOutput( CURRENTPLAYERMASTERNAME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTPLAYERMASTERNAME__AnalogSerialOutput__, CURRENTPLAYERMASTERNAME );
            
            SHOWBRIEFLY__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( SHOWBRIEFLY__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( SHOWBRIEFLY__DOLLAR____AnalogSerialOutput__, SHOWBRIEFLY__DOLLAR__ );
            
            CURRENTSONGTITLE = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSONGTITLE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTSONGTITLE__AnalogSerialOutput__, CURRENTSONGTITLE );
            
            CURRENTSONGALBUM = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSONGALBUM__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTSONGALBUM__AnalogSerialOutput__, CURRENTSONGALBUM );
            
            CURRENTSONGARTIST = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSONGARTIST__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTSONGARTIST__AnalogSerialOutput__, CURRENTSONGARTIST );
            
            CURRENTSONGGENRE = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSONGGENRE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTSONGGENRE__AnalogSerialOutput__, CURRENTSONGGENRE );
            
            CURRENTSONGCOVERURL = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSONGCOVERURL__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTSONGCOVERURL__AnalogSerialOutput__, CURRENTSONGCOVERURL );
            
            CURRENTSONGCOVERURLFULL = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSONGCOVERURLFULL__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTSONGCOVERURLFULL__AnalogSerialOutput__, CURRENTSONGCOVERURLFULL );
            
            CURRENTSONGTIME = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSONGTIME__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTSONGTIME__AnalogSerialOutput__, CURRENTSONGTIME );
            
            CURRENTSONGDURATION = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSONGDURATION__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTSONGDURATION__AnalogSerialOutput__, CURRENTSONGDURATION );
            
            CURRENTSONGBITRATE = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSONGBITRATE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTSONGBITRATE__AnalogSerialOutput__, CURRENTSONGBITRATE );
            
            CURRENTSONGSAMPLESIZE = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSONGSAMPLESIZE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTSONGSAMPLESIZE__AnalogSerialOutput__, CURRENTSONGSAMPLESIZE );
            
            CURRENTSONGSAMPLERATE = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSONGSAMPLERATE__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTSONGSAMPLERATE__AnalogSerialOutput__, CURRENTSONGSAMPLERATE );
            
            CURRENTSONGCONSOLIDATEDTEXT = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSONGCONSOLIDATEDTEXT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTSONGCONSOLIDATEDTEXT__AnalogSerialOutput__, CURRENTSONGCONSOLIDATEDTEXT );
            
            CURRENTSONGTRACKSTAT__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSONGTRACKSTAT__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( CURRENTSONGTRACKSTAT__DOLLAR____AnalogSerialOutput__, CURRENTSONGTRACKSTAT__DOLLAR__ );
            
            // Ten 1-based string outputs per array, each using the base-plus-offset signal
            // numbering. For example, NOWPLAYING[10] is registered under
            // NOWPLAYING__AnalogSerialOutput__ + 9.
            NOWPLAYING = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NOWPLAYING[i+1] = new Crestron.Logos.SplusObjects.StringOutput( NOWPLAYING__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( NOWPLAYING__AnalogSerialOutput__ + i, NOWPLAYING[i+1] );
            }
            
            // Same ten-slot pattern. Slot k carries now-playing row k, alongside the
            // NOWPLAYINGTITLE working array at the same index.
            NOWPLAYINGTITLE__DOLLAR__ = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NOWPLAYINGTITLE__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( NOWPLAYINGTITLE__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( NOWPLAYINGTITLE__DOLLAR____AnalogSerialOutput__ + i, NOWPLAYINGTITLE__DOLLAR__[i+1] );
            }
            
            // Same ten-slot pattern for the artist column of the now-playing rows.
            NOWPLAYINGARTIST__DOLLAR__ = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NOWPLAYINGARTIST__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( NOWPLAYINGARTIST__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( NOWPLAYINGARTIST__DOLLAR____AnalogSerialOutput__ + i, NOWPLAYINGARTIST__DOLLAR__[i+1] );
            }
            
            // Same ten-slot pattern for the album column of the now-playing rows.
            NOWPLAYINGALBUM__DOLLAR__ = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NOWPLAYINGALBUM__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( NOWPLAYINGALBUM__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( NOWPLAYINGALBUM__DOLLAR____AnalogSerialOutput__ + i, NOWPLAYINGALBUM__DOLLAR__[i+1] );
            }
            
            // Same ten-slot pattern for the now-playing cover URLs.
            NOWPLAYINGCOVERURL = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                NOWPLAYINGCOVERURL[i+1] = new Crestron.Logos.SplusObjects.StringOutput( NOWPLAYINGCOVERURL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( NOWPLAYINGCOVERURL__AnalogSerialOutput__ + i, NOWPLAYINGCOVERURL[i+1] );
            }
            
            // LIST$ has ten string outputs, one per list row, matched by LISTCOVERURL and
            // LISTCOVERFLOWARTIST at the same slot numbers.
            LIST__DOLLAR__ = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LIST__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( LIST__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( LIST__DOLLAR____AnalogSerialOutput__ + i, LIST__DOLLAR__[i+1] );
            }
            
            // Same ten-slot pattern as LIST$, one cover URL per list row.
            LISTCOVERURL = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LISTCOVERURL[i+1] = new Crestron.Logos.SplusObjects.StringOutput( LISTCOVERURL__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( LISTCOVERURL__AnalogSerialOutput__ + i, LISTCOVERURL[i+1] );
            }
            
            // Same ten-slot pattern as LIST$.
            LISTCOVERFLOWARTIST = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                LISTCOVERFLOWARTIST[i+1] = new Crestron.Logos.SplusObjects.StringOutput( LISTCOVERFLOWARTIST__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( LISTCOVERFLOWARTIST__AnalogSerialOutput__ + i, LISTCOVERFLOWARTIST[i+1] );
            }
            
            // PLAYERS$ and PLAYERSID$ give each of the ten player rows a label output and an id
            // output at the same slot.
            PLAYERS__DOLLAR__ = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                PLAYERS__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PLAYERS__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PLAYERS__DOLLAR____AnalogSerialOutput__ + i, PLAYERS__DOLLAR__[i+1] );
            }
            
            // Same ten-slot pattern as PLAYERS$.
            PLAYERSID__DOLLAR__ = new InOutArray<StringOutput>( 10, this );
            for( uint i = 0; i < 10; i++ )
            {
                PLAYERSID__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PLAYERSID__DOLLAR____AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PLAYERSID__DOLLAR____AnalogSerialOutput__ + i, PLAYERSID__DOLLAR__[i+1] );
            }
            
            // Parameters are registered in m_ParameterList under their parameter index, like the
            // I/O lists. SERVERPORT and SERVERHTTPPORT are separate ushort values.
            SERVERPORT = new Crestron.Logos.SplusObjects.UShortParameter( SERVERPORT__Parameter__, this );
            m_ParameterList.Add( SERVERPORT__Parameter__, SERVERPORT );
            
            SERVERHTTPPORT = new Crestron.Logos.SplusObjects.UShortParameter( SERVERHTTPPORT__Parameter__, this );
            m_ParameterList.Add( SERVERHTTPPORT__Parameter__, SERVERHTTPPORT );
            
            // VOLUMEINCREMENT and SUPPRESSSHOWBRIEFLYPAUSE are ushort parameters; no handler is
            // attached to any parameter.
            VOLUMEINCREMENT = new Crestron.Logos.SplusObjects.UShortParameter( VOLUMEINCREMENT__Parameter__, this );
            m_ParameterList.Add( VOLUMEINCREMENT__Parameter__, VOLUMEINCREMENT );
            
            SUPPRESSSHOWBRIEFLYPAUSE = new Crestron.Logos.SplusObjects.UShortParameter( SUPPRESSSHOWBRIEFLYPAUSE__Parameter__, this );
            m_ParameterList.Add( SUPPRESSSHOWBRIEFLYPAUSE__Parameter__, SUPPRESSSHOWBRIEFLYPAUSE );
            
            // The width parameters, from LISTWIDTH to COVERFLOWWIDTHALBUM, are all ushort values.
            LISTWIDTH = new Crestron.Logos.SplusObjects.UShortParameter( LISTWIDTH__Parameter__, this );
            m_ParameterList.Add( LISTWIDTH__Parameter__, LISTWIDTH );
            
            CURRENTSONGWIDTH = new Crestron.Logos.SplusObjects.UShortParameter( CURRENTSONGWIDTH__Parameter__, this );
            m_ParameterList.Add( CURRENTSONGWIDTH__Parameter__, CURRENTSONGWIDTH );
            
            NOWPLAYINGWIDTHARTIST = new Crestron.Logos.SplusObjects.UShortParameter( NOWPLAYINGWIDTHARTIST__Parameter__, this );
            m_ParameterList.Add( NOWPLAYINGWIDTHARTIST__Parameter__, NOWPLAYINGWIDTHARTIST );
            
            NOWPLAYINGWIDTHTOTAL = new Crestron.Logos.SplusObjects.UShortParameter( NOWPLAYINGWIDTHTOTAL__Parameter__, this );
            m_ParameterList.Add( NOWPLAYINGWIDTHTOTAL__Parameter__, NOWPLAYINGWIDTHTOTAL );
            
            COVERFLOWWIDTHARTIST = new Crestron.Logos.SplusObjects.UShortParameter( COVERFLOWWIDTHARTIST__Parameter__, this );
            m_ParameterList.Add( COVERFLOWWIDTHARTIST__Parameter__, COVERFLOWWIDTHARTIST );
            
            COVERFLOWWIDTHALBUM = new Crestron.Logos.SplusObjects.UShortParameter( COVERFLOWWIDTHALBUM__Parameter__, this );
            m_ParameterList.Add( COVERFLOWWIDTHALBUM__Parameter__, COVERFLOWWIDTHALBUM );
            
            // The four SIZE parameters for list, coverflow, current-song and now-playing covers
            // are ushort values.
            LISTCOVERSIZE = new Crestron.Logos.SplusObjects.UShortParameter( LISTCOVERSIZE__Parameter__, this );
            m_ParameterList.Add( LISTCOVERSIZE__Parameter__, LISTCOVERSIZE );
            
            COVERFLOWSIZE = new Crestron.Logos.SplusObjects.UShortParameter( COVERFLOWSIZE__Parameter__, this );
            m_ParameterList.Add( COVERFLOWSIZE__Parameter__, COVERFLOWSIZE );
            
            CURRENTSONGCOVERSIZE = new Crestron.Logos.SplusObjects.UShortParameter( CURRENTSONGCOVERSIZE__Parameter__, this );
            m_ParameterList.Add( CURRENTSONGCOVERSIZE__Parameter__, CURRENTSONGCOVERSIZE );
            
            NOWPLAYINGCOVERSIZE = new Crestron.Logos.SplusObjects.UShortParameter( NOWPLAYINGCOVERSIZE__Parameter__, this );
            m_ParameterList.Add( NOWPLAYINGCOVERSIZE__Parameter__, NOWPLAYINGCOVERSIZE );
            
            // TOTALHOME is a single ushort parameter, created beside the twenty-slot HOMEITEM
            // array.
            TOTALHOME = new Crestron.Logos.SplusObjects.UShortParameter( TOTALHOME__Parameter__, this );
            m_ParameterList.Add( TOTALHOME__Parameter__, TOTALHOME );
            
            // HOMEITEM is a 1-based array of twenty ushort parameters. Like the input arrays, each
            // element receives both its own index, HOMEITEM__Parameter__ + i, and the array's base
            // index. Slot 20 is the highest, which LISTHOMEITEM, LISTHOME and LISTHOMECOVERURL can
            // reach with their length of 21.
            HOMEITEM = new InOutArray<UShortParameter>( 20, this );
            for( uint i = 0; i < 20; i++ )
            {
                HOMEITEM[i+1] = new Crestron.Logos.SplusObjects.UShortParameter( HOMEITEM__Parameter__ + i, HOMEITEM__Parameter__, this );
                m_ParameterList.Add( HOMEITEM__Parameter__ + i, HOMEITEM[i+1] );
            }
            
            // PLAYERID$_DEFAULT and SERVERIPADDR$ are string parameters, the only parameters not
            // typed ushort.
            PLAYERID__DOLLAR___DEFAULT = new Crestron.Logos.SplusObjects.StringParameter( PLAYERID__DOLLAR___DEFAULT__Parameter__, this );
            m_ParameterList.Add( PLAYERID__DOLLAR___DEFAULT__Parameter__, PLAYERID__DOLLAR___DEFAULT );
            
            SERVERIPADDR__DOLLAR__ = new Crestron.Logos.SplusObjects.StringParameter( SERVERIPADDR__DOLLAR____Parameter__, this );
            m_ParameterList.Add( SERVERIPADDR__DOLLAR____Parameter__, SERVERIPADDR__DOLLAR__ );
            
            // Creates delegates for the two wait bodies so they can be scheduled later; creating
            // them here does not start any wait.
            NP_TIMERR_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( NP_TIMERR_CallbackFn );
            __SPLS_TMPVAR__WAITLABEL_2___Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( __SPLS_TMPVAR__WAITLABEL_2___CallbackFn );
            
            
            // Each binding wraps a handler method and adds it to the input's push, release or
            // change list. The numeric suffixes from 0 to 103 are a running count across the whole
            // block, so every handler name is unique. All of these lines must stay below the
            // creation code, because each one dereferences an input field.
            JUMP_HOME.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_HOME_OnPush_0, false ) );
            JUMP_GENRES.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_GENRES_OnPush_1, false ) );
            JUMP_ARTISTS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_ARTISTS_OnPush_2, false ) );
            JUMP_ALBUMS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_ALBUMS_OnPush_3, false ) );
            JUMP_TRACKS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_TRACKS_OnPush_4, false ) );
            JUMP_PLAYLISTS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_PLAYLISTS_OnPush_5, false ) );
            JUMP_DYNAMIC.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_DYNAMIC_OnPush_6, false ) );
            JUMP_PANDORA.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_PANDORA_OnPush_7, false ) );
            JUMP_RHAPSODY.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_RHAPSODY_OnPush_8, false ) );
            JUMP_SLACKER.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_SLACKER_OnPush_9, false ) );
            JUMP_NAPSTER.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_NAPSTER_OnPush_10, false ) );
            JUMP_LASTFM.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_LASTFM_OnPush_11, false ) );
            JUMP_SIRIUS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_SIRIUS_OnPush_12, false ) );
            JUMP_SOUNDS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_SOUNDS_OnPush_13, false ) );
            JUMP_PODCASTS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_PODCASTS_OnPush_14, false ) );
            JUMP_FAVORITES.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_FAVORITES_OnPush_15, false ) );
            JUMP_RADIOS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( JUMP_RADIOS_OnPush_16, false ) );
            LIST_BACK.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LIST_BACK_OnPush_17, false ) );
            NOWPLAYING_REFRESH.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NOWPLAYING_REFRESH_OnPush_18, false ) );
            // COVERFLOW gets handler 19 on push and handler 20 on release, so holding and letting
            // go can run different code.
            COVERFLOW.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( COVERFLOW_OnPush_19, false ) );
            COVERFLOW.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( COVERFLOW_OnRelease_20, false ) );
            // INPAGE changes are bound with OnAnalogChange, so the handler runs on each new value
            // rather than on a push.
            INPAGELIST.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPAGELIST_OnChange_21, false ) );
            INPAGENOWPLAYING.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPAGENOWPLAYING_OnChange_22, false ) );
            INPAGEPLAYERS.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INPAGEPLAYERS_OnChange_23, false ) );
            // All three page-up inputs are bound before all three page-down inputs; the handler
            // numbers (24 to 29) follow that order.
            LIST_PGUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LIST_PGUP_OnPush_24, false ) );
            NOWPLAYING_PGUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NOWPLAYING_PGUP_OnPush_25, false ) );
            PLAYERS_PGUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAYERS_PGUP_OnPush_26, false ) );
            LIST_PGDN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LIST_PGDN_OnPush_27, false ) );
            NOWPLAYING_PGDN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NOWPLAYING_PGDN_OnPush_28, false ) );
            PLAYERS_PGDN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAYERS_PGDN_OnPush_29, false ) );
            // The same handler method is added to all ten elements of the array. When it runs, it
            // has to find out for itself which row fired. Each array loop here, from LISTSELECT to
            // PLAYERSSYNCTOG, repeats this one-method-for-ten-elements binding.
            for( uint i = 0; i < 10; i++ )
                LISTSELECT[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LISTSELECT_OnPush_30, false ) );
                
            for( uint i = 0; i < 10; i++ )
                LISTPLAY[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LISTPLAY_OnPush_31, false ) );
                
            for( uint i = 0; i < 10; i++ )
                LISTADD[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LISTADD_OnPush_32, false ) );
                
            for( uint i = 0; i < 10; i++ )
                LISTINSERT[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LISTINSERT_OnPush_33, false ) );
                
            for( uint i = 0; i < 10; i++ )
                NOWPLAYINGPLAY[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NOWPLAYINGPLAY_OnPush_34, false ) );
                
            for( uint i = 0; i < 10; i++ )
                NOWPLAYINGREMOVE[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NOWPLAYINGREMOVE_OnPush_35, false ) );
                
            for( uint i = 0; i < 10; i++ )
                NOWPLAYINGMOVEUP[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NOWPLAYINGMOVEUP_OnPush_36, false ) );
                
            for( uint i = 0; i < 10; i++ )
                NOWPLAYINGMOVEDOWN[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NOWPLAYINGMOVEDOWN_OnPush_37, false ) );
                
            // SELECT_DEFAULTPLAYER and PLAYERS_REFRESH are bound between the now-playing row loops
            // and the player row loops.
            SELECT_DEFAULTPLAYER.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SELECT_DEFAULTPLAYER_OnPush_38, false ) );
            PLAYERS_REFRESH.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAYERS_REFRESH_OnPush_39, false ) );
            for( uint i = 0; i < 10; i++ )
                PLAYERSSELECT[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAYERSSELECT_OnPush_40, false ) );
                
            for( uint i = 0; i < 10; i++ )
                PLAYERSSYNCTOG[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAYERSSYNCTOG_OnPush_41, false ) );
                
            // Transport handlers 42 to 48 are push-only, so each runs once per press regardless of
            // how long the input is held.
            PLAY.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAY_OnPush_42, false ) );
            PAUSE_ON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PAUSE_ON_OnPush_43, false ) );
            PAUSE_OFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PAUSE_OFF_OnPush_44, false ) );
            PAUSE_TOG.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PAUSE_TOG_OnPush_45, false ) );
            STOP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( STOP_OnPush_46, false ) );
            NEXT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NEXT_OnPush_47, false ) );
            PREV.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PREV_OnPush_48, false ) );
            BUTTONUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTONUP_OnPush_49, false ) );
            BUTTONDN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTONDN_OnPush_50, false ) );
            BUTTONLT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTONLT_OnPush_51, false ) );
            BUTTONRT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTONRT_OnPush_52, false ) );
            BUTTON0.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTON0_OnPush_53, false ) );
            BUTTON1.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTON1_OnPush_54, false ) );
            BUTTON2.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTON2_OnPush_55, false ) );
            BUTTON3.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTON3_OnPush_56, false ) );
            BUTTON4.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTON4_OnPush_57, false ) );
            BUTTON5.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTON5_OnPush_58, false ) );
            BUTTON6.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTON6_OnPush_59, false ) );
            BUTTON7.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTON7_OnPush_60, false ) );
            BUTTON8.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTON8_OnPush_61, false ) );
            BUTTON9.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTON9_OnPush_62, false ) );
            BUTTONSEARCH.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTONSEARCH_OnPush_63, false ) );
            BUTTONNP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTONNP_OnPush_64, false ) );
            BUTTONSIZE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTONSIZE_OnPush_65, false ) );
            BUTTONBRIGHTNESS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTONBRIGHTNESS_OnPush_66, false ) );
            BUTTONSHUFFLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTONSHUFFLE_OnPush_67, false ) );
            BUTTONREPEAT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTONREPEAT_OnPush_68, false ) );
            BUTTONSLEEP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BUTTONSLEEP_OnPush_69, false ) );
            PWR_ON.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PWR_ON_OnPush_70, false ) );
            PWR_OFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PWR_OFF_OnPush_71, false ) );
            VOLUMEUP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLUMEUP_OnPush_72, false ) );
            VOLUMEDN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLUMEDN_OnPush_73, false ) );
            // VOLUMEBAR is bound for analog change, so every new level runs handler 74; VOLUMEUP
            // and VOLUMEDN above fire on push.
            VOLUMEBAR.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( VOLUMEBAR_OnChange_74, false ) );
            REPEAT_OFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REPEAT_OFF_OnPush_75, false ) );
            REPEAT_TRACK.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REPEAT_TRACK_OnPush_76, false ) );
            REPEAT_ALL.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REPEAT_ALL_OnPush_77, false ) );
            SHUFFLE_OFF.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SHUFFLE_OFF_OnPush_78, false ) );
            SHUFFLE_TRACK.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SHUFFLE_TRACK_OnPush_79, false ) );
            SHUFFLE_ALBUM.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SHUFFLE_ALBUM_OnPush_80, false ) );
            PLAYLIST_CLEAR.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAYLIST_CLEAR_OnPush_81, false ) );
            CURRENTSONG_ADDFAVORITE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CURRENTSONG_ADDFAVORITE_OnPush_82, false ) );
            // INTIMEBAR is bound for analog change with handler 83.
            INTIMEBAR.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( INTIMEBAR_OnChange_83, false ) );
            // The four string input handlers, 84 to 87, are bound with OnSerialChange, so they run
            // whenever the incoming string changes.
            PLAYLISTPLAY__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAYLISTPLAY__DOLLAR___OnChange_84, false ) );
            PLAYLISTRESUME__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PLAYLISTRESUME__DOLLAR___OnChange_85, false ) );
            FAVORITEPLAY__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FAVORITEPLAY__DOLLAR___OnChange_86, false ) );
            DYNAMICRESUME__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( DYNAMICRESUME__DOLLAR___OnChange_87, false ) );
            BROWSECURRENTGENRE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BROWSECURRENTGENRE_OnPush_88, false ) );
            BROWSECURRENTARTIST.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BROWSECURRENTARTIST_OnPush_89, false ) );
            BROWSECURRENTALBUM.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BROWSECURRENTALBUM_OnPush_90, false ) );
            BROWSECURRENTSONG.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( BROWSECURRENTSONG_OnPush_91, false ) );
            RATE_UP.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RATE_UP_OnPush_92, false ) );
            // This enable input is bound for push only, so clearing it runs no handler from this
            // method.
            CURRENTSONGTIME_ENABLE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CURRENTSONGTIME_ENABLE_OnPush_93, false ) );
            RATE_DN.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RATE_DN_OnPush_94, false ) );
            // CURRENTSONGTRACKSTATSET runs handler 95 on each analog change.
            CURRENTSONGTRACKSTATSET.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CURRENTSONGTRACKSTATSET_OnChange_95, false ) );
            // SEARCH_IN$ changes and SEARCH_SUBMIT pushes have separate handlers, 96 and 97.
            SEARCH_IN__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SEARCH_IN__DOLLAR___OnChange_96, false ) );
            SEARCH_SUBMIT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SEARCH_SUBMIT_OnPush_97, false ) );
            // NUMBEROFLIST is the only NUMBEROF input with a change handler.
            NUMBEROFLIST.OnAnalogChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NUMBEROFLIST_OnChange_98, false ) );
            // TCPIP_CONNECT runs handler 99 on push and 100 on release. After these, the next
            // three statements cast TCPCLIENT to SocketInfo and add the connect, disconnect and
            // status handlers, numbered 101 to 103. They are the last event bindings in the
            // method.
            TCPIP_CONNECT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TCPIP_CONNECT_OnPush_99, false ) );
            TCPIP_CONNECT.OnDigitalRelease.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( TCPIP_CONNECT_OnRelease_100, false ) );
            ((Crestron.Logos.SplusObjects.SocketInfo)TCPCLIENT).OnSocketConnect.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( TCPCLIENT_OnSocketConnect_101, false ) );
            ((Crestron.Logos.SplusObjects.SocketInfo)TCPCLIENT).OnSocketDisconnect.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( TCPCLIENT_OnSocketDisconnect_102, false ) );
            ((Crestron.Logos.SplusObjects.SocketInfo)TCPCLIENT).OnSocketStatus.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( TCPCLIENT_OnSocketStatus_103, false ) );
            // Runs after every field and handler exists, so NVRAM setup is the final step of
            // initialisation.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // Publishes the populated NVRAM structure through the NVRAM member only now, after its
            // attribute list has been filled.
            NVRAM = _SplusNVRAM;
            
        }
        
        /// <summary>
        /// Passes the instance name, reference id and string encoding straight to SplusObject and
        /// does nothing else. All per-instance setup is left to LogosSplusInitialize.
        /// </summary>
        public UserModuleClass_CRESTRON_SQUEEZE_0_6 ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        /// <summary>
        /// Marks the nested structure with SplusStructAttribute, passing -1, true and false, for
        /// the NVRAM handling in the base class.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase {
            /// <summary>
            /// Only forwards the owning module to SplusStructureBase; the class declares no fields
            /// of its own.
            /// </summary>
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        }
        
    }
}
