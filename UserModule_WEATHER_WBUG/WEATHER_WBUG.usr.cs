/*
 * Polls a weather web service over HTTP on one TCP client and publishes current conditions, up to
 * seven forecast entries and up to three alerts as module outputs. UPDATE_FN (run at startup and
 * on UPDATE) marks three requests pending and connects. The connect event calls SENDNEXT, which
 * sends the first pending request. Each reply is gathered up to its closing root tag, routed by a
 * marker, parsed by string-search helpers that share position cursors, and followed by the next
 * request on the same connection. When nothing is left to send, the socket is closed.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_WEATHER_WBUG
{
    /// <summary>
    /// The module body. Its signal fields are bound to join numbers in LogosSplusInitialize. The
    /// plain fields hold connection and parsing state that every event handler on this instance
    /// reads and writes, so the cursors and request flags below carry over from one handler call to
    /// the next.
    /// </summary>
    public class UserModuleClass_WEATHER_WBUG : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Mirrors the client socket status. It is written once in FunctionMain and again on every
        /// socket status event.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput TCPIP_STATUS;
        Crestron.Logos.SplusObjects.DigitalInput UPDATE;
        Crestron.Logos.SplusObjects.StringInput API_KEY;
        Crestron.Logos.SplusObjects.StringInput CURRENTLOCATION;
        Crestron.Logos.SplusObjects.StringInput FORECASTLOCATION;
        Crestron.Logos.SplusObjects.StringOutput WBUGTAGLINE;
        Crestron.Logos.SplusObjects.StringOutput FORECASTCITY;
        Crestron.Logos.SplusObjects.StringOutput FORECASTDATE;
        Crestron.Logos.SplusObjects.StringOutput FORECASTTIME;
        Crestron.Logos.SplusObjects.StringOutput CURRENTSUNRISE;
        Crestron.Logos.SplusObjects.StringOutput CURRENTSUNSET;
        Crestron.Logos.SplusObjects.StringOutput CURRENTICON;
        /// <summary>
        /// Numeric form of the icon code cut from the current icon's file name. PROCESSOBSERVATION
        /// converts the digits with Atoi, so "007" becomes 7.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput CURRENTICON_AN;
        Crestron.Logos.SplusObjects.StringOutput CURRENTCONDITION;
        /// <summary>
        /// Temperature rounded to a whole number from the decimal text in the reply. Negative
        /// readings are stored in two's-complement form because the output is unsigned.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput CURRENTTEMP_AN;
        Crestron.Logos.SplusObjects.StringOutput CURRENTTEMP;
        Crestron.Logos.SplusObjects.StringOutput CURRENTTEMPRATE;
        Crestron.Logos.SplusObjects.StringOutput CURRENTTEMPHIGH;
        Crestron.Logos.SplusObjects.StringOutput CURRENTTEMPLOW;
        Crestron.Logos.SplusObjects.StringOutput CURRENTTEMPFULL;
        Crestron.Logos.SplusObjects.AnalogOutput CURRENTFEELSLIKE_AN;
        Crestron.Logos.SplusObjects.StringOutput CURRENTFEELSLIKE;
        Crestron.Logos.SplusObjects.StringOutput CURRENTDEWPOINT;
        Crestron.Logos.SplusObjects.AnalogOutput CURRENTHUMIDITY_AN;
        Crestron.Logos.SplusObjects.StringOutput CURRENTHUMIDITY;
        Crestron.Logos.SplusObjects.StringOutput CURRENTHUMIDITYRATE;
        Crestron.Logos.SplusObjects.StringOutput CURRENTHUMIDITYFULL;
        Crestron.Logos.SplusObjects.StringOutput CURRENTPRESSURE;
        Crestron.Logos.SplusObjects.StringOutput CURRENTPRESSURERATE;
        Crestron.Logos.SplusObjects.StringOutput CURRENTPRESSUREHIGH;
        Crestron.Logos.SplusObjects.StringOutput CURRENTPRESSURELOW;
        Crestron.Logos.SplusObjects.StringOutput CURRENTPRESSUREFULL;
        Crestron.Logos.SplusObjects.StringOutput CURRENTWINDAVG;
        Crestron.Logos.SplusObjects.StringOutput CURRENTRAINRATE;
        Crestron.Logos.SplusObjects.StringOutput CURRENTRAINRATEMAX;
        Crestron.Logos.SplusObjects.StringOutput CURRENTRAINTODAY;
        Crestron.Logos.SplusObjects.StringOutput CURRENTRAINMONTH;
        Crestron.Logos.SplusObjects.StringOutput CURRENTRAINYEAR;
        Crestron.Logos.SplusObjects.StringOutput CURRENTMOONICON;
        Crestron.Logos.SplusObjects.StringOutput CURRENTMOON;
        /// <summary>
        /// The forecast output arrays are indexed 1 to 7. Slot N gets the Nth forecast element
        /// found in the reply, in document order.
        /// </summary>
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> FORECASTDAY;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> FORECASTICON;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.AnalogOutput> FORECASTICON_AN;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> FORECASTPREDICTIONSHORT;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> FORECASTPREDICTION;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> FORECASTHIGH;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> FORECASTLOW;
        /// <summary>
        /// Driven high by PROCESSALERTS when at least one alert title was found, and low otherwise.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput ALERTS;
        Crestron.Logos.SplusObjects.InOutArray<Crestron.Logos.SplusObjects.StringOutput> ALERT;
        /// <summary>
        /// A value of 0 selects the imperial unit labels and any other value selects metric. The
        /// raw value is also sent as the unittype query value in every request.
        /// </summary>
        Crestron.Logos.SplusObjects.UShortParameter UNITS;
        /// <summary>
        /// Serves three purposes: it is the query key written before the location value, it
        /// switches on lat/long splitting when it equals "lat", and it feeds the alert-type
        /// decision in FunctionMain.
        /// </summary>
        Crestron.Logos.SplusObjects.StringParameter CURRENTTYPE;
        Crestron.Logos.SplusObjects.StringParameter FORECASTTYPE;
        Crestron.Logos.SplusObjects.StringParameter CURRENTICONSIZE;
        Crestron.Logos.SplusObjects.StringParameter FORECASTICONSIZE;
        Crestron.Logos.SplusObjects.StringParameter ICONTYPE;
        /// <summary>
        /// Read only in FunctionMain, where a nonzero value lets a "lat" location qualify for alert
        /// requests.
        /// </summary>
        Crestron.Logos.SplusObjects.UShortParameter LATLONGINUS;
        /// <summary>
        /// When nonzero, forecast predictions are passed through REMOVEHTML before output.
        /// </summary>
        Crestron.Logos.SplusObjects.UShortParameter REMOVEHTMLENCODING;
        /// <summary>
        /// A single client is reused for all three requests. Its 16384-byte receive buffer is the
        /// SocketRxBuf that Gather reads and that SENDNEXT and the receive handler clear.
        /// </summary>
        Crestron.Logos.SplusObjects.SplusTcpClient WBUGCLIENT;
        /// <summary>
        /// Built in FunctionMain from the API key. It is used both as the host to connect to and in
        /// the Host header of every request.
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString SERVERNAME;
        /// <summary>
        /// Holds the request text built by SENDNEXT. TCP_SEND empties it after a send, so each
        /// built request goes out once. Its capacity of 512 limits the request length.
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString OUT__DOLLAR__;
        Crestron.Logos.SplusObjects.CrestronString PARSE__DOLLAR__;
        Crestron.Logos.SplusObjects.CrestronString DATETIME_IN;
        Crestron.Logos.SplusObjects.CrestronString UNITSELEV;
        Crestron.Logos.SplusObjects.CrestronString UNITSTEMP;
        Crestron.Logos.SplusObjects.CrestronString UNITSPRES;
        Crestron.Logos.SplusObjects.CrestronString UNITSWIND;
        Crestron.Logos.SplusObjects.CrestronString UNITSRAIN;
        /// <summary>
        /// A 1-based search cursor shared by PARSEX and PARSEXCONTENT. Each match moves it past the
        /// closing tag's name and a miss leaves it unchanged. The receive handler resets it to 1
        /// for each reply.
        /// </summary>
        ushort STARTX = 0;
        /// <summary>
        /// Cursor for PARSESUB and PARSESUBCONTENT inside one forecast or alert fragment. It is
        /// reset to 1 before each fragment is read.
        /// </summary>
        ushort STARTSUB = 0;
        /// <summary>
        /// Cursor for PARSESINGLE. It is reset to 1 before each group of self-closing date or time
        /// elements.
        /// </summary>
        ushort STARTSINGLE = 0;
        /// <summary>
        /// Guard for the receive handler. It stays 1 while a reply is being gathered and parsed,
        /// and a receive event that arrives during that time does nothing.
        /// </summary>
        ushort PROG = 0;
        /// <summary>
        /// The three request flags are set to 1 by UPDATE_FN. They are cleared when their reply is
        /// processed or by INCREMENTREQUEST. SENDNEXT serves them in the fixed order current,
        /// forecast, alerts.
        /// </summary>
        ushort REQUESTCURRENT = 0;
        ushort REQUESTFORECAST = 0;
        ushort REQUESTALERTS = 0;
        /// <summary>
        /// Counts consecutive failed connect attempts, and TCP_CONNECT stops at three. It is reset
        /// by UPDATE_FN, by the connect event and by a successful send.
        /// </summary>
        ushort CONNECTRETRY = 0;
        /// <summary>
        /// Scratch value for the last socket call result or socket status. It is signed because the
        /// connect and disconnect calls report failure as a negative number.
        /// </summary>
        short STATUS = 0;
        /// <summary>
        /// Chooses the alert request. 0 means none is sent, 1 means the current-location key and
        /// value are used, and 2 means the forecast-location key and value are used. It is set once
        /// in FunctionMain.
        /// </summary>
        ushort ALERTTYPE = 0;
        /// <summary>
        /// Query-ready copies of the location inputs. The raw inputs stay unchanged, so the
        /// lat/long rewrite always starts from the original text and is never applied twice.
        /// </summary>
        Crestron.Logos.SplusObjects.CrestronString CURRENTLOCATION_INT;
        Crestron.Logos.SplusObjects.CrestronString FORECASTLOCATION_INT;
        SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Each constant is the index a signal registers under in its own list in
        /// LogosSplusInitialize. Numbering is per kind, so TCPIP_STATUS and UPDATE can both be 0.
        /// An array output takes a block: FORECASTDAY at 36 covers 36 to 42, so the next block
        /// starts at 43, and ALERT covers 85 to 87.
        /// </summary>
        private const uint TCPIP_STATUS__AnalogSerialOutput__ = 0;
        private const uint UPDATE__DigitalInput__ = 0;
        private const uint API_KEY__AnalogSerialInput__ = 0;
        private const uint CURRENTLOCATION__AnalogSerialInput__ = 1;
        private const uint FORECASTLOCATION__AnalogSerialInput__ = 2;
        private const uint WBUGTAGLINE__AnalogSerialOutput__ = 1;
        private const uint FORECASTCITY__AnalogSerialOutput__ = 2;
        private const uint FORECASTDATE__AnalogSerialOutput__ = 3;
        private const uint FORECASTTIME__AnalogSerialOutput__ = 4;
        private const uint CURRENTSUNRISE__AnalogSerialOutput__ = 5;
        private const uint CURRENTSUNSET__AnalogSerialOutput__ = 6;
        private const uint CURRENTICON__AnalogSerialOutput__ = 7;
        private const uint CURRENTICON_AN__AnalogSerialOutput__ = 8;
        private const uint CURRENTCONDITION__AnalogSerialOutput__ = 9;
        private const uint CURRENTTEMP_AN__AnalogSerialOutput__ = 10;
        private const uint CURRENTTEMP__AnalogSerialOutput__ = 11;
        private const uint CURRENTTEMPRATE__AnalogSerialOutput__ = 12;
        private const uint CURRENTTEMPHIGH__AnalogSerialOutput__ = 13;
        private const uint CURRENTTEMPLOW__AnalogSerialOutput__ = 14;
        private const uint CURRENTTEMPFULL__AnalogSerialOutput__ = 15;
        private const uint CURRENTFEELSLIKE_AN__AnalogSerialOutput__ = 16;
        private const uint CURRENTFEELSLIKE__AnalogSerialOutput__ = 17;
        private const uint CURRENTDEWPOINT__AnalogSerialOutput__ = 18;
        private const uint CURRENTHUMIDITY_AN__AnalogSerialOutput__ = 19;
        private const uint CURRENTHUMIDITY__AnalogSerialOutput__ = 20;
        private const uint CURRENTHUMIDITYRATE__AnalogSerialOutput__ = 21;
        private const uint CURRENTHUMIDITYFULL__AnalogSerialOutput__ = 22;
        private const uint CURRENTPRESSURE__AnalogSerialOutput__ = 23;
        private const uint CURRENTPRESSURERATE__AnalogSerialOutput__ = 24;
        private const uint CURRENTPRESSUREHIGH__AnalogSerialOutput__ = 25;
        private const uint CURRENTPRESSURELOW__AnalogSerialOutput__ = 26;
        private const uint CURRENTPRESSUREFULL__AnalogSerialOutput__ = 27;
        private const uint CURRENTWINDAVG__AnalogSerialOutput__ = 28;
        private const uint CURRENTRAINRATE__AnalogSerialOutput__ = 29;
        private const uint CURRENTRAINRATEMAX__AnalogSerialOutput__ = 30;
        private const uint CURRENTRAINTODAY__AnalogSerialOutput__ = 31;
        private const uint CURRENTRAINMONTH__AnalogSerialOutput__ = 32;
        private const uint CURRENTRAINYEAR__AnalogSerialOutput__ = 33;
        private const uint CURRENTMOONICON__AnalogSerialOutput__ = 34;
        private const uint CURRENTMOON__AnalogSerialOutput__ = 35;
        private const uint FORECASTDAY__AnalogSerialOutput__ = 36;
        private const uint FORECASTICON__AnalogSerialOutput__ = 43;
        private const uint FORECASTICON_AN__AnalogSerialOutput__ = 50;
        private const uint FORECASTPREDICTIONSHORT__AnalogSerialOutput__ = 57;
        private const uint FORECASTPREDICTION__AnalogSerialOutput__ = 64;
        private const uint FORECASTHIGH__AnalogSerialOutput__ = 71;
        private const uint FORECASTLOW__AnalogSerialOutput__ = 78;
        private const uint ALERTS__DigitalOutput__ = 0;
        private const uint ALERT__AnalogSerialOutput__ = 85;
        private const uint UNITS__Parameter__ = 10;
        private const uint CURRENTTYPE__Parameter__ = 11;
        private const uint FORECASTTYPE__Parameter__ = 12;
        private const uint CURRENTICONSIZE__Parameter__ = 13;
        private const uint FORECASTICONSIZE__Parameter__ = 14;
        private const uint ICONTYPE__Parameter__ = 15;
        private const uint LATLONGINUS__Parameter__ = 16;
        private const uint REMOVEHTMLENCODING__Parameter__ = 17;
        
        /// <summary>
        /// Starts a connection to SERVERNAME on port 80; success is reported later by the connect
        /// event. A negative immediate result closes the client, counts the failure and retries
        /// after a pause by calling itself. The first failure sets CONNECTRETRY to 1 and retries,
        /// the second sets 2 and retries, and the third sets 3, which fails the &lt; 3 test. The
        /// calls then stop, and nothing more happens until the next UPDATE_FN.
        /// </summary>
        void TCP_CONNECT (SplusExecutionContext __context__)
            
            {
            
            __context__.SourceCodeLine = 185;
            STATUS = (short)( Functions.SocketConnectClient( WBUGCLIENT , SERVERNAME , (ushort)( 80 ) , (ushort)( 0 ) ) ) ; 
            __context__.SourceCodeLine = 186;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STATUS < 0))  ) ) 
                { 
                __context__.SourceCodeLine = 187;
                
                __context__.SourceCodeLine = 188;
                
                __context__.SourceCodeLine = 189;
                // The client is closed before the counter advances, so each retry starts from a
                // disconnected client.
                STATUS = (short)( Functions.SocketDisconnectClient( WBUGCLIENT ) ) ; 
                __context__.SourceCodeLine = 190;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STATUS < 0))  ) ) 
                    {
                    __context__.SourceCodeLine = 191;
                    
                    __context__.SourceCodeLine = 192;
                    }
                
                __context__.SourceCodeLine = 194;
                CONNECTRETRY = (ushort) ( (CONNECTRETRY + 1) ) ; 
                __context__.SourceCodeLine = 195;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CONNECTRETRY < 3))  ) ) 
                    { 
                    __context__.SourceCodeLine = 196;
                    
                    __context__.SourceCodeLine = 197;
                    // Pauses before the next attempt. Each retry nests one call deeper, and the
                    // three-attempt limit bounds the depth.
                    Functions.Delay (  (int) ( 100 ) ) ; 
                    __context__.SourceCodeLine = 198;
                    TCP_CONNECT ( __context__ ) ; 
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Closes the client only when its current status is 2 or 1; any other status leaves it as
        /// it is. SENDNEXT calls this once no request remains to be sent.
        /// </summary>
        void TCP_DISCONNECT (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 203;
            STATUS = (short)( (short) ( WBUGCLIENT.SocketStatus ) ) ; 
            __context__.SourceCodeLine = 204;
            
            __context__.SourceCodeLine = 205;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( STATUS == 2 ) ) || Functions.TestForTrue ( Functions.BoolToInt( STATUS == 1 ) ) ))  ) ) 
                { 
                __context__.SourceCodeLine = 206;
                
                __context__.SourceCodeLine = 207;
                STATUS = (short)( Functions.SocketDisconnectClient( WBUGCLIENT ) ) ; 
                __context__.SourceCodeLine = 208;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STATUS < 0))  ) ) 
                    {
                    __context__.SourceCodeLine = 209;
                    
                    __context__.SourceCodeLine = 210;
                    }
                
                } 
            
            
            }
            
        /// <summary>
        /// Sends OUT$ only when the socket status equals 2. Otherwise it calls TCP_CONNECT and
        /// leaves OUT$ as it is. The connect event then runs SENDNEXT, which rebuilds the same
        /// request because its flag is still set.
        /// </summary>
        void TCP_SEND (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 216;
            STATUS = (short)( (short) ( WBUGCLIENT.SocketStatus ) ) ; 
            __context__.SourceCodeLine = 217;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( STATUS == 2 ))  ) ) 
                { 
                __context__.SourceCodeLine = 218;
                // A successful send resets the count, so a later connection failure gets the full
                // three attempts again.
                CONNECTRETRY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 219;
                Functions.SocketSend (  WBUGCLIENT, OUT__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 220;
                
                __context__.SourceCodeLine = 221;
                // Emptying the buffer after the send means stale text cannot be sent a second
                // time.
                OUT__DOLLAR__  .UpdateValue ( ""  ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 224;
                
                __context__.SourceCodeLine = 225;
                
                __context__.SourceCodeLine = 226;
                TCP_CONNECT ( __context__ ) ; 
                }
            
            
            }
            
        /// <summary>
        /// Picks the next request by priority (current, forecast, alerts), builds an HTTP/1.1 GET
        /// into OUT$ and hands it to TCP_SEND. The type parameter becomes the query key: with
        /// CURRENTTYPE "zipcode" and location "12345", the query holds zipcode=12345. If nothing is
        /// pending, or only alerts are pending with ALERTTYPE 0, it disconnects and the cycle ends.
        /// </summary>
        void SENDNEXT (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 232;
            // The receive buffer is cleared first, so bytes left from the previous reply cannot be
            // gathered as part of the next one.
            Functions.ClearBuffer ( ((Crestron.Logos.SplusObjects.CrestronString)WBUGCLIENT.SocketRxBuf) ) ; 
            __context__.SourceCodeLine = 233;
            
            __context__.SourceCodeLine = 235;
            if ( Functions.TestForTrue  ( ( REQUESTCURRENT)  ) ) 
                { 
                __context__.SourceCodeLine = 236;
                // {3:d} writes the UNITS value as an integer, and the blank line after the Host
                // header ends the request. In lat mode the location text already contains
                // "&long=..." from the location split.
                MakeString ( OUT__DOLLAR__ , "GET /getLiveWeatherRSS.aspx?ACode={0}&{1}={2}&unittype={3:d}&OutputType=1 HTTP/1.1\r\nHost:{4}\r\n\r\n", API_KEY , CURRENTTYPE , CURRENTLOCATION_INT , (object)UNITS .Value, SERVERNAME ) ; 
                __context__.SourceCodeLine = 237;
                TCP_SEND ( __context__ ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 239;
                if ( Functions.TestForTrue  ( ( REQUESTFORECAST)  ) ) 
                    { 
                    __context__.SourceCodeLine = 240;
                    MakeString ( OUT__DOLLAR__ , "GET /getForecastRSS.aspx?ACode={0}&{1}={2}&unittype={3:d}&outputType=1 HTTP/1.1\r\nHost:{4}\r\n\r\n", API_KEY , FORECASTTYPE , FORECASTLOCATION_INT , (object)UNITS .Value, SERVERNAME ) ; 
                    __context__.SourceCodeLine = 241;
                    TCP_SEND ( __context__ ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 243;
                    // Alerts are requested only when ALERTTYPE is nonzero. Type 1 reuses the
                    // current-location key and value, and type 2 reuses the forecast ones.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue  ( ( REQUESTALERTS)  ) && Functions.TestForTrue ( Functions.BoolToInt (ALERTTYPE!= 0) ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 244;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ALERTTYPE == 1))  ) ) 
                            { 
                            __context__.SourceCodeLine = 245;
                            MakeString ( OUT__DOLLAR__ , "GET /getAlertsRSS.aspx?ACode={0}&{1}={2}&unittype={3:d}&OutputType=1 HTTP/1.1\r\nHost:{4}\r\n\r\n", API_KEY , CURRENTTYPE , CURRENTLOCATION_INT , (object)UNITS .Value, SERVERNAME ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 248;
                            MakeString ( OUT__DOLLAR__ , "GET /getAlertsRSS.aspx?ACode={0}&{1}={2}&unittype={3:d}&OutputType=1 HTTP/1.1\r\nHost:{4}\r\n\r\n", API_KEY , FORECASTTYPE , FORECASTLOCATION_INT , (object)UNITS .Value, SERVERNAME ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 250;
                        TCP_SEND ( __context__ ) ; 
                        }
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 253;
                        // With ALERTTYPE 0, REQUESTALERTS stays 1 here, and UPDATE_FN sets it to 1
                        // again on the next cycle anyway.
                        TCP_DISCONNECT ( __context__ ) ; 
                        } 
                    
                    } 
                
                } 
            
            
            }
            
        /// <summary>
        /// Called when a reply is empty or unrecognised. It decrements the first nonzero flag in
        /// the order current, forecast, alerts, then returns. Because UPDATE_FN sets each flag to
        /// 1, one call clears exactly one pending request, so a failed reply is skipped and not
        /// retried.
        /// </summary>
        void INCREMENTREQUEST (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 257;
            if ( Functions.TestForTrue  ( ( REQUESTCURRENT)  ) ) 
                { 
                __context__.SourceCodeLine = 258;
                REQUESTCURRENT = (ushort) ( (REQUESTCURRENT - 1) ) ; 
                __context__.SourceCodeLine = 259;
                return ; 
                } 
            
            __context__.SourceCodeLine = 261;
            if ( Functions.TestForTrue  ( ( REQUESTFORECAST)  ) ) 
                { 
                __context__.SourceCodeLine = 262;
                REQUESTFORECAST = (ushort) ( (REQUESTFORECAST - 1) ) ; 
                __context__.SourceCodeLine = 263;
                return ; 
                } 
            
            __context__.SourceCodeLine = 265;
            if ( Functions.TestForTrue  ( ( REQUESTALERTS)  ) ) 
                { 
                __context__.SourceCodeLine = 266;
                REQUESTALERTS = (ushort) ( (REQUESTALERTS - 1) ) ; 
                __context__.SourceCodeLine = 267;
                return ; 
                } 
            
            
            }
            
        /// <summary>
        /// Starts a full cycle: it clears the retry count, marks all three requests pending and
        /// connects. Everything after this is event-driven: connect leads to SENDNEXT, each reply
        /// leads to SENDNEXT again, until the disconnect. It runs on the UPDATE push and once at
        /// the end of FunctionMain.
        /// </summary>
        void UPDATE_FN (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 271;
            CONNECTRETRY = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 272;
            REQUESTCURRENT = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 273;
            REQUESTFORECAST = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 274;
            REQUESTALERTS = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 275;
            TCP_CONNECT ( __context__ ) ; 
            
            }
            
        /// <summary>
        /// After a connect, the retry count is cleared and the first pending request is sent. This
        /// is also the path by which a request that TCP_SEND could not send goes out.
        /// </summary>
        object WBUGCLIENT_OnSocketConnect_0 ( Object __Info__ )
        
            { 
            Crestron.Logos.SplusObjects.SocketEventInfo __SocketInfo__ = (Crestron.Logos.SplusObjects.SocketEventInfo)__Info__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
            __context__.SourceCodeLine = 279;
            
            __context__.SourceCodeLine = 280;
            CONNECTRETRY = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 281;
            SENDNEXT (  __context__  ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(__SocketInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// A disconnect needs no action here. If a later SENDNEXT finds the socket closed, TCP_SEND
    /// reconnects.
    /// </summary>
    object WBUGCLIENT_OnSocketDisconnect_1 ( Object __Info__ )
        
            { 
            Crestron.Logos.SplusObjects.SocketEventInfo __SocketInfo__ = (Crestron.Logos.SplusObjects.SocketEventInfo)__Info__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
            __context__.SourceCodeLine = 284;
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(__SocketInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Copies the status carried by the event into STATUS and TCPIP_STATUS. The signed value is
    /// cast to ushort, so -1 would appear as 65535.
    /// </summary>
    object WBUGCLIENT_OnSocketStatus_2 ( Object __Info__ )
        
            { 
            Crestron.Logos.SplusObjects.SocketEventInfo __SocketInfo__ = (Crestron.Logos.SplusObjects.SocketEventInfo)__Info__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
            __context__.SourceCodeLine = 287;
            STATUS = (short)( (short) ( __SocketInfo__.SocketStatus ) ) ; 
            __context__.SourceCodeLine = 288;
            TCPIP_STATUS  .Value = (ushort) ( STATUS ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(__SocketInfo__); }
            return this;
            
        }
        
    /// <summary>
    /// Returns the text between "&lt;TAG" and the next "&lt;/TAG", searching from STARTX, so the
    /// result starts with the element's attributes and its "&gt;". For "aws:temp" the start pattern
    /// is 9 long: a match at 101 gives STARTPOSITION 110, an end match at 130 gives Mid(110, 20),
    /// and STARTX becomes 140. On a miss, Find gives 0, STARTPOSITION equals TAGLENGTH and fails
    /// the &gt; test.
    /// </summary>
    private CrestronString PARSEX ( SplusExecutionContext __context__, CrestronString TAG , CrestronString IN__DOLLAR__ ) 
        { 
        
        __context__.SourceCodeLine = 295;
        CrestronString PARSERESULT;
        PARSERESULT  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 16384, this ) ;
        
        ushort STARTPOSITION = 0;
        ushort ENDPOSITION = 0;
        ushort TAGLENGTH = 0;
        CrestronString STARTXTAG;
        STARTXTAG  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 64, this ) ;
        CrestronString ENDXTAG;
        ENDXTAG  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 64, this ) ;
        
        
        __context__.SourceCodeLine = 296;
        MakeString ( STARTXTAG , "<{0}", TAG ) ; 
        __context__.SourceCodeLine = 297;
        
        __context__.SourceCodeLine = 298;
        MakeString ( ENDXTAG , "</{0}", TAG ) ; 
        __context__.SourceCodeLine = 299;
        
        __context__.SourceCodeLine = 300;
        TAGLENGTH = (ushort) ( Functions.Length( STARTXTAG ) ) ; 
        __context__.SourceCodeLine = 301;
        STARTPOSITION = (ushort) ( (Functions.Find( STARTXTAG , IN__DOLLAR__ , (int) ( STARTX ) ) + TAGLENGTH) ) ; 
        __context__.SourceCodeLine = 302;
        
        __context__.SourceCodeLine = 303;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STARTPOSITION > TAGLENGTH))  ) ) 
            { 
            __context__.SourceCodeLine = 304;
            ENDPOSITION = (ushort) ( Functions.Find( ENDXTAG , IN__DOLLAR__ , (int) ( STARTPOSITION ) ) ) ; 
            __context__.SourceCodeLine = 305;
            
            __context__.SourceCodeLine = 306;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ENDPOSITION > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 307;
                // The cursor moves to just after the closing tag's name, and every later PARSEX or
                // PARSEXCONTENT call starts there. Callers therefore have to ask for elements in
                // the order they appear in the reply.
                STARTX = (ushort) ( (ENDPOSITION + TAGLENGTH + 1) ) ; 
                __context__.SourceCodeLine = 308;
                
                __context__.SourceCodeLine = 309;
                PARSERESULT  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ ,  (int) ( STARTPOSITION ) ,  (int) ( (ENDPOSITION - STARTPOSITION) ) )  ) ; 
                __context__.SourceCodeLine = 310;
                
                __context__.SourceCodeLine = 311;
                return PARSERESULT ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 314;
                
                __context__.SourceCodeLine = 315;
                return "" ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 319;
            
            __context__.SourceCodeLine = 320;
            return "" ; 
            } 
        
        }
        
    /// <summary>
    /// Finds TAG (without "&lt;") from STARTX, then returns the text between the next "&gt;" and
    /// the following "&lt;", which is the element's text with its attributes skipped. For
    /// "&lt;aws:humidity&gt;55&lt;/aws:humidity&gt;": the name at 2 (12 long) gives STARTPOSITION
    /// 14, the "&gt;" there moves it to 15, "&lt;" is at 17, and the result is Mid(15, 2) = "55".
    /// </summary>
    private CrestronString PARSEXCONTENT ( SplusExecutionContext __context__, CrestronString TAG , CrestronString IN__DOLLAR__ ) 
        { 
        
        __context__.SourceCodeLine = 327;
        CrestronString PARSERESULT;
        PARSERESULT  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 16384, this ) ;
        
        ushort STARTPOSITION = 0;
        ushort ENDPOSITION = 0;
        ushort TAGLENGTH = 0;
        
        
        __context__.SourceCodeLine = 328;
        TAGLENGTH = (ushort) ( Functions.Length( TAG ) ) ; 
        __context__.SourceCodeLine = 329;
        STARTPOSITION = (ushort) ( (Functions.Find( TAG , IN__DOLLAR__ , (int) ( STARTX ) ) + TAGLENGTH) ) ; 
        __context__.SourceCodeLine = 330;
        
        __context__.SourceCodeLine = 331;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STARTPOSITION > TAGLENGTH))  ) ) 
            { 
            __context__.SourceCodeLine = 332;
            STARTPOSITION = (ushort) ( (Functions.Find( ">" , IN__DOLLAR__ , (int) ( STARTPOSITION ) ) + 1) ) ; 
            __context__.SourceCodeLine = 333;
            
            __context__.SourceCodeLine = 334;
            ENDPOSITION = (ushort) ( Functions.Find( "<" , IN__DOLLAR__ , (int) ( STARTPOSITION ) ) ) ; 
            __context__.SourceCodeLine = 335;
            
            __context__.SourceCodeLine = 336;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ENDPOSITION > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 337;
                // Continuing the example above, STARTX becomes 17+12+1 = 30, which is the last
                // character of the closing tag's name. The next search therefore starts past that
                // name and cannot match the same closing tag again.
                STARTX = (ushort) ( (ENDPOSITION + TAGLENGTH + 1) ) ; 
                __context__.SourceCodeLine = 338;
                
                __context__.SourceCodeLine = 339;
                PARSERESULT  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ ,  (int) ( STARTPOSITION ) ,  (int) ( (ENDPOSITION - STARTPOSITION) ) )  ) ; 
                __context__.SourceCodeLine = 340;
                return PARSERESULT ; 
                } 
            
            __context__.SourceCodeLine = 343;
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 347;
            } 
        
        return "" ; 
        
        }
        
    /// <summary>
    /// Works like PARSEX but uses the STARTSUB cursor, for use inside one forecast fragment. The
    /// result keeps the attributes, which PROCESSFORECASTS reads the icon attribute from.
    /// </summary>
    private CrestronString PARSESUB ( SplusExecutionContext __context__, CrestronString TAG , CrestronString IN__DOLLAR__ ) 
        { 
        
        __context__.SourceCodeLine = 353;
        CrestronString PARSERESULT;
        PARSERESULT  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 16384, this ) ;
        
        ushort STARTPOSITION = 0;
        ushort ENDPOSITION = 0;
        ushort TAGLENGTH = 0;
        CrestronString STARTXTAG;
        STARTXTAG  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 64, this ) ;
        CrestronString ENDXTAG;
        ENDXTAG  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 64, this ) ;
        
        
        __context__.SourceCodeLine = 354;
        MakeString ( STARTXTAG , "<{0}", TAG ) ; 
        __context__.SourceCodeLine = 355;
        
        __context__.SourceCodeLine = 356;
        MakeString ( ENDXTAG , "</{0}", TAG ) ; 
        __context__.SourceCodeLine = 357;
        
        __context__.SourceCodeLine = 358;
        TAGLENGTH = (ushort) ( Functions.Length( STARTXTAG ) ) ; 
        __context__.SourceCodeLine = 359;
        STARTPOSITION = (ushort) ( (Functions.Find( STARTXTAG , IN__DOLLAR__ , (int) ( STARTSUB ) ) + TAGLENGTH) ) ; 
        __context__.SourceCodeLine = 360;
        
        __context__.SourceCodeLine = 361;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STARTPOSITION > TAGLENGTH))  ) ) 
            { 
            __context__.SourceCodeLine = 362;
            ENDPOSITION = (ushort) ( Functions.Find( ENDXTAG , IN__DOLLAR__ , (int) ( STARTPOSITION ) ) ) ; 
            __context__.SourceCodeLine = 363;
            
            __context__.SourceCodeLine = 364;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ENDPOSITION > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 365;
                STARTSUB = (ushort) ( (ENDPOSITION + TAGLENGTH + 1) ) ; 
                __context__.SourceCodeLine = 366;
                
                __context__.SourceCodeLine = 367;
                PARSERESULT  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ ,  (int) ( STARTPOSITION ) ,  (int) ( (ENDPOSITION - STARTPOSITION) ) )  ) ; 
                __context__.SourceCodeLine = 368;
                
                __context__.SourceCodeLine = 369;
                return PARSERESULT ; 
                } 
            
            } 
        
        return "" ; 
        
        }
        
    /// <summary>
    /// Works like PARSEXCONTENT but uses STARTSUB. It returns the element's text content, or ""
    /// without moving the cursor on a miss, so fields within one fragment have to be read in the
    /// order they appear.
    /// </summary>
    private CrestronString PARSESUBCONTENT ( SplusExecutionContext __context__, CrestronString TAG , CrestronString IN__DOLLAR__ ) 
        { 
        
        __context__.SourceCodeLine = 377;
        CrestronString PARSERESULT;
        PARSERESULT  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 16384, this ) ;
        
        ushort STARTPOSITION = 0;
        ushort ENDPOSITION = 0;
        ushort TAGLENGTH = 0;
        
        
        __context__.SourceCodeLine = 378;
        TAGLENGTH = (ushort) ( Functions.Length( TAG ) ) ; 
        __context__.SourceCodeLine = 379;
        STARTPOSITION = (ushort) ( (Functions.Find( TAG , IN__DOLLAR__ , (int) ( STARTSUB ) ) + TAGLENGTH) ) ; 
        __context__.SourceCodeLine = 380;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STARTPOSITION > TAGLENGTH))  ) ) 
            { 
            __context__.SourceCodeLine = 381;
            STARTPOSITION = (ushort) ( (Functions.Find( ">" , IN__DOLLAR__ , (int) ( STARTPOSITION ) ) + 1) ) ; 
            __context__.SourceCodeLine = 382;
            
            __context__.SourceCodeLine = 383;
            ENDPOSITION = (ushort) ( Functions.Find( "<" , IN__DOLLAR__ , (int) ( STARTPOSITION ) ) ) ; 
            __context__.SourceCodeLine = 384;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ENDPOSITION > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 385;
                STARTSUB = (ushort) ( (ENDPOSITION + TAGLENGTH + 1) ) ; 
                __context__.SourceCodeLine = 386;
                
                __context__.SourceCodeLine = 387;
                PARSERESULT  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ ,  (int) ( STARTPOSITION ) ,  (int) ( (ENDPOSITION - STARTPOSITION) ) )  ) ; 
                __context__.SourceCodeLine = 388;
                
                __context__.SourceCodeLine = 389;
                return PARSERESULT ; 
                } 
            
            } 
        
        return "" ; 
        
        }
        
    /// <summary>
    /// Returns everything after the first "&gt;" of its input, with no cursor. It is applied to
    /// PARSEX results such as ' icon="x"&gt;Sunny', which gives "Sunny". Setting ENDPOSITION to
    /// Length+1 makes the Mid length exactly the remainder. With no "&gt;", Find gives 0,
    /// STARTPOSITION becomes 1 and the &gt; 1 test returns "".
    /// </summary>
    private CrestronString PARSECONTENT ( SplusExecutionContext __context__, CrestronString IN__DOLLAR__ ) 
        { 
        
        __context__.SourceCodeLine = 393;
        CrestronString PARSERESULT;
        PARSERESULT  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 16384, this ) ;
        
        ushort STARTPOSITION = 0;
        ushort ENDPOSITION = 0;
        
        
        __context__.SourceCodeLine = 394;
        STARTPOSITION = (ushort) ( (Functions.Find( ">" , IN__DOLLAR__ ) + 1) ) ; 
        __context__.SourceCodeLine = 395;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STARTPOSITION > 1))  ) ) 
            { 
            __context__.SourceCodeLine = 396;
            ENDPOSITION = (ushort) ( (Functions.Length( IN__DOLLAR__ ) + 1) ) ; 
            __context__.SourceCodeLine = 397;
            PARSERESULT  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ ,  (int) ( STARTPOSITION ) ,  (int) ( (ENDPOSITION - STARTPOSITION) ) )  ) ; 
            __context__.SourceCodeLine = 398;
            return PARSERESULT ; 
            } 
        
        return "" ; 
        
        }
        
    /// <summary>
    /// Handles self-closing elements, searching from STARTSINGLE. It returns the text after TAG up
    /// to "/&gt;", dropping the one character before "/&gt;". For '&lt;aws:hour number="9" /&gt;':
    /// STARTPOSITION is 10 and "/&gt;" is at 22, so Mid(10, 11) gives ' number="9"' and STARTSINGLE
    /// moves to 24.
    /// </summary>
    private CrestronString PARSESINGLE ( SplusExecutionContext __context__, CrestronString TAG , CrestronString IN__DOLLAR__ ) 
        { 
        
        __context__.SourceCodeLine = 404;
        CrestronString PARSERESULT;
        PARSERESULT  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 16384, this ) ;
        
        ushort STARTPOSITION = 0;
        ushort ENDPOSITION = 0;
        ushort TAGLENGTH = 0;
        
        
        __context__.SourceCodeLine = 405;
        TAGLENGTH = (ushort) ( Functions.Length( TAG ) ) ; 
        __context__.SourceCodeLine = 406;
        STARTPOSITION = (ushort) ( (Functions.Find( TAG , IN__DOLLAR__ , (int) ( STARTSINGLE ) ) + TAGLENGTH) ) ; 
        __context__.SourceCodeLine = 407;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STARTPOSITION > TAGLENGTH))  ) ) 
            { 
            __context__.SourceCodeLine = 408;
            ENDPOSITION = (ushort) ( Functions.Find( "/>" , IN__DOLLAR__ , (int) ( STARTPOSITION ) ) ) ; 
            __context__.SourceCodeLine = 409;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ENDPOSITION > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 410;
                STARTSINGLE = (ushort) ( (ENDPOSITION + 2) ) ; 
                __context__.SourceCodeLine = 411;
                PARSERESULT  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ ,  (int) ( STARTPOSITION ) ,  (int) ( ((ENDPOSITION - STARTPOSITION) - 1) ) )  ) ; 
                __context__.SourceCodeLine = 412;
                return PARSERESULT ; 
                } 
            
            } 
        
        return "" ; 
        
        }
        
    /// <summary>
    /// Reads a quoted attribute value. It always searches from the start of its input, skips the
    /// name plus two characters, and stops at the next double quote. For ' number="9"': the name at
    /// 2 gives 2+6+2 = 10, the quote is at 11, and the result is "9". A miss yields TAGLENGTH+2,
    /// which the test rejects. Because it returns the first occurrence, callers pass small
    /// fragments.
    /// </summary>
    private CrestronString PARSEQTAG ( SplusExecutionContext __context__, CrestronString TAG , CrestronString IN__DOLLAR__ ) 
        { 
        
        __context__.SourceCodeLine = 422;
        CrestronString PARSERESULT;
        PARSERESULT  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 16384, this ) ;
        
        ushort STARTPOSITION = 0;
        ushort ENDPOSITION = 0;
        ushort TAGLENGTH = 0;
        
        
        __context__.SourceCodeLine = 423;
        TAGLENGTH = (ushort) ( Functions.Length( TAG ) ) ; 
        __context__.SourceCodeLine = 425;
        STARTPOSITION = (ushort) ( ((Functions.Find( TAG , IN__DOLLAR__ ) + TAGLENGTH) + 2) ) ; 
        __context__.SourceCodeLine = 426;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STARTPOSITION > (TAGLENGTH + 2)))  ) ) 
            { 
            __context__.SourceCodeLine = 427;
            ENDPOSITION = (ushort) ( Functions.Find( "\"" , IN__DOLLAR__ , (int) ( STARTPOSITION ) ) ) ; 
            __context__.SourceCodeLine = 428;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (ENDPOSITION > 0))  ) ) 
                { 
                __context__.SourceCodeLine = 429;
                PARSERESULT  .UpdateValue ( Functions.Mid ( IN__DOLLAR__ ,  (int) ( STARTPOSITION ) ,  (int) ( (ENDPOSITION - STARTPOSITION) ) )  ) ; 
                __context__.SourceCodeLine = 430;
                return PARSERESULT ; 
                } 
            
            } 
        
        return "" ; 
        
        }
        
    /// <summary>
    /// Copies text while rewriting HTML entities. Text before each "&amp;" moves into ISOLATED, a
    /// leading "&amp;amp;deg;" becomes "º", and any other entity is cut through its ";". Scanning
    /// restarts on the shortened input after each entity. For "Low 45&amp;amp;deg;F.", the "&amp;"
    /// at 7 moves "Low 45", the entity becomes "º", the rest "F." is appended at the end, and the
    /// result is "Low 45ºF.".
    /// </summary>
    private CrestronString REMOVEHTML (  SplusExecutionContext __context__, CrestronString HTMLIN ) 
        { 
        
        __context__.SourceCodeLine = 439;
        CrestronString ISOLATED;
        ISOLATED  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 256, this ) ;
        
        ushort COUNT = 0;
        ushort INDEX = 0;
        CrestronString BUILDER;
        BUILDER  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 32, this ) ;
        
        
        __context__.SourceCodeLine = 440;
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt (COUNT <= Functions.Length( HTMLIN )))  ) ) 
            { 
            __context__.SourceCodeLine = 441;
            // Byte gives the character code at the scan position, which is compared with '&'
            // below.
            INDEX = (ushort) ( Byte( HTMLIN , (int) ( COUNT ) ) ) ; 
            __context__.SourceCodeLine = 442;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INDEX == '&'))  ) ) 
                { 
                __context__.SourceCodeLine = 443;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (COUNT > 1))  ) ) 
                    {
                    __context__.SourceCodeLine = 444;
                    // Remove takes the first COUNT-1 characters off HTMLIN and returns them.
                    // Afterwards HTMLIN starts with the '&' and the text before it is kept in
                    // ISOLATED.
                    ISOLATED  .UpdateValue ( ISOLATED + Functions.Remove ( (int) ( (COUNT - 1) ) , HTMLIN )  ) ; 
                    }
                
                __context__.SourceCodeLine = 445;
                // A Find result of 1 means the degree entity sits at the very start of the string,
                // so it begins at this '&'.
                INDEX = (ushort) ( Functions.Find( "&amp;deg;" , HTMLIN ) ) ; 
                __context__.SourceCodeLine = 446;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INDEX == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 447;
                    ISOLATED  .UpdateValue ( ISOLATED + "º"  ) ; 
                    __context__.SourceCodeLine = 448;
                    // 9 is the length of "&amp;deg;". Only that many characters are cut for the
                    // degree case.
                    BUILDER  .UpdateValue ( Functions.Remove ( (int) ( 9 ) , HTMLIN )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 451;
                    // Any other entity is cut through its ';' and adds nothing to the output, so
                    // "a &amp; b" ends up as "a  b".
                    INDEX = (ushort) ( Functions.Find( ";" , HTMLIN ) ) ; 
                    __context__.SourceCodeLine = 452;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (INDEX > 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 453;
                        BUILDER  .UpdateValue ( Functions.Remove (  (int) ( INDEX ) , HTMLIN )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 456;
                        // An '&' with no ';' after it ends the scan, and the remaining text is
                        // appended unchanged after the loop.
                        break ; 
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 459;
                // HTMLIN has just been shortened, so scanning restarts at its first character. The
                // consumed '&' is gone and is not seen again.
                COUNT = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 462;
                COUNT = (ushort) ( (COUNT + 1) ) ; 
                } 
            
            __context__.SourceCodeLine = 439;
            } 
        
        __context__.SourceCodeLine = 465;
        // Appends the unscanned remainder. ISOLATED holds 256 characters and the caller passes at
        // most 255.
        ISOLATED  .UpdateValue ( ISOLATED + HTMLIN  ) ; 
        __context__.SourceCodeLine = 466;
        return ISOLATED ; 
        
        }
        
    /// <summary>
    /// Fills the current-condition outputs from an observation reply, with STARTX already reset to
    /// 1 by the receive handler. PARSEX and PARSEXCONTENT share that cursor, so elements are read
    /// in a fixed order from ob-date to wind-direction-avg. An element placed before the cursor is
    /// not found and its output gets an empty value. Date and time parts are self-closing elements
    /// read with STARTSINGLE, which is reset before each group.
    /// </summary>
    private void PROCESSOBSERVATION (  SplusExecutionContext __context__, CrestronString RECEIVE__DOLLAR__ ) 
        { 
        CrestronString YEAR;
        YEAR  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 5, this ) ;
        
        CrestronString MONTHTEXT;
        MONTHTEXT  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 10, this ) ;
        
        CrestronString DAYTEXT;
        DAYTEXT  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 10, this ) ;
        
        CrestronString DAYNUM;
        DAYNUM  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 2, this ) ;
        
        CrestronString HOUR;
        HOUR  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 2, this ) ;
        
        CrestronString MINUTE;
        MINUTE  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 2, this ) ;
        
        CrestronString MERIDIEM;
        MERIDIEM  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 2, this ) ;
        
        CrestronString INDEX;
        INDEX  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 256, this ) ;
        
        CrestronString FEELSLIKE;
        FEELSLIKE  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 6, this ) ;
        
        CrestronString OB__DATE;
        OB__DATE  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 16384, this ) ;
        
        CrestronString GENERIC;
        GENERIC  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 128, this ) ;
        
        CrestronString ELEVATION;
        ELEVATION  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 3, this ) ;
        
        CrestronString PRESSURE;
        PRESSURE  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 7, this ) ;
        
        CrestronString RATE;
        RATE  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 16, this ) ;
        
        CrestronString WINDAVG;
        WINDAVG  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 3, this ) ;
        
        CrestronString WINDDIR;
        WINDDIR  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 6, this ) ;
        
        CrestronString NUMBER;
        NUMBER  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 3, this ) ;
        
        CrestronString TEMP;
        TEMP  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 6, this ) ;
        
        ushort CONT = 0;
        ushort POS = 0;
        ushort TEST = 0;
        
        
        __context__.SourceCodeLine = 479;
        // OB__DATE receives the whole ob-date fragment. The self-closing parts inside it are read
        // next, in the order year, month, day, hour, minute, am-pm.
        OB__DATE  .UpdateValue ( PARSEX (  __context__ , "aws:ob-date", RECEIVE__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 481;
        STARTSINGLE = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 482;
        GENERIC  .UpdateValue ( PARSESINGLE (  __context__ , "aws:year", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 483;
        YEAR  .UpdateValue ( PARSEQTAG (  __context__ , "number", GENERIC)  ) ; 
        __context__.SourceCodeLine = 485;
        GENERIC  .UpdateValue ( PARSESINGLE (  __context__ , "aws:month", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 486;
        MONTHTEXT  .UpdateValue ( PARSEQTAG (  __context__ , "text", GENERIC)  ) ; 
        __context__.SourceCodeLine = 488;
        GENERIC  .UpdateValue ( PARSESINGLE (  __context__ , "aws:day", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 489;
        DAYNUM  .UpdateValue ( PARSEQTAG (  __context__ , "number", GENERIC)  ) ; 
        __context__.SourceCodeLine = 490;
        DAYTEXT  .UpdateValue ( PARSEQTAG (  __context__ , "text", GENERIC)  ) ; 
        __context__.SourceCodeLine = 492;
        GENERIC  .UpdateValue ( PARSESINGLE (  __context__ , "aws:hour", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 493;
        HOUR  .UpdateValue ( PARSEQTAG (  __context__ , "number", GENERIC)  ) ; 
        __context__.SourceCodeLine = 495;
        GENERIC  .UpdateValue ( PARSESINGLE (  __context__ , "aws:minute", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 496;
        MINUTE  .UpdateValue ( PARSEQTAG (  __context__ , "number", GENERIC)  ) ; 
        __context__.SourceCodeLine = 498;
        GENERIC  .UpdateValue ( PARSESINGLE (  __context__ , "aws:am-pm", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 499;
        MERIDIEM  .UpdateValue ( PARSEQTAG (  __context__ , "abbrv", GENERIC)  ) ; 
        __context__.SourceCodeLine = 501;
        // The date is built as "day-name, month day, year" and the time as "hour:minute meridiem"
        // from the parts gathered above.
        MakeString ( FORECASTDATE , "{0}, {1} {2}, {3}", DAYTEXT , MONTHTEXT , DAYNUM , YEAR ) ; 
        __context__.SourceCodeLine = 502;
        MakeString ( FORECASTTIME , "{0}:{1} {2}", HOUR , MINUTE , MERIDIEM ) ; 
        __context__.SourceCodeLine = 509;
        FORECASTCITY  .UpdateValue ( PARSEXCONTENT (  __context__ , "aws:city-state", RECEIVE__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 519;
        // OB__DATE is reused as scratch for the current-condition fragment, which carries the icon
        // attribute and the condition text.
        OB__DATE  .UpdateValue ( PARSEX (  __context__ , "aws:current-condition", RECEIVE__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 520;
        INDEX  .UpdateValue ( PARSEQTAG (  __context__ , "icon", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 521;
        // POS lands just after "/cond" and TEST on the next ".". For ".../cond007.png", NUMBER
        // becomes "007" (it holds three characters) and CURRENTICON_AN gets Atoi's value, 7.
        POS = (ushort) ( (Functions.Find( "/cond" , INDEX ) + 5) ) ; 
        __context__.SourceCodeLine = 522;
        TEST = (ushort) ( Functions.Find( "." , INDEX , (int) ( POS ) ) ) ; 
        __context__.SourceCodeLine = 523;
        NUMBER  .UpdateValue ( Functions.Mid ( INDEX ,  (int) ( POS ) ,  (int) ( (TEST - POS) ) )  ) ; 
        __context__.SourceCodeLine = 524;
        // The image address is assembled from the icon-size and icon-type parameters and the code
        // from NUMBER.
        MakeString ( CURRENTICON , "http://img.weather.weatherbug.com/forecast/icons/localized/{0}/en/{1}/cond{2}.png", CURRENTICONSIZE , ICONTYPE , NUMBER ) ; 
        __context__.SourceCodeLine = 525;
        CURRENTICON_AN .Value = (ushort) ( Functions.Atoi( NUMBER ) ) ; 
        __context__.SourceCodeLine = 526;
        // The condition text is whatever follows the fragment's first ">".
        CURRENTCONDITION  .UpdateValue ( PARSECONTENT (  __context__ , OB__DATE)  ) ; 
        __context__.SourceCodeLine = 529;
        MakeString ( CURRENTDEWPOINT , "{0} º{1}", PARSEXCONTENT (  __context__ , "aws:dew-point", RECEIVE__DOLLAR__) , UNITSTEMP ) ; 
        __context__.SourceCodeLine = 534;
        FEELSLIKE  .UpdateValue ( PARSEXCONTENT (  __context__ , "aws:feels-like", RECEIVE__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 535;
        MakeString ( CURRENTFEELSLIKE , "{0} º{1}", FEELSLIKE , UNITSTEMP ) ; 
        __context__.SourceCodeLine = 536;
        CURRENTFEELSLIKE_AN .Value = (ushort) ( Functions.Atoi( FEELSLIKE ) ) ; 
        __context__.SourceCodeLine = 543;
        // ELEVATION receives the humidity content. It feeds the string form with "%" added and the
        // analog form through Atoi.
        ELEVATION  .UpdateValue ( PARSEXCONTENT (  __context__ , "aws:humidity", RECEIVE__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 544;
        MakeString ( CURRENTHUMIDITY , "{0}%", ELEVATION ) ; 
        __context__.SourceCodeLine = 545;
        CURRENTHUMIDITY_AN .Value = (ushort) ( Functions.Atoi( ELEVATION ) ) ; 
        __context__.SourceCodeLine = 550;
        // Any rate whose text does not start with "-" gets a "+" prefix, so "2" becomes "+2 %/hr".
        // A missing value gives "+ %/hr".
        MakeString ( RATE , "{0} %/hr", PARSEXCONTENT (  __context__ , "aws:humidity-rate", RECEIVE__DOLLAR__) ) ; 
        __context__.SourceCodeLine = 551;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( RATE , (int) ( 1 ) ) != "-" ))  ) ) 
            {
            __context__.SourceCodeLine = 552;
            RATE  .UpdateValue ( "+" + RATE  ) ; 
            }
        
        __context__.SourceCodeLine = 554;
        CURRENTHUMIDITYRATE  .UpdateValue ( RATE  ) ; 
        __context__.SourceCodeLine = 555;
        MakeString ( CURRENTHUMIDITYFULL , "{0}% {1}", ELEVATION , RATE ) ; 
        __context__.SourceCodeLine = 558;
        OB__DATE  .UpdateValue ( PARSEX (  __context__ , "aws:moon-phase", RECEIVE__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 559;
        // The moon icon comes from an attribute of the moon-phase fragment and the phase name from
        // its content.
        CURRENTMOONICON  .UpdateValue ( PARSEQTAG (  __context__ , "moon-phase-img", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 560;
        CURRENTMOON  .UpdateValue ( PARSECONTENT (  __context__ , OB__DATE)  ) ; 
        __context__.SourceCodeLine = 563;
        // PRESSURE keeps the value with its unit label so it can be reused in CURRENTPRESSUREFULL
        // below.
        MakeString ( PRESSURE , "{0}{1}", PARSEXCONTENT (  __context__ , "aws:pressure", RECEIVE__DOLLAR__) , UNITSPRES ) ; 
        __context__.SourceCodeLine = 564;
        CURRENTPRESSURE  .UpdateValue ( PRESSURE  ) ; 
        __context__.SourceCodeLine = 567;
        MakeString ( CURRENTPRESSUREHIGH , "{0}{1}", PARSEXCONTENT (  __context__ , "aws:pressure-high", RECEIVE__DOLLAR__) , UNITSPRES ) ; 
        __context__.SourceCodeLine = 570;
        MakeString ( CURRENTPRESSURELOW , "{0}{1}", PARSEXCONTENT (  __context__ , "aws:pressure-low", RECEIVE__DOLLAR__) , UNITSPRES ) ; 
        __context__.SourceCodeLine = 573;
        // Applies the same "+" prefix rule as the humidity rate.
        MakeString ( RATE , "{0} {1}/hr", PARSEXCONTENT (  __context__ , "aws:pressure-rate", RECEIVE__DOLLAR__) , UNITSPRES ) ; 
        __context__.SourceCodeLine = 574;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( RATE , (int) ( 1 ) ) != "-" ))  ) ) 
            {
            __context__.SourceCodeLine = 575;
            RATE  .UpdateValue ( "+" + RATE  ) ; 
            }
        
        __context__.SourceCodeLine = 577;
        CURRENTPRESSURERATE  .UpdateValue ( RATE  ) ; 
        __context__.SourceCodeLine = 578;
        MakeString ( CURRENTPRESSUREFULL , "{0} {1}", PRESSURE , RATE ) ; 
        __context__.SourceCodeLine = 581;
        MakeString ( CURRENTRAINMONTH , "{0}{1}", PARSEXCONTENT (  __context__ , "aws:rain-month", RECEIVE__DOLLAR__) , UNITSRAIN ) ; 
        __context__.SourceCodeLine = 584;
        MakeString ( CURRENTRAINRATE , "{0} {1}/hr", PARSEXCONTENT (  __context__ , "aws:rain-rate", RECEIVE__DOLLAR__) , UNITSRAIN ) ; 
        __context__.SourceCodeLine = 587;
        MakeString ( CURRENTRAINRATEMAX , "{0} {1}/hr", PARSEXCONTENT (  __context__ , "aws:rain-rate-max", RECEIVE__DOLLAR__) , UNITSRAIN ) ; 
        __context__.SourceCodeLine = 590;
        MakeString ( CURRENTRAINTODAY , "{0}{1}", PARSEXCONTENT (  __context__ , "aws:rain-today", RECEIVE__DOLLAR__) , UNITSRAIN ) ; 
        __context__.SourceCodeLine = 593;
        MakeString ( CURRENTRAINYEAR , "{0}{1}", PARSEXCONTENT (  __context__ , "aws:rain-year", RECEIVE__DOLLAR__) , UNITSRAIN ) ; 
        __context__.SourceCodeLine = 596;
        TEMP  .UpdateValue ( PARSEXCONTENT (  __context__ , "aws:temp", RECEIVE__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 598;
        // POS points at the first digit after ".", and a digit above 4 rounds the magnitude up.
        // "72.6" has "." at 3, so the digit at 4 is 6 and Atoi gives 72+1 = 73. "72.4" gives 72.
        // Without a ".", POS is 1 and CONT is 0, so the value is simply truncated.
        POS = (ushort) ( (Functions.Find( "." , TEMP ) + 1) ) ; 
        __context__.SourceCodeLine = 599;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (POS > 1))  ) ) 
            { 
            __context__.SourceCodeLine = 600;
            CONT = (ushort) ( Functions.Atoi( Functions.Mid ( TEMP , (int) ( POS ) , (int) ( 1 ) ) ) ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 603;
            CONT = (ushort) ( 0 ) ; 
            } 
        
        __context__.SourceCodeLine = 606;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CONT > 4))  ) ) 
            { 
            __context__.SourceCodeLine = 607;
            // Atoi reads the digits without the sign, so a reading containing "-" is negated here,
            // and rounding subtracts one more. "-5.7" gives 5, then -5-1 = -6, which the unsigned
            // output holds as 65530.
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMP ))  ) ) 
                { 
                __context__.SourceCodeLine = 608;
                CURRENTTEMP_AN .Value = (ushort) ( (-Functions.Atoi( TEMP ) - 1) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 611;
                CURRENTTEMP_AN .Value = (ushort) ( (Functions.Atoi( TEMP ) + 1) ) ; 
                } 
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 615;
            if ( Functions.TestForTrue  ( ( Functions.Find( "-" , TEMP ))  ) ) 
                { 
                __context__.SourceCodeLine = 616;
                CURRENTTEMP_AN .Value = (ushort) ( -Functions.Atoi( TEMP ) ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 619;
                CURRENTTEMP_AN .Value = (ushort) ( Functions.Atoi( TEMP ) ) ; 
                } 
            
            } 
        
        __context__.SourceCodeLine = 622;
        // CURRENTTEMP keeps the reply's decimal text; only the analog value is rounded.
        MakeString ( CURRENTTEMP , "{0} º{1}", TEMP , UNITSTEMP ) ; 
        __context__.SourceCodeLine = 625;
        MakeString ( CURRENTTEMPHIGH , "{0} º{1}", PARSEXCONTENT (  __context__ , "aws:temp-high", RECEIVE__DOLLAR__) , UNITSTEMP ) ; 
        __context__.SourceCodeLine = 628;
        MakeString ( CURRENTTEMPLOW , "{0} º{1}", PARSEXCONTENT (  __context__ , "aws:temp-low", RECEIVE__DOLLAR__) , UNITSTEMP ) ; 
        __context__.SourceCodeLine = 631;
        // Applies the same "+" prefix rule to the temperature rate.
        MakeString ( RATE , "{0} º/hr", PARSEXCONTENT (  __context__ , "aws:temp-rate", RECEIVE__DOLLAR__) ) ; 
        __context__.SourceCodeLine = 632;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Left( RATE , (int) ( 1 ) ) != "-" ))  ) ) 
            {
            __context__.SourceCodeLine = 633;
            RATE  .UpdateValue ( "+" + RATE  ) ; 
            }
        
        __context__.SourceCodeLine = 635;
        CURRENTTEMPRATE  .UpdateValue ( RATE  ) ; 
        __context__.SourceCodeLine = 636;
        MakeString ( CURRENTTEMPFULL , "{0} º{1} {2}", TEMP , UNITSTEMP , RATE ) ; 
        __context__.SourceCodeLine = 639;
        // STARTSINGLE is reset so hour, minute and am-pm are searched from the start of the
        // sunrise fragment, not from where the ob-date parts ended. The same applies to sunset
        // below.
        OB__DATE  .UpdateValue ( PARSEX (  __context__ , "aws:sunrise", RECEIVE__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 640;
        STARTSINGLE = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 642;
        GENERIC  .UpdateValue ( PARSESINGLE (  __context__ , "aws:hour", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 643;
        HOUR  .UpdateValue ( PARSEQTAG (  __context__ , "number", GENERIC)  ) ; 
        __context__.SourceCodeLine = 645;
        GENERIC  .UpdateValue ( PARSESINGLE (  __context__ , "aws:minute", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 646;
        MINUTE  .UpdateValue ( PARSEQTAG (  __context__ , "number", GENERIC)  ) ; 
        __context__.SourceCodeLine = 648;
        GENERIC  .UpdateValue ( PARSESINGLE (  __context__ , "aws:am-pm", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 649;
        MERIDIEM  .UpdateValue ( PARSEQTAG (  __context__ , "abbrv", GENERIC)  ) ; 
        __context__.SourceCodeLine = 651;
        MakeString ( CURRENTSUNRISE , "{0}:{1} {2}", HOUR , MINUTE , MERIDIEM ) ; 
        __context__.SourceCodeLine = 654;
        OB__DATE  .UpdateValue ( PARSEX (  __context__ , "aws:sunset", RECEIVE__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 655;
        STARTSINGLE = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 657;
        GENERIC  .UpdateValue ( PARSESINGLE (  __context__ , "aws:hour", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 658;
        HOUR  .UpdateValue ( PARSEQTAG (  __context__ , "number", GENERIC)  ) ; 
        __context__.SourceCodeLine = 660;
        GENERIC  .UpdateValue ( PARSESINGLE (  __context__ , "aws:minute", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 661;
        MINUTE  .UpdateValue ( PARSEQTAG (  __context__ , "number", GENERIC)  ) ; 
        __context__.SourceCodeLine = 663;
        GENERIC  .UpdateValue ( PARSESINGLE (  __context__ , "aws:am-pm", OB__DATE)  ) ; 
        __context__.SourceCodeLine = 664;
        MERIDIEM  .UpdateValue ( PARSEQTAG (  __context__ , "abbrv", GENERIC)  ) ; 
        __context__.SourceCodeLine = 666;
        MakeString ( CURRENTSUNSET , "{0}:{1} {2}", HOUR , MINUTE , MERIDIEM ) ; 
        __context__.SourceCodeLine = 671;
        // Wind speed and direction are joined as "speed units direction". WINDAVG holds three
        // characters and WINDDIR six.
        WINDAVG  .UpdateValue ( PARSEXCONTENT (  __context__ , "aws:wind-speed-avg", RECEIVE__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 675;
        WINDDIR  .UpdateValue ( PARSEXCONTENT (  __context__ , "aws:wind-direction-avg", RECEIVE__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 677;
        MakeString ( CURRENTWINDAVG , "{0} {1} {2}", WINDAVG , UNITSWIND , WINDDIR ) ; 
        
        
        }
        
    /// <summary>
    /// Reads up to seven forecast elements into slots 1 to 7. The tag passed in includes "&gt;", so
    /// the patterns "&lt;aws:forecast&gt;" and "&lt;/aws:forecast&gt;" cannot match the
    /// "&lt;aws:forecasts" container that routed this reply. After each match STARTX sits just past
    /// the element's closing tag, ready for the next one. An empty fragment leaves its slot
    /// unchanged, so with fewer than seven elements the later slots keep older values.
    /// </summary>
    private void PROCESSFORECASTS (  SplusExecutionContext __context__, CrestronString RECEIVE__DOLLAR__ ) 
        { 
        ushort POS = 0;
        ushort TEST = 0;
        ushort CONT = 0;
        
        CrestronString FORECASTDAY_S;
        FORECASTDAY_S  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 16384, this ) ;
        
        CrestronString ICON;
        ICON  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 512, this ) ;
        
        
        __context__.SourceCodeLine = 683;
        {
            int __FN_FOREND_VAL__1 = (int)(7); 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( CONT  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (CONT >= 1) && (CONT <= __FN_FOREND_VAL__1) ) : ( (CONT <= 1) && (CONT >= __FN_FOREND_VAL__1) ) ; CONT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 685;
                FORECASTDAY_S  .UpdateValue ( PARSEX (  __context__ , "aws:forecast>", RECEIVE__DOLLAR__)  ) ; 
                __context__.SourceCodeLine = 686;
                if ( Functions.TestForTrue  ( ( Functions.Length( FORECASTDAY_S ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 687;
                    // The sub-cursor starts fresh for each fragment. Fields are then read in the
                    // fixed order title, short-prediction, image, prediction, high, low.
                    STARTSUB = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 690;
                    FORECASTDAY [ CONT]  .UpdateValue ( PARSESUBCONTENT (  __context__ , "aws:title", FORECASTDAY_S)  ) ; 
                    __context__.SourceCodeLine = 693;
                    FORECASTPREDICTIONSHORT [ CONT]  .UpdateValue ( PARSESUBCONTENT (  __context__ , "aws:short-prediction", FORECASTDAY_S)  ) ; 
                    __context__.SourceCodeLine = 696;
                    ICON  .UpdateValue ( PARSESUB (  __context__ , "aws:image", FORECASTDAY_S)  ) ; 
                    __context__.SourceCodeLine = 697;
                    
                    __context__.SourceCodeLine = 698;
                    ICON  .UpdateValue ( PARSEQTAG (  __context__ , "icon", ICON)  ) ; 
                    __context__.SourceCodeLine = 699;
                    
                    __context__.SourceCodeLine = 700;
                    // The code starts four characters after "cond" and runs to the next ".". For
                    // "cond012.png" the text is "012" and the analog value is 12.
                    POS = (ushort) ( (Functions.Find( "cond" , ICON ) + 4) ) ; 
                    __context__.SourceCodeLine = 701;
                    TEST = (ushort) ( Functions.Find( "." , ICON , (int) ( POS ) ) ) ; 
                    __context__.SourceCodeLine = 702;
                    ICON  .UpdateValue ( Functions.Mid ( ICON ,  (int) ( POS ) ,  (int) ( (TEST - POS) ) )  ) ; 
                    __context__.SourceCodeLine = 703;
                    
                    __context__.SourceCodeLine = 704;
                    MakeString ( FORECASTICON [ CONT] , "http://img.weather.weatherbug.com/forecast/icons/localized/{0}/en/{1}/cond{2}.png", FORECASTICONSIZE , ICONTYPE , ICON ) ; 
                    __context__.SourceCodeLine = 705;
                    FORECASTICON_AN [ CONT] .Value = (ushort) ( Functions.Atoi( ICON ) ) ; 
                    __context__.SourceCodeLine = 709;
                    // The prediction is cut to 255 characters before any entity stripping, which
                    // fits REMOVEHTML's 256-character buffer.
                    if ( Functions.TestForTrue  ( ( REMOVEHTMLENCODING  .Value )  ) ) 
                        { 
                        __context__.SourceCodeLine = 710;
                        FORECASTPREDICTION [ CONT]  .UpdateValue ( REMOVEHTML (  __context__ , Functions.Left( PARSESUBCONTENT (  __context__ , "aws:prediction", FORECASTDAY_S) , (int) ( 255 ) ) )  ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 713;
                        FORECASTPREDICTION [ CONT]  .UpdateValue ( Functions.Left( PARSESUBCONTENT (  __context__ , "aws:prediction", FORECASTDAY_S) , (int) ( 255 ) )  ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 717;
                    MakeString ( FORECASTHIGH [ CONT] , "{0} º{1}", PARSESUBCONTENT (  __context__ , "aws:high", FORECASTDAY_S) , UNITSTEMP ) ; 
                    __context__.SourceCodeLine = 720;
                    MakeString ( FORECASTLOW [ CONT] , "{0} º{1}", PARSESUBCONTENT (  __context__ , "aws:low", FORECASTDAY_S) , UNITSTEMP ) ; 
                    } 
                
                __context__.SourceCodeLine = 683;
                } 
            }
        
        
        }
        
    /// <summary>
    /// Reads up to three alert titles into ALERT 1 to 3, with FLAG entries 1 to 3 tracking which
    /// slots were filled. At the first missing alert, that slot and every later one are set to a
    /// single space, their flags are cleared and the loop stops. With two alerts, slots 1 and 2 get
    /// titles, slot 3 is blanked, and ALERTS goes high.
    /// </summary>
    private void PROCESSALERTS (  SplusExecutionContext __context__, CrestronString RECEIVE__DOLLAR__ ) 
        { 
        ushort DIGIT = 0;
        ushort TEST = 0;
        
        ushort[] FLAG = new ushort[ 4 ];
        
        CrestronString WARNING;
        WARNING  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 16384, this ) ;
        
        
        __context__.SourceCodeLine = 727;
        Functions.SetArray ( ref FLAG , (ushort)( 0 ) ) ; 
        __context__.SourceCodeLine = 728;
        {
            int __FN_FOREND_VAL__1 = (int)3; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            for ( DIGIT  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (DIGIT >= 1) && (DIGIT <= __FN_FOREND_VAL__1) ) : ( (DIGIT <= 1) && (DIGIT >= __FN_FOREND_VAL__1) ) ; DIGIT  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 729;
                WARNING  .UpdateValue ( PARSEX (  __context__ , "aws:alert", RECEIVE__DOLLAR__)  ) ; 
                __context__.SourceCodeLine = 730;
                
                __context__.SourceCodeLine = 731;
                if ( Functions.TestForTrue  ( ( Functions.Length( WARNING ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 732;
                    STARTSUB = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 733;
                    // Each title is cut to 255 characters before output.
                    ALERT [ DIGIT]  .UpdateValue ( Functions.Left( PARSESUBCONTENT (  __context__ , "aws:title", WARNING) , (int) ( 255 ) )  ) ; 
                    __context__.SourceCodeLine = 734;
                    FLAG [ DIGIT]  = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 737;
                    
                    __context__.SourceCodeLine = 738;
                    {
                        int __FN_FOREND_VAL__2 = (int)3; 
                        int __FN_FORSTEP_VAL__2 = (int)1; 
                        for ( TEST  = (ushort) ( DIGIT ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (TEST >= DIGIT) && (TEST <= __FN_FOREND_VAL__2) ) : ( (TEST <= DIGIT) && (TEST >= __FN_FOREND_VAL__2) ) ; TEST  += (ushort)__FN_FORSTEP_VAL__2) 
                            { 
                            __context__.SourceCodeLine = 739;
                            ALERT [ TEST]  .UpdateValue ( " "  ) ; 
                            __context__.SourceCodeLine = 740;
                            FLAG [ TEST]  = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 738;
                            }
                    }
                    
                    __context__.SourceCodeLine = 742;
                    break ; 
                    } 
                
                __context__.SourceCodeLine = 728;
                } 
            }
            
        __context__.SourceCodeLine = 745;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( FLAG[ 1 ] ) || Functions.TestForTrue ( FLAG[ 2 ] ) ) ) || Functions.TestForTrue ( FLAG[ 3 ] ) ))  ) ) 
            { 
            __context__.SourceCodeLine = 746;
            ALERTS  .Value = (ushort) ( 1 ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 749;
            ALERTS  .Value = (ushort) ( 0 ) ; 
            } 
        
        
        }
        
    /// <summary>
    /// A push on UPDATE starts a full request cycle through UPDATE_FN.
    /// </summary>
    object UPDATE_OnPush_3 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
        try
        {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
        __context__.SourceCodeLine = 753;
        
        UPDATE_FN (  __context__  ) ; 
        
        
        }
        catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArgs__); }
        return this;
        
    }
    
/// <summary>
/// Refreshes the query copy of the current location. In lat mode a "lat,long" input is split at the
/// comma: "40.1,-75.2" has its comma at 5, giving "40.1" and the last 10-5 = 5 characters "-75.2",
/// so the copy reads "40.1&amp;long=-75.2" and the query reads lat=40.1&amp;long=-75.2. The change
/// is used by the next SENDNEXT and does not start an update.
/// </summary>
object CURRENTLOCATION_OnChange_4 ( Object __EventInfo__ )

    { 
    ushort MARK = 0;
    CrestronString LAT;
    LAT  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 12, this ) ;
    
    CrestronString LONG;
    LONG  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 12, this ) ;
    
    
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    __context__.SourceCodeLine = 758;
    
    CURRENTLOCATION_INT  .UpdateValue ( CURRENTLOCATION  ) ; 
    __context__.SourceCodeLine = 759;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENTTYPE == "lat"))  ) ) 
        { 
        __context__.SourceCodeLine = 760;
        MARK = (ushort) ( Functions.Find( "," , CURRENTLOCATION_INT ) ) ; 
        __context__.SourceCodeLine = 761;
        LAT  .UpdateValue ( Functions.Left ( CURRENTLOCATION_INT , (int) ( (MARK - 1) ) )  ) ; 
        __context__.SourceCodeLine = 762;
        LONG  .UpdateValue ( Functions.Right ( CURRENTLOCATION_INT , (int) ( (Functions.Length( CURRENTLOCATION_INT ) - MARK) ) )  ) ; 
        __context__.SourceCodeLine = 763;
        CURRENTLOCATION_INT  .UpdateValue ( LAT + "&long=" + LONG  ) ; 
        } 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
    return this;
    
}

/// <summary>
/// Does the same as the current-location handler, for the forecast location and FORECASTTYPE.
/// </summary>
object FORECASTLOCATION_OnChange_5 ( Object __EventInfo__ )

    { 
    ushort MARK = 0;
    CrestronString LAT;
    LAT  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 12, this ) ;
    
    CrestronString LONG;
    LONG  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 12, this ) ;
    
    
    SignalEventArgs __SignalEventArgs__ = (SignalEventArgs)__EventInfo__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArgs__);
    __context__.SourceCodeLine = 769;
    
    FORECASTLOCATION_INT  .UpdateValue ( FORECASTLOCATION  ) ; 
    __context__.SourceCodeLine = 770;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (FORECASTTYPE == "lat"))  ) ) 
        { 
        __context__.SourceCodeLine = 771;
        MARK = (ushort) ( Functions.Find( "," , FORECASTLOCATION_INT ) ) ; 
        __context__.SourceCodeLine = 772;
        LAT  .UpdateValue ( Functions.Left ( FORECASTLOCATION_INT , (int) ( (MARK - 1) ) )  ) ; 
        __context__.SourceCodeLine = 773;
        LONG  .UpdateValue ( Functions.Right ( FORECASTLOCATION_INT , (int) ( (Functions.Length( FORECASTLOCATION_INT ) - MARK) ) )  ) ; 
        __context__.SourceCodeLine = 774;
        FORECASTLOCATION_INT  .UpdateValue ( LAT + "&long=" + LONG  ) ; 
        } 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArgs__); }
    return this;
    
}

/// <summary>
/// Handles one reply. It waits briefly, gathers text up to "&lt;/aws:weather", and routes it by
/// marker to the matching processor, which then has its flag cleared. An empty or unrecognised
/// reply drops the pending request instead. Either way, SENDNEXT then sends the next request or
/// disconnects. PROG makes an event that arrives during this work do nothing.
/// </summary>
object WBUGCLIENT_OnSocketReceive_6 ( Object __Info__ )

    { 
    
        CrestronString SEARCHTEXT;
        SEARCHTEXT  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 16384, this ) ;
        
    
    Crestron.Logos.SplusObjects.SocketEventInfo __SocketInfo__ = (Crestron.Logos.SplusObjects.SocketEventInfo)__Info__;
    try
    {
    SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
    __context__.SourceCodeLine = 781;
    
    __context__.SourceCodeLine = 783;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PROG == 0))  ) ) 
        { 
        __context__.SourceCodeLine = 784;
        
        __context__.SourceCodeLine = 785;
        PROG = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 787;
        // The pause lets more of the reply reach the receive buffer before gathering starts.
        Functions.Delay (  (int) ( 50 ) ) ; 
        __context__.SourceCodeLine = 789;
        // Gather waits up to its timeout for text ending in "</aws:weather" and returns it
        // including that marker, or an empty string if the marker never arrives.
        SEARCHTEXT  .UpdateValue ( Functions.Gather ( "</aws:weather" , WBUGCLIENT.SocketRxBuf , (int) ( 200 ) )  ) ; 
        __context__.SourceCodeLine = 791;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( SEARCHTEXT ) == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 792;
            
            __context__.SourceCodeLine = 793;
            // On a timeout the partial reply is discarded and the current request is dropped.
            // SENDNEXT below then moves on to the next one.
            Functions.ClearBuffer ( (Crestron.Logos.SplusObjects.CrestronString)WBUGCLIENT.SocketRxBuf ) ; 
            __context__.SourceCodeLine = 794;
            INCREMENTREQUEST (  __context__  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 797;
            
            __context__.SourceCodeLine = 798;
            // Whatever follows the marker is discarded, so it cannot be mistaken for the start of
            // the next reply.
            Functions.ClearBuffer ( (Crestron.Logos.SplusObjects.CrestronString)WBUGCLIENT.SocketRxBuf ) ; 
            __context__.SourceCodeLine = 799;
            
            __context__.SourceCodeLine = 800;
            
            __context__.SourceCodeLine = 802;
            // STARTX is reset so that parsing of this reply starts at its beginning.
            STARTX = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 804;
            // Markers are tested in the order observation, forecasts, alerts. Each processor's
            // success sets its flag to 0 directly, and SENDNEXT's next choice depends on that
            // flag.
            if ( Functions.TestForTrue  ( ( Functions.Find( "<aws:ob" , SEARCHTEXT ))  ) ) 
                { 
                __context__.SourceCodeLine = 805;
                
                __context__.SourceCodeLine = 806;
                PROCESSOBSERVATION (  __context__ , SEARCHTEXT) ; 
                __context__.SourceCodeLine = 807;
                REQUESTCURRENT = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 809;
                if ( Functions.TestForTrue  ( ( Functions.Find( "<aws:forecasts" , SEARCHTEXT ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 810;
                    
                    __context__.SourceCodeLine = 811;
                    PROCESSFORECASTS (  __context__ , SEARCHTEXT) ; 
                    __context__.SourceCodeLine = 812;
                    REQUESTFORECAST = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 814;
                    if ( Functions.TestForTrue  ( ( Functions.Find( "<aws:alerts" , SEARCHTEXT ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 815;
                        
                        __context__.SourceCodeLine = 816;
                        PROCESSALERTS (  __context__ , SEARCHTEXT) ; 
                        __context__.SourceCodeLine = 817;
                        REQUESTALERTS = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 819;
                        // A reply carrying "local-alerts" but no "<aws:alerts" element blanks all
                        // three alert outputs and counts as answered.
                        if ( Functions.TestForTrue  ( ( Functions.Find( "local-alerts" , SEARCHTEXT ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 820;
                            
                            __context__.SourceCodeLine = 821;
                            Functions.SetArray ( ALERT , " " ) ; 
                            __context__.SourceCodeLine = 822;
                            REQUESTALERTS = (ushort) ( 0 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 825;
                            // An unrecognised reply drops the request that was pending first.
                            INCREMENTREQUEST (  __context__  ) ; 
                            } 
                        
                        } 
                    
                    } 
                
                } 
            
            } 
        
        __context__.SourceCodeLine = 828;
        // The guard is released before SENDNEXT, so the reply to the next request can be handled.
        PROG = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 829;
        
        __context__.SourceCodeLine = 830;
        SENDNEXT (  __context__  ) ; 
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 833;
        } 
    
    
    }
    catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SocketInfo__); }
    return this;
    
}

/// <summary>
/// Runs once at startup. It copies the location inputs, chooses the alert type, applies the
/// lat/long split, sets the unit labels, builds the server name and tagline, publishes the socket
/// status and starts the first update.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    ushort POS = 0;
    CrestronString MARK;
    MARK  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 12, this ) ;
    
    CrestronString LONG;
    LONG  = new CrestronString ( CrestronStringEncoding.eEncodingASCII, 12, this ) ;
    
        
        
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        __context__.SourceCodeLine = 839;
        // Waits for initialisation so that parameter and input values can be read below.
        WaitForInitializationComplete ( ) ; 
        __context__.SourceCodeLine = 840;
        CURRENTLOCATION_INT  .UpdateValue ( CURRENTLOCATION  ) ; 
        __context__.SourceCodeLine = 841;
        FORECASTLOCATION_INT  .UpdateValue ( FORECASTLOCATION  ) ; 
        __context__.SourceCodeLine = 842;
        // Alerts follow the current location when its type is "zipcode", or "lat" with LATLONGINUS
        // set. Otherwise they follow the forecast location under the same test, and otherwise no
        // alerts are requested. For example, a current type other than these with FORECASTTYPE
        // "zipcode" gives 2.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt(CURRENTTYPE == "zipcode" ) ) || Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt(CURRENTTYPE == "lat" ) ) && Functions.TestForTrue ( LATLONGINUS  .Value ) ) )))  ) ) 
            {
            __context__.SourceCodeLine = 843;
            ALERTTYPE = (ushort) ( 1 ) ; 
            }
        
        else 
            { 
            __context__.SourceCodeLine = 845;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt(FORECASTTYPE == "zipcode" ) ) || Functions.TestForTrue ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt(FORECASTTYPE == "lat" ) ) && Functions.TestForTrue ( LATLONGINUS  .Value ) ) )))  ) ) 
                {
                __context__.SourceCodeLine = 846;
                ALERTTYPE = (ushort) ( 2 ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 849;
                ALERTTYPE = (ushort) ( 0 ) ; 
                }
            
            } 
        
        __context__.SourceCodeLine = 851;
        // Applies the same split as the change handlers, for values present at startup; the
        // handlers cover only later changes.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (CURRENTTYPE == "lat"))  ) ) 
            { 
            __context__.SourceCodeLine = 852;
            POS = (ushort) ( Functions.Find( "," , CURRENTLOCATION_INT ) ) ; 
            __context__.SourceCodeLine = 853;
            MARK .UpdateValue ( Functions.Left ( CURRENTLOCATION_INT ,  (int) ( (POS - 1) ) )  ) ; 
            __context__.SourceCodeLine = 854;
            LONG .UpdateValue ( Functions.Right ( CURRENTLOCATION_INT ,  (int) ( (Functions.Length( CURRENTLOCATION_INT ) - POS) ) )  ) ; 
            __context__.SourceCodeLine = 855;
            CURRENTLOCATION_INT  .UpdateValue ( MARK + "&long=" + LONG  ) ; 
            } 
        
        __context__.SourceCodeLine = 857;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (FORECASTTYPE == "lat"))  ) ) 
            { 
            __context__.SourceCodeLine = 858;
            POS = (ushort) ( Functions.Find( "," , FORECASTLOCATION_INT ) ) ; 
            __context__.SourceCodeLine = 859;
            MARK .UpdateValue ( Functions.Left ( FORECASTLOCATION_INT ,  (int) ( (POS - 1) ) )  ) ; 
            __context__.SourceCodeLine = 860;
            LONG .UpdateValue ( Functions.Right ( FORECASTLOCATION_INT ,  (int) ( (Functions.Length( FORECASTLOCATION_INT ) - POS) ) )  ) ; 
            __context__.SourceCodeLine = 861;
            FORECASTLOCATION_INT  .UpdateValue ( MARK + "&long=" + LONG  ) ; 
            } 
        
        __context__.SourceCodeLine = 863;
        // UNITS 0 gives imperial labels, where pressure and rain use a double quote. Any other
        // value gives metric labels. The label buffers are sized to these texts, for example four
        // characters for "km/h".
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (UNITS  .Value == 0))  ) ) 
            { 
            __context__.SourceCodeLine = 864;
            UNITSELEV  .UpdateValue ( "ft"  ) ; 
            __context__.SourceCodeLine = 865;
            UNITSTEMP  .UpdateValue ( "F"  ) ; 
            __context__.SourceCodeLine = 866;
            UNITSPRES  .UpdateValue ( "\""  ) ; 
            __context__.SourceCodeLine = 867;
            UNITSWIND  .UpdateValue ( "mph"  ) ; 
            __context__.SourceCodeLine = 868;
            UNITSRAIN  .UpdateValue ( "\""  ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 871;
            UNITSELEV  .UpdateValue ( "m"  ) ; 
            __context__.SourceCodeLine = 872;
            UNITSTEMP  .UpdateValue ( "C"  ) ; 
            __context__.SourceCodeLine = 873;
            UNITSPRES  .UpdateValue ( "mb"  ) ; 
            __context__.SourceCodeLine = 874;
            UNITSWIND  .UpdateValue ( "km/h"  ) ; 
            __context__.SourceCodeLine = 875;
            UNITSRAIN  .UpdateValue ( "mm"  ) ; 
            } 
        
        __context__.SourceCodeLine = 877;
        // The host name is the API key followed by the service domain, and it serves both the
        // connect call and the Host header.
        MakeString ( SERVERNAME , "{0}.api.wxbug.net", API_KEY ) ; 
        __context__.SourceCodeLine = 878;
        // The tagline carries the current year read from the controller clock.
        MakeString ( WBUGTAGLINE , "powered by WeatherBug, images ©{0:d}", (object)((ushort)( Functions.GetYearNum() ))) ; 
        __context__.SourceCodeLine = 879;
        // Publishes the initial socket status before any status event has arrived.
        STATUS = (short)( (short) ( WBUGCLIENT.SocketStatus ) ) ; 
        __context__.SourceCodeLine = 880;
        TCPIP_STATUS  .Value = (ushort) ( STATUS ) ; 
        __context__.SourceCodeLine = 881;
        // The first update starts immediately at startup.
        UPDATE_FN ( __context__ ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
/// <summary>
/// Allocates every string with a fixed capacity, creates each signal under its join constant,
/// builds the 1-based output arrays and wires the event handlers. The capacities set the limits:
/// UNITSTEMP holds one character, the locations hold 64 and OUT$ holds 512.
/// </summary>
public override void LogosSplusInitialize()
{
    _SplusNVRAM = new SplusNVRAM( this );
    
    SERVERNAME  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
    OUT__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 512, this );
    PARSE__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 16384, this );
    DATETIME_IN  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
    UNITSELEV  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
    UNITSTEMP  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 1, this );
    UNITSPRES  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
    UNITSWIND  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 4, this );
    UNITSRAIN  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
    CURRENTLOCATION_INT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
    FORECASTLOCATION_INT  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
    
    // The 16384-byte receive buffer matches the size of SEARCHTEXT in the receive handler.
    WBUGCLIENT = new Crestron.Logos.SplusObjects.SplusTcpClient( 16384, this );
    
    UPDATE = new Crestron.Logos.SplusObjects.DigitalInput( UPDATE__DigitalInput__, this );
    m_DigitalInputList.Add( UPDATE__DigitalInput__, UPDATE );
    
    ALERTS = new Crestron.Logos.SplusObjects.DigitalOutput( ALERTS__DigitalOutput__, this );
    m_DigitalOutputList.Add( ALERTS__DigitalOutput__, ALERTS );
    
    TCPIP_STATUS = new Crestron.Logos.SplusObjects.AnalogOutput( TCPIP_STATUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( TCPIP_STATUS__AnalogSerialOutput__, TCPIP_STATUS );
    
    CURRENTICON_AN = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENTICON_AN__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( CURRENTICON_AN__AnalogSerialOutput__, CURRENTICON_AN );
    
    CURRENTTEMP_AN = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENTTEMP_AN__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( CURRENTTEMP_AN__AnalogSerialOutput__, CURRENTTEMP_AN );
    
    CURRENTFEELSLIKE_AN = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENTFEELSLIKE_AN__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( CURRENTFEELSLIKE_AN__AnalogSerialOutput__, CURRENTFEELSLIKE_AN );
    
    CURRENTHUMIDITY_AN = new Crestron.Logos.SplusObjects.AnalogOutput( CURRENTHUMIDITY_AN__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( CURRENTHUMIDITY_AN__AnalogSerialOutput__, CURRENTHUMIDITY_AN );
    
    // Array elements use indexes 1 to 7 (i+1), which is how PROCESSFORECASTS addresses them. Each
    // element's join is the block base plus i.
    FORECASTICON_AN = new InOutArray<AnalogOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        FORECASTICON_AN[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( FORECASTICON_AN__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( FORECASTICON_AN__AnalogSerialOutput__ + i, FORECASTICON_AN[i+1] );
    }
    
    // The API key input holds at most 16 characters.
    API_KEY = new Crestron.Logos.SplusObjects.StringInput( API_KEY__AnalogSerialInput__, 16, this );
    m_StringInputList.Add( API_KEY__AnalogSerialInput__, API_KEY );
    
    CURRENTLOCATION = new Crestron.Logos.SplusObjects.StringInput( CURRENTLOCATION__AnalogSerialInput__, 64, this );
    m_StringInputList.Add( CURRENTLOCATION__AnalogSerialInput__, CURRENTLOCATION );
    
    FORECASTLOCATION = new Crestron.Logos.SplusObjects.StringInput( FORECASTLOCATION__AnalogSerialInput__, 64, this );
    m_StringInputList.Add( FORECASTLOCATION__AnalogSerialInput__, FORECASTLOCATION );
    
    WBUGTAGLINE = new Crestron.Logos.SplusObjects.StringOutput( WBUGTAGLINE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( WBUGTAGLINE__AnalogSerialOutput__, WBUGTAGLINE );
    
    FORECASTCITY = new Crestron.Logos.SplusObjects.StringOutput( FORECASTCITY__AnalogSerialOutput__, this );
    m_StringOutputList.Add( FORECASTCITY__AnalogSerialOutput__, FORECASTCITY );
    
    FORECASTDATE = new Crestron.Logos.SplusObjects.StringOutput( FORECASTDATE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( FORECASTDATE__AnalogSerialOutput__, FORECASTDATE );
    
    FORECASTTIME = new Crestron.Logos.SplusObjects.StringOutput( FORECASTTIME__AnalogSerialOutput__, this );
    m_StringOutputList.Add( FORECASTTIME__AnalogSerialOutput__, FORECASTTIME );
    
    CURRENTSUNRISE = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSUNRISE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTSUNRISE__AnalogSerialOutput__, CURRENTSUNRISE );
    
    CURRENTSUNSET = new Crestron.Logos.SplusObjects.StringOutput( CURRENTSUNSET__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTSUNSET__AnalogSerialOutput__, CURRENTSUNSET );
    
    CURRENTICON = new Crestron.Logos.SplusObjects.StringOutput( CURRENTICON__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTICON__AnalogSerialOutput__, CURRENTICON );
    
    CURRENTCONDITION = new Crestron.Logos.SplusObjects.StringOutput( CURRENTCONDITION__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTCONDITION__AnalogSerialOutput__, CURRENTCONDITION );
    
    CURRENTTEMP = new Crestron.Logos.SplusObjects.StringOutput( CURRENTTEMP__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTTEMP__AnalogSerialOutput__, CURRENTTEMP );
    
    CURRENTTEMPRATE = new Crestron.Logos.SplusObjects.StringOutput( CURRENTTEMPRATE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTTEMPRATE__AnalogSerialOutput__, CURRENTTEMPRATE );
    
    CURRENTTEMPHIGH = new Crestron.Logos.SplusObjects.StringOutput( CURRENTTEMPHIGH__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTTEMPHIGH__AnalogSerialOutput__, CURRENTTEMPHIGH );
    
    CURRENTTEMPLOW = new Crestron.Logos.SplusObjects.StringOutput( CURRENTTEMPLOW__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTTEMPLOW__AnalogSerialOutput__, CURRENTTEMPLOW );
    
    CURRENTTEMPFULL = new Crestron.Logos.SplusObjects.StringOutput( CURRENTTEMPFULL__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTTEMPFULL__AnalogSerialOutput__, CURRENTTEMPFULL );
    
    CURRENTFEELSLIKE = new Crestron.Logos.SplusObjects.StringOutput( CURRENTFEELSLIKE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTFEELSLIKE__AnalogSerialOutput__, CURRENTFEELSLIKE );
    
    CURRENTDEWPOINT = new Crestron.Logos.SplusObjects.StringOutput( CURRENTDEWPOINT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTDEWPOINT__AnalogSerialOutput__, CURRENTDEWPOINT );
    
    CURRENTHUMIDITY = new Crestron.Logos.SplusObjects.StringOutput( CURRENTHUMIDITY__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTHUMIDITY__AnalogSerialOutput__, CURRENTHUMIDITY );
    
    CURRENTHUMIDITYRATE = new Crestron.Logos.SplusObjects.StringOutput( CURRENTHUMIDITYRATE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTHUMIDITYRATE__AnalogSerialOutput__, CURRENTHUMIDITYRATE );
    
    CURRENTHUMIDITYFULL = new Crestron.Logos.SplusObjects.StringOutput( CURRENTHUMIDITYFULL__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTHUMIDITYFULL__AnalogSerialOutput__, CURRENTHUMIDITYFULL );
    
    CURRENTPRESSURE = new Crestron.Logos.SplusObjects.StringOutput( CURRENTPRESSURE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTPRESSURE__AnalogSerialOutput__, CURRENTPRESSURE );
    
    CURRENTPRESSURERATE = new Crestron.Logos.SplusObjects.StringOutput( CURRENTPRESSURERATE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTPRESSURERATE__AnalogSerialOutput__, CURRENTPRESSURERATE );
    
    CURRENTPRESSUREHIGH = new Crestron.Logos.SplusObjects.StringOutput( CURRENTPRESSUREHIGH__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTPRESSUREHIGH__AnalogSerialOutput__, CURRENTPRESSUREHIGH );
    
    CURRENTPRESSURELOW = new Crestron.Logos.SplusObjects.StringOutput( CURRENTPRESSURELOW__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTPRESSURELOW__AnalogSerialOutput__, CURRENTPRESSURELOW );
    
    CURRENTPRESSUREFULL = new Crestron.Logos.SplusObjects.StringOutput( CURRENTPRESSUREFULL__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTPRESSUREFULL__AnalogSerialOutput__, CURRENTPRESSUREFULL );
    
    CURRENTWINDAVG = new Crestron.Logos.SplusObjects.StringOutput( CURRENTWINDAVG__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTWINDAVG__AnalogSerialOutput__, CURRENTWINDAVG );
    
    CURRENTRAINRATE = new Crestron.Logos.SplusObjects.StringOutput( CURRENTRAINRATE__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTRAINRATE__AnalogSerialOutput__, CURRENTRAINRATE );
    
    CURRENTRAINRATEMAX = new Crestron.Logos.SplusObjects.StringOutput( CURRENTRAINRATEMAX__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTRAINRATEMAX__AnalogSerialOutput__, CURRENTRAINRATEMAX );
    
    CURRENTRAINTODAY = new Crestron.Logos.SplusObjects.StringOutput( CURRENTRAINTODAY__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTRAINTODAY__AnalogSerialOutput__, CURRENTRAINTODAY );
    
    CURRENTRAINMONTH = new Crestron.Logos.SplusObjects.StringOutput( CURRENTRAINMONTH__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTRAINMONTH__AnalogSerialOutput__, CURRENTRAINMONTH );
    
    CURRENTRAINYEAR = new Crestron.Logos.SplusObjects.StringOutput( CURRENTRAINYEAR__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTRAINYEAR__AnalogSerialOutput__, CURRENTRAINYEAR );
    
    CURRENTMOONICON = new Crestron.Logos.SplusObjects.StringOutput( CURRENTMOONICON__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTMOONICON__AnalogSerialOutput__, CURRENTMOONICON );
    
    CURRENTMOON = new Crestron.Logos.SplusObjects.StringOutput( CURRENTMOON__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CURRENTMOON__AnalogSerialOutput__, CURRENTMOON );
    
    FORECASTDAY = new InOutArray<StringOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        FORECASTDAY[i+1] = new Crestron.Logos.SplusObjects.StringOutput( FORECASTDAY__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( FORECASTDAY__AnalogSerialOutput__ + i, FORECASTDAY[i+1] );
    }
    
    FORECASTICON = new InOutArray<StringOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        FORECASTICON[i+1] = new Crestron.Logos.SplusObjects.StringOutput( FORECASTICON__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( FORECASTICON__AnalogSerialOutput__ + i, FORECASTICON[i+1] );
    }
    
    FORECASTPREDICTIONSHORT = new InOutArray<StringOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        FORECASTPREDICTIONSHORT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( FORECASTPREDICTIONSHORT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( FORECASTPREDICTIONSHORT__AnalogSerialOutput__ + i, FORECASTPREDICTIONSHORT[i+1] );
    }
    
    FORECASTPREDICTION = new InOutArray<StringOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        FORECASTPREDICTION[i+1] = new Crestron.Logos.SplusObjects.StringOutput( FORECASTPREDICTION__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( FORECASTPREDICTION__AnalogSerialOutput__ + i, FORECASTPREDICTION[i+1] );
    }
    
    FORECASTHIGH = new InOutArray<StringOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        FORECASTHIGH[i+1] = new Crestron.Logos.SplusObjects.StringOutput( FORECASTHIGH__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( FORECASTHIGH__AnalogSerialOutput__ + i, FORECASTHIGH[i+1] );
    }
    
    FORECASTLOW = new InOutArray<StringOutput>( 7, this );
    for( uint i = 0; i < 7; i++ )
    {
        FORECASTLOW[i+1] = new Crestron.Logos.SplusObjects.StringOutput( FORECASTLOW__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( FORECASTLOW__AnalogSerialOutput__ + i, FORECASTLOW[i+1] );
    }
    
    ALERT = new InOutArray<StringOutput>( 3, this );
    for( uint i = 0; i < 3; i++ )
    {
        ALERT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( ALERT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( ALERT__AnalogSerialOutput__ + i, ALERT[i+1] );
    }
    
    UNITS = new Crestron.Logos.SplusObjects.UShortParameter( UNITS__Parameter__, this );
    m_ParameterList.Add( UNITS__Parameter__, UNITS );
    
    LATLONGINUS = new Crestron.Logos.SplusObjects.UShortParameter( LATLONGINUS__Parameter__, this );
    m_ParameterList.Add( LATLONGINUS__Parameter__, LATLONGINUS );
    
    REMOVEHTMLENCODING = new Crestron.Logos.SplusObjects.UShortParameter( REMOVEHTMLENCODING__Parameter__, this );
    m_ParameterList.Add( REMOVEHTMLENCODING__Parameter__, REMOVEHTMLENCODING );
    
    CURRENTTYPE = new Crestron.Logos.SplusObjects.StringParameter( CURRENTTYPE__Parameter__, this );
    m_ParameterList.Add( CURRENTTYPE__Parameter__, CURRENTTYPE );
    
    FORECASTTYPE = new Crestron.Logos.SplusObjects.StringParameter( FORECASTTYPE__Parameter__, this );
    m_ParameterList.Add( FORECASTTYPE__Parameter__, FORECASTTYPE );
    
    CURRENTICONSIZE = new Crestron.Logos.SplusObjects.StringParameter( CURRENTICONSIZE__Parameter__, this );
    m_ParameterList.Add( CURRENTICONSIZE__Parameter__, CURRENTICONSIZE );
    
    FORECASTICONSIZE = new Crestron.Logos.SplusObjects.StringParameter( FORECASTICONSIZE__Parameter__, this );
    m_ParameterList.Add( FORECASTICONSIZE__Parameter__, FORECASTICONSIZE );
    
    ICONTYPE = new Crestron.Logos.SplusObjects.StringParameter( ICONTYPE__Parameter__, this );
    m_ParameterList.Add( ICONTYPE__Parameter__, ICONTYPE );
    
    
    // After wiring, connect, status, receive and disconnect events on the client, the UPDATE push,
    // and changes to either location input each call their handler.
    WBUGCLIENT.OnSocketConnect.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( WBUGCLIENT_OnSocketConnect_0, false ) );
    WBUGCLIENT.OnSocketDisconnect.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( WBUGCLIENT_OnSocketDisconnect_1, false ) );
    WBUGCLIENT.OnSocketStatus.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( WBUGCLIENT_OnSocketStatus_2, false ) );
    UPDATE.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( UPDATE_OnPush_3, false ) );
    CURRENTLOCATION.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CURRENTLOCATION_OnChange_4, false ) );
    FORECASTLOCATION.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( FORECASTLOCATION_OnChange_5, false ) );
    WBUGCLIENT.OnSocketReceive.Add( new Crestron.Logos.SplusObjects.SocketHandlerWrapper( WBUGCLIENT_OnSocketReceive_6, false ) );
    
    // The NVRAM structure has no members, so nothing is kept in nonvolatile memory.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    NVRAM = _SplusNVRAM;
    
}

public UserModuleClass_WEATHER_WBUG ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}




/// <summary>
/// An empty structure whose only role is to be assigned to NVRAM during initialisation.
/// </summary>
[Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    

}

}

}
