using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CALTAVIA
{



public partial class UserModuleClass_CALTAVIA
{


    /// <summary>
    /// FUNCTION FOR DEBUG LOG MSGS
    /// </summary>
    private void DEBUGLOGLINE (  SplusExecutionContext __context__, CrestronString MSG ) 
        { 
        
        // Traces at most the first 245 characters of MSG, prefixed with the current time, and only
        // while DEBUGMODE is high.
        __context__.SourceCodeLine = 67;
        if ( Functions.TestForTrue  ( ( DEBUGMODE  .Value)  ) ) 
            { 
            __context__.SourceCodeLine = 68;
            Trace( "\r\n[{0}] {1}", Functions.Time( ) , Functions.Left( MSG, (int)( 245 ) ) ) ; 
            } 
        
        __context__.SourceCodeLine = 70;
        // Runs whether or not anything was traced, so text built in DEBUG does not carry over into
        // the next message.
        DEBUG  .UpdateValue ( ""  ) ; 
        
        }
        
    /// <summary>
    /// FEEDBACK SUBROUTINES
    /// </summary>
    private void SENDFEEDBACK (  SplusExecutionContext __context__, CrestronString THEMSG, ushort CONTAINSLISTDATA ) 
        { 
        
        // Holds SocketSend's return value; a negative value is an error, and it is reported only
        // in debug mode.
        short RESULT = 0;
        
        
        __context__.SourceCodeLine = 78;
        // While UPDATINGLIST is high, every message except list data (CONTAINSLISTDATA = 1) spins
        // here, letting other logic run through ProcessLogic. This keeps ordinary feedback out
        // from between the list messages of the LIST_TX handler, and it holds the caller until the
        // line drops.
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue( UPDATINGLIST  .Value)) && (Functions.TestForTrue( Functions.Not( CONTAINSLISTDATA ))) ))  ) ) 
            { 
            __context__.SourceCodeLine = 79;
            Functions.ProcessLogic ( ) ; 
            __context__.SourceCodeLine = 78;
            } 
        
        __context__.SourceCodeLine = 82;
        // Sends only when SocketStatus equals 2. Otherwise the message is dropped, not queued, so
        // a change made while the status differs reaches the client only through a later
        // INITIALIZEFEEDBACK.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDSERVER .SocketStatus == 2 ))  ) ) 
            {
            __context__.SourceCodeLine = 83;
            RESULT = (short) ( Functions.SocketSend( COMMANDSERVER , THEMSG ) ) ; 
            __context__.SourceCodeLine = 84;
            if ( Functions.TestForTrue  ( ( DEBUGMODE  .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 85;
                DEBUG  .UpdateValue ( "SEND: " + THEMSG  ) ; 
                __context__.SourceCodeLine = 86;
                DEBUGLOGLINE (  __context__ , DEBUG) ; 
                __context__.SourceCodeLine = 87;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RESULT < 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 88;
                    DEBUG  .UpdateValue ( "Error sending to iViewer: " + Functions.ItoA( (int)( RESULT ) )  ) ; 
                    __context__.SourceCodeLine = 89;
                    DEBUGLOGLINE (  __context__ , DEBUG) ; 
                    } 
                
                } 
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 92;
            if ( Functions.TestForTrue  ( ( DEBUGMODE  .Value)  ) ) 
                {
                __context__.SourceCodeLine = 93;
                Trace( "Cannot send when socket status = {0:d}", COMMANDSERVER .SocketStatus ) ; 
                }
            
            } 
        
        }
        
    /// <summary>
    /// Sends the current state of every defined feedback input, for an i command or an accepted
    /// password. Only non-default values are sent: high digitals, non-zero analogs and non-empty
    /// stored strings, so the client must treat anything missing as low, zero or empty. Entries are
    /// concatenated into one string of up to 9999 characters and sent in as many batches as needed.
    /// </summary>
    private void INITIALIZEFEEDBACK (  SplusExecutionContext __context__ ) 
        { 
        CrestronString LOCALFEEDBACKSTRING;
        // Batch buffer; its 9999-character capacity is the limit that every flush check below
        // keeps under.
        LOCALFEEDBACKSTRING  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 9999, this );

        ushort INDEX = 0;
        
        ushort LOCALFEEDBACKLENGTH = 0;
        
        ushort __FN_FORSTEP_VAL__1 = 0;
        
        ushort __FN_FOREND_VAL__1 = 0;
        
        ushort __FN_FORSTEP_VAL__2 = 0;
        
        ushort __FN_FOREND_VAL__2 = 0;
        
        ushort __FN_FORSTEP_VAL__3 = 0;
        
        ushort __FN_FOREND_VAL__3 = 0;
        
        
        __context__.SourceCodeLine = 101;
        LOCALFEEDBACKLENGTH = (ushort) ( 0 ) ; 
        
        __context__.SourceCodeLine = 103;
        __FN_FORSTEP_VAL__1 = (ushort)1; 
        // This gives 620 for FB. The step is fixed at 1 above, so the loop condition always takes
        // its first branch, a plain run from 1 to the array size.
        __FN_FOREND_VAL__1 = (ushort)( Functions.GetNumArrayCols( FB ) ); 
        for ( INDEX  = (ushort)(1); (__FN_FORSTEP_VAL__1 > 0)  ? ( (INDEX  >= 1) && (INDEX  <= __FN_FOREND_VAL__1) ) : ( (INDEX  <= 1) && (INDEX  >= __FN_FOREND_VAL__1) ) ; INDEX  += (ushort)(__FN_FORSTEP_VAL__1)) 
            { 
            __context__.SourceCodeLine = 104;
            // IsSignalDefined skips array elements that are not wired to anything in the program.
            if ( Functions.TestForTrue  ( ( IsSignalDefined( FB[ INDEX ] ))  ) ) 
                { 
                __context__.SourceCodeLine = 105;
                if ( Functions.TestForTrue  ( ( FB[ INDEX ] .Value)  ) ) 
                    { 
                    __context__.SourceCodeLine = 106;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (LOCALFEEDBACKLENGTH + 8) > 9999 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 107;
                        SENDFEEDBACK (  __context__ , LOCALFEEDBACKSTRING, ( ushort )( 0 ) ) ; 
                        __context__.SourceCodeLine = 108;
                        LOCALFEEDBACKSTRING  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 109;
                        LOCALFEEDBACKLENGTH = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 111;
                    LOCALFEEDBACKSTRING  .UpdateValue ( LOCALFEEDBACKSTRING + "d" + Functions.ItoA (  (int) ( INDEX ) ) + "=" + Functions.ItoA (  (int) ( FB[ INDEX ] .Value ) ) + "\u0003"  ) ; 
                    __context__.SourceCodeLine = 112;
                    // The length is re-read from the string, so the next flush check uses the
                    // exact size.
                    LOCALFEEDBACKLENGTH = (ushort) ( Functions.Length( LOCALFEEDBACKSTRING ) ) ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 103;
            } 
        
        
        __context__.SourceCodeLine = 117;
        __FN_FORSTEP_VAL__2 = (ushort)1; 
        __FN_FOREND_VAL__2 = (ushort)( Functions.GetNumArrayCols( AN_FB ) ); 
        for ( INDEX  = (ushort)(1); (__FN_FORSTEP_VAL__2 > 0)  ? ( (INDEX  >= 1) && (INDEX  <= __FN_FOREND_VAL__2) ) : ( (INDEX  <= 1) && (INDEX  >= __FN_FOREND_VAL__2) ) ; INDEX  += (ushort)(__FN_FORSTEP_VAL__2)) 
            { 
            __context__.SourceCodeLine = 118;
            if ( Functions.TestForTrue  ( ( IsSignalDefined( AN_FB[ INDEX ] ))  ) ) 
                { 
                __context__.SourceCodeLine = 119;
                if ( Functions.TestForTrue  ( ( AN_FB[ INDEX ] .UshortValue)  ) ) 
                    { 
                    __context__.SourceCodeLine = 120;
                    // Twelve characters are reserved for an analog entry; the widest, a20=65535
                    // with the delimiter, is 10.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (LOCALFEEDBACKLENGTH + 12) > 9999 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 121;
                        SENDFEEDBACK (  __context__ , LOCALFEEDBACKSTRING, ( ushort )( 0 ) ) ; 
                        __context__.SourceCodeLine = 122;
                        LOCALFEEDBACKSTRING  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 123;
                        LOCALFEEDBACKLENGTH = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 125;
                    LOCALFEEDBACKSTRING  .UpdateValue ( LOCALFEEDBACKSTRING + "a" + Functions.ItoA (  (int) ( INDEX ) ) + "=" + Functions.ItoA (  (int) ( AN_FB[ INDEX ] .UshortValue ) ) + "\u0003"  ) ; 
                    __context__.SourceCodeLine = 126;
                    LOCALFEEDBACKLENGTH = (ushort) ( Functions.Length( LOCALFEEDBACKSTRING ) ) ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 117;
            } 
        
        
        __context__.SourceCodeLine = 131;
        __FN_FORSTEP_VAL__3 = (ushort)1; 
        __FN_FOREND_VAL__3 = (ushort)( Functions.GetNumArrayCols( TEXT_O ) ); 
        for ( INDEX  = (ushort)(1); (__FN_FORSTEP_VAL__3 > 0)  ? ( (INDEX  >= 1) && (INDEX  <= __FN_FOREND_VAL__3) ) : ( (INDEX  <= 1) && (INDEX  >= __FN_FOREND_VAL__3) ) ; INDEX  += (ushort)(__FN_FORSTEP_VAL__3)) 
            { 
            __context__.SourceCodeLine = 132;
            if ( Functions.TestForTrue  ( ( IsSignalDefined( TEXT_O[ INDEX ] ))  ) ) 
                { 
                __context__.SourceCodeLine = 133;
                // A stored entry is empty until its input first changes. A cleared input was
                // stored as a space and is replayed as s<index>= followed by a space.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEXT_O_STORE[ INDEX ] != "" ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 134;
                    // 247 characters are reserved for a serial entry: s, up to three index digits,
                    // =, up to 240 stored characters and the delimiter make at most 246.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (LOCALFEEDBACKLENGTH + 247) > 9999 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 135;
                        SENDFEEDBACK (  __context__ , LOCALFEEDBACKSTRING, ( ushort )( 0 ) ) ; 
                        __context__.SourceCodeLine = 136;
                        LOCALFEEDBACKSTRING  .UpdateValue ( ""  ) ; 
                        __context__.SourceCodeLine = 137;
                        LOCALFEEDBACKLENGTH = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 139;
                    LOCALFEEDBACKSTRING  .UpdateValue ( LOCALFEEDBACKSTRING + "s" + Functions.ItoA (  (int) ( INDEX ) ) + "=" + TEXT_O_STORE[ INDEX ] + "\u0003"  ) ; 
                    __context__.SourceCodeLine = 140;
                    LOCALFEEDBACKLENGTH = (ushort) ( Functions.Length( LOCALFEEDBACKSTRING ) ) ; 
                    } 
                
                } 
            
            __context__.SourceCodeLine = 131;
            } 
        
        
        __context__.SourceCodeLine = 144;
        // Flush check made before the system bar entries, which are added only for lines that are
        // high at the time of the dump.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (LOCALFEEDBACKLENGTH + 24) > 9999 ))  ) ) 
            { 
            __context__.SourceCodeLine = 145;
            SENDFEEDBACK (  __context__ , LOCALFEEDBACKSTRING, ( ushort )( 0 ) ) ; 
            __context__.SourceCodeLine = 146;
            LOCALFEEDBACKSTRING  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 147;
            LOCALFEEDBACKLENGTH = (ushort) ( 0 ) ; 
            } 
        
        __context__.SourceCodeLine = 149;
        // A held SYSTEMBAR input is replayed with the same message its push handler sends.
        if ( Functions.TestForTrue  ( ( SYSTEMBARTOGGLE  .Value)  ) ) 
            {
            __context__.SourceCodeLine = 150;
            LOCALFEEDBACKSTRING  .UpdateValue ( LOCALFEEDBACKSTRING + "d17922=1\u0003"  ) ; 
            }
        
        __context__.SourceCodeLine = 152;
        if ( Functions.TestForTrue  ( ( SYSTEMBARSHOW  .Value)  ) ) 
            {
            __context__.SourceCodeLine = 153;
            LOCALFEEDBACKSTRING  .UpdateValue ( LOCALFEEDBACKSTRING + "d17931=1\u0003"  ) ; 
            }
        
        __context__.SourceCodeLine = 155;
        if ( Functions.TestForTrue  ( ( SYSTEMBARHIDE  .Value)  ) ) 
            {
            __context__.SourceCodeLine = 156;
            LOCALFEEDBACKSTRING  .UpdateValue ( LOCALFEEDBACKSTRING + "d17932=1\u0003"  ) ; 
            }
        
        __context__.SourceCodeLine = 158;
        // Sends whatever is left. This can be an empty string when nothing qualified, or when the
        // check above has just flushed and no system bar line is high.
        SENDFEEDBACK (  __context__ , LOCALFEEDBACKSTRING, ( ushort )( 0 ) ) ; 
        __context__.SourceCodeLine = 159;
        LOCALFEEDBACKSTRING  .UpdateValue ( ""  ) ; 
        
        }
        
    /// <summary>
    /// PROCESS COMMANDS SUBROUTINE
    /// COMMANDS ARE EXPECTED TO BE SENT WITH NO WHITE SPACE
    /// </summary>
    private void PROCESSCOMMANDS (  SplusExecutionContext __context__, CrestronString COMMANDREQUEST ) 
        { 
        
        ushort SEPPOS = 0;
        
        ushort COMMANDSTOREDINDEX = 0;
        
        CrestronString PASSWORDRESP;
        PASSWORDRESP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );

        CrestronString COMMANDHEADER;
        // Capacity of 1: it holds only the command letter.
        COMMANDHEADER  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1, this );

        CrestronString COMMANDSTORED;
        // Index text found between the letter and '=', up to 10 characters.
        COMMANDSTORED  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 10, this );

        CrestronString COMMANDCONTENT;
        COMMANDCONTENT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );

        CrestronString COMMAND;
        COMMAND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1024, this );

        
        __context__.SourceCodeLine = 166;
        // Works on a copy, so COMMANDREQUEST stays whole for the debug trace of an unmatched
        // command.
        COMMAND  .UpdateValue ( COMMANDREQUEST  ) ; 
        
        
        __context__.SourceCodeLine = 169;
        COMMANDHEADER  .UpdateValue ( Functions.Left( COMMAND ,  (int) ( 1 ) )  ) ; 
        __context__.SourceCodeLine = 170;
        // An i command asks for a full state dump.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDHEADER == "i" ))  ) ) 
            { 
            __context__.SourceCodeLine = 172;
            if ( Functions.TestForTrue  ( ( ACCESSGRANTED)  ) ) 
                {
                __context__.SourceCodeLine = 173;
                INITIALIZEFEEDBACK (  __context__  ) ; 
                }
            
            } 
        
        else 
            {
            __context__.SourceCodeLine = 175;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDHEADER == "h" ))  ) ) 
                { 
                __context__.SourceCodeLine = 177;
                if ( Functions.TestForTrue  ( ( DEBUGMODE  .Value)  ) ) 
                    {
                    __context__.SourceCodeLine = 178;
                    Trace( "Heartbeat. (Port: {0:d})", PORT  .Value ) ; 
                    }
                
                __context__.SourceCodeLine = 180;
                // Mid from position 3 skips the letter and the separator after it: h=0 gives
                // Mid(3, 1) = 0. Only a heartbeat value of 0 gets the h=1 reply.
                COMMANDCONTENT  .UpdateValue ( Functions.Mid( COMMAND ,  (int) ( 3 ) ,  (int) ( (Functions.Length( COMMAND ) - 2) ) )  ) ; 
                __context__.SourceCodeLine = 181;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDCONTENT == "0" ))  ) ) 
                    {
                    __context__.SourceCodeLine = 182;
                    SENDFEEDBACK (  __context__ , (CrestronString)"h=1\u0003", ( ushort )( 0 ) ) ; 
                    }
                
                } 
            
            else 
                {
                __context__.SourceCodeLine = 184;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDHEADER == "p" ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 186;
                    // Access is revoked first, so a wrong password also logs out a client that was
                    // already granted.
                    ACCESSGRANTED = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 187;
                    COMMANDCONTENT  .UpdateValue ( Functions.Mid( COMMAND ,  (int) ( 3 ) ,  (int) ( (Functions.Length( COMMAND ) - 2) ) )  ) ; 
                    __context__.SourceCodeLine = 188;
                    // Accepted when the text after p= equals the parameter, or when the parameter
                    // itself is na.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue( Functions.BoolToInt ( PASSWORD__DOLLAR__  == COMMANDCONTENT ))) || (Functions.TestForTrue( Functions.BoolToInt ( PASSWORD__DOLLAR__  == "na" ))) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 189;
                        PASSWORDRESP  .UpdateValue ( "p=ok\u0003"  ) ; 
                        __context__.SourceCodeLine = 190;
                        // The state dump is sent before the p=ok reply below, so the client gets
                        // feedback ahead of the confirmation.
                        INITIALIZEFEEDBACK (  __context__  ) ; 
                        __context__.SourceCodeLine = 191;
                        ACCESSGRANTED = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 193;
                        PASSWORDRESP  .UpdateValue ( "p=bad\u0003"  ) ; 
                        }
                    
                    __context__.SourceCodeLine = 195;
                    SENDFEEDBACK (  __context__ , PASSWORDRESP, ( ushort )( 0 ) ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 197;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDHEADER == "m" ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 199;
                        COMMANDCONTENT  .UpdateValue ( Functions.Mid( COMMAND ,  (int) ( 3 ) ,  (int) ( (Functions.Length( COMMAND ) - 2) ) )  ) ; 
                        __context__.SourceCodeLine = 200;
                        // For orientation, the opposite output is lowered before the new one is
                        // raised; any other m value changes nothing.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue( ACCESSGRANTED ) && Functions.TestForTrue( Functions.BoolToInt ( COMMANDCONTENT == "portrait" ) )) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 201;
                            LANDSCAPEMODE  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 202;
                            PORTRAITMODE  .Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 203;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue( ACCESSGRANTED ) && Functions.TestForTrue( Functions.BoolToInt ( COMMANDCONTENT == "landscape" ) )) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 204;
                                PORTRAITMODE  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 205;
                                LANDSCAPEMODE  .Value = (ushort) ( 1 ) ; 
                                } 
                            
                            }
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 207;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDHEADER == "n" ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 209;
                            COMMANDCONTENT  .UpdateValue ( Functions.Mid( COMMAND ,  (int) ( 3 ) ,  (int) ( (Functions.Length( COMMAND ) - 2) ) )  ) ; 
                            __context__.SourceCodeLine = 210;
                            if ( Functions.TestForTrue  ( ( ACCESSGRANTED)  ) ) 
                                {
                                // PAGENAME is set to the text after n=.
                                PAGENAME  .UpdateValue ( COMMANDCONTENT  ) ; 
                                }
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 211;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDHEADER == "l" ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 213;
                                if ( Functions.TestForTrue  ( ( ACCESSGRANTED)  ) ) 
                                    {
                                    LIST_RX__DOLLAR__  .UpdateValue ( COMMAND + "\u0003"  ) ; 
                                    }
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 215;
                                // Any other letter is read as an indexed command such as d12=1.
                                // Searching from position 2 finds the '=' after the index, so
                                // SEPPOS is 4 for d12=1; a result of 0 means no '=' and the
                                // command is dropped.
                                SEPPOS = (ushort) ( Functions.Find( "=" , COMMAND , 2 ) ) ; 
                                __context__.SourceCodeLine = 216;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (Functions.TestForTrue( SEPPOS ) && Functions.TestForTrue( ACCESSGRANTED )) ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 218;
                                    // The index text is the SEPPOS - 2 characters from position 2:
                                    // for d12=1, Mid(2, 2) = 12.
                                    COMMANDSTORED  .UpdateValue ( Functions.Mid( COMMAND ,  (int) ( 2 ) ,  (int) ( (SEPPOS - 2) ) )  ) ; 
                                    __context__.SourceCodeLine = 220;
                                    // The value is everything after '=': length 5 minus SEPPOS 4
                                    // gives Mid(5, 1) = 1.
                                    COMMANDCONTENT  .UpdateValue ( Functions.Mid( COMMAND ,  (int) ( (SEPPOS + 1) ) ,  (int) ( (Functions.Length( COMMAND ) - SEPPOS) ) )  ) ; 
                                    __context__.SourceCodeLine = 221;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Right( COMMANDCONTENT ,  (int) ( 1 ) )  == "\u0003" ))  ) ) 
                                        {
                                        __context__.SourceCodeLine = 222;
                                        COMMANDCONTENT  .UpdateValue ( Functions.Left( COMMANDCONTENT ,  (int) ( (Functions.Length( COMMANDCONTENT ) - 1) ) )  ) ; 
                                        }
                                    
                                    __context__.SourceCodeLine = 224;
                                    // Atoi reads the first run of digits. An index of 0, including
                                    // index text with no digits, fails the test below and is
                                    // ignored.
                                    COMMANDSTOREDINDEX = (ushort) ( Functions.Atoi( COMMANDSTORED ) ) ; 
                                    __context__.SourceCodeLine = 226;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDSTOREDINDEX > 0 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 227;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDHEADER == "d" ))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 228;
                                            // Only outputs wired in the program are driven. The
                                            // numeric value is written, so d5=1 raises PRESS[5]
                                            // and d5=0 lowers it.
                                            if ( Functions.TestForTrue  ( ( IsSignalDefined( PRESS[ COMMANDSTOREDINDEX ] ))  ) ) 
                                                {
                                                __context__.SourceCodeLine = 229;
                                                PRESS [ COMMANDSTOREDINDEX]  .Value = (ushort) ( Functions.Atoi( COMMANDCONTENT ) ) ; 
                                                }
                                            
                                            __context__.SourceCodeLine = 231;
                                            // Logged whether or not the output was defined.
                                            DEBUG  .UpdateValue ( "Digital " + COMMANDSTORED + ": " + COMMANDCONTENT  ) ; 
                                            __context__.SourceCodeLine = 232;
                                            DEBUGLOGLINE (  __context__ , DEBUG) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 233;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDHEADER == "a" ))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 234;
                                                if ( Functions.TestForTrue  ( ( IsSignalDefined( AN_ACT[ Functions.Atoi( COMMANDSTORED ) ] ))  ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 235;
                                                    AN_ACT [ COMMANDSTOREDINDEX]  .Value = (ushort) ( Functions.Atoi( COMMANDCONTENT ) ) ; 
                                                    }
                                                
                                                __context__.SourceCodeLine = 237;
                                                DEBUG  .UpdateValue ( "Analog " + COMMANDSTORED + ": " + COMMANDCONTENT  ) ; 
                                                __context__.SourceCodeLine = 238;
                                                DEBUGLOGLINE (  __context__ , DEBUG) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 239;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDHEADER == "s" ))  ) ) 
                                                    { 
                                                    __context__.SourceCodeLine = 241;
                                                    // Serial indexes 10001 and 10002 are routed to the
                                                    // two info outputs instead of TEXT_I.
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDSTOREDINDEX == 10001 ))  ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 242;
                                                        IVIEWERVERSION  .UpdateValue ( COMMANDCONTENT  ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 245;
                                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( COMMANDSTOREDINDEX == 10002 ))  ) ) 
                                                            {
                                                            __context__.SourceCodeLine = 246;
                                                            CONNECTEDDEVICEID  .UpdateValue ( COMMANDCONTENT  ) ; 
                                                            }
                                                        
                                                        else 
                                                            { 
                                                            __context__.SourceCodeLine = 248;
                                                            if ( Functions.TestForTrue  ( ( IsSignalDefined( TEXT_I[ Functions.Atoi( COMMANDSTORED ) ] ))  ) ) 
                                                                {
                                                                __context__.SourceCodeLine = 249;
                                                                TEXT_I [ COMMANDSTOREDINDEX]  .UpdateValue ( COMMANDCONTENT  ) ; 
                                                                }
                                                            
                                                            }
                                                        
                                                        }
                                                    
                                                    __context__.SourceCodeLine = 251;
                                                    DEBUG  .UpdateValue ( "Serial " + COMMANDSTORED + ": " + COMMANDCONTENT  ) ; 
                                                    __context__.SourceCodeLine = 252;
                                                    DEBUGLOGLINE (  __context__ , DEBUG) ; 
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 253;
                                                    // An unknown letter with a valid index is reported
                                                    // only in debug mode: first a fixed message, then
                                                    // the full original command.
                                                    if ( Functions.TestForTrue  ( ( DEBUGMODE  .Value)  ) ) 
                                                        { 
                                                        __context__.SourceCodeLine = 254;
                                                        DEBUGLOGLINE (  __context__ , (CrestronString)"Couldn't match the command") ; 
                                                        __context__.SourceCodeLine = 255;
                                                        DEBUGLOGLINE (  __context__ , COMMANDREQUEST) ; 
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
    /// PUSH TO REQUEST THE IVIEWER VERSION
    /// </summary>
    object REQUESTVERSION_OnPush_0 ( Object __EventInfo__ )
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        // Sends index 10001 high and then low as two separate messages. A serial s10001 message
        // from the client is routed to IVIEWERVERSION by PROCESSCOMMANDS.
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 263;
            SENDFEEDBACK (  __context__ , (CrestronString)"d10001=1\u0003", ( ushort )( 0 ) ) ; 
            __context__.SourceCodeLine = 264;
            SENDFEEDBACK (  __context__ , (CrestronString)"d10001=0\u0003", ( ushort )( 0 ) ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    
}

}
