using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CALTAVIA
{
    public partial class UserModuleClass_CALTAVIA : SplusObject
    {
    
    /// <summary>
    /// Analog and serial signals share one numbering per direction. Inputs run LIST_TX at 0, AN_FB
    /// at 1..20 and TEXT_O at 21..141. Each block's base is the previous base plus its size, so 1 +
    /// 20 = 21.
    /// </summary>
    private const uint LIST_TX__DOLLAR____AnalogSerialInput__ = 0;
    private const uint REQUESTVERSION__DigitalInput__ = 0;
    private const uint UPDATINGLIST__DigitalInput__ = 1;
    private const uint SYSTEMBARTOGGLE__DigitalInput__ = 2;
    private const uint SYSTEMBARSHOW__DigitalInput__ = 3;
    private const uint SYSTEMBARHIDE__DigitalInput__ = 4;
    private const uint DEBUGMODE__DigitalInput__ = 5;
    private const uint ENABLECONNECTIONS__DigitalInput__ = 6;
    /// <summary>
    /// FB is the last digital input block: it starts at 7, and its 620 entries fill indexes 7..626.
    /// </summary>
    private const uint FB__DigitalInput__ = 7;
    private const uint AN_FB__AnalogSerialInput__ = 1;
    private const uint TEXT_O__AnalogSerialInput__ = 21;
    private const uint IVIEWERVERSION__AnalogSerialOutput__ = 0;
    private const uint CONNECTEDDEVICEID__AnalogSerialOutput__ = 1;
    private const uint PAGENAME__AnalogSerialOutput__ = 2;
    private const uint LIST_RX__DOLLAR____AnalogSerialOutput__ = 3;
    /// <summary>
    /// Digital outputs are five single lines at 0..4, then the 620 PRESS lines at 5..624.
    /// </summary>
    private const uint PORTRAITMODE__DigitalOutput__ = 0;
    private const uint LANDSCAPEMODE__DigitalOutput__ = 1;
    private const uint RECEIVEDDATA__DigitalOutput__ = 2;
    private const uint ACTIVITYTIMEOUT__DigitalOutput__ = 3;
    private const uint OFFLINE__DigitalOutput__ = 4;
    private const uint PRESS__DigitalOutput__ = 5;
    /// <summary>
    /// Outputs use a shared numbering: four strings at 0..3, the socket status at 4, AN_ACT at
    /// 5..24 and TEXT_I at 25..145 (5 + 20 = 25).
    /// </summary>
    private const uint COMMANDSOCKETSTATUS__AnalogSerialOutput__ = 4;
    private const uint AN_ACT__AnalogSerialOutput__ = 5;
    private const uint TEXT_I__AnalogSerialOutput__ = 25;
    /// <summary>
    /// Parameters are registered in their own list, at indexes 10, 11 and 12.
    /// </summary>
    private const uint PASSWORD__DOLLAR____Parameter__ = 10;
    private const uint PORT__Parameter__ = 11;
    private const uint ACTIVITYTIMEOUTAMOUNT__Parameter__ = 12;
    
    private BufferInput LIST_TX__DOLLAR__;
    private DigitalInput REQUESTVERSION;
    private DigitalInput UPDATINGLIST;
    private DigitalInput SYSTEMBARTOGGLE;
    private DigitalInput SYSTEMBARSHOW;
    private DigitalInput SYSTEMBARHIDE;
    private DigitalInput DEBUGMODE;
    private DigitalInput ENABLECONNECTIONS;
    /// <summary>
    /// Digital feedback to the client: every change is sent as d&lt;index&gt;=&lt;value&gt;, and
    /// INITIALIZEFEEDBACK re-sends only the high ones.
    /// </summary>
    private InOutArray<DigitalInput> FB;
    private InOutArray<AnalogInput> AN_FB;
    private InOutArray<StringInput> TEXT_O;
    private StringOutput IVIEWERVERSION;
    private StringOutput CONNECTEDDEVICEID;
    private StringOutput PAGENAME;
    private StringOutput LIST_RX__DOLLAR__;
    private DigitalOutput PORTRAITMODE;
    private DigitalOutput LANDSCAPEMODE;
    private DigitalOutput RECEIVEDDATA;
    private DigitalOutput ACTIVITYTIMEOUT;
    private DigitalOutput OFFLINE;
    /// <summary>
    /// Digital outputs driven by d&lt;index&gt;=&lt;value&gt; commands from the client, addressed
    /// 1..620; all of them are set low when the socket disconnects.
    /// </summary>
    private InOutArray<DigitalOutput> PRESS;
    private AnalogOutput COMMANDSOCKETSTATUS;
    /// <summary>
    /// Analog outputs set by a&lt;index&gt;=&lt;value&gt; commands, addressed 1..20.
    /// </summary>
    private InOutArray<AnalogOutput> AN_ACT;
    /// <summary>
    /// Serial outputs set by s&lt;index&gt;=&lt;text&gt; commands, except indexes 10001 and 10002,
    /// which go to IVIEWERVERSION and CONNECTEDDEVICEID instead.
    /// </summary>
    private InOutArray<StringOutput> TEXT_I;
    /// <summary>
    /// Compared in PROCESSCOMMANDS with the text after p=. When this parameter is na, any value
    /// passes.
    /// </summary>
    private StringParameter PASSWORD__DOLLAR__;
    /// <summary>
    /// TCP listening port; ENABLECONNECTIONS starts listening only when it is above 1.
    /// </summary>
    private UShortParameter PORT;
    /// <summary>
    /// Activity timeout, multiplied by 100 because SIMPL+ waits count hundredths of a second, so 30
    /// gives a 3000-tick, 30-second wait.
    /// </summary>
    private UShortParameter ACTIVITYTIMEOUTAMOUNT;
    /// <summary>
    /// FunctionMain reads this server's receive buffer, and SENDFEEDBACK writes to its socket.
    /// </summary>
    private SplusTcpServer COMMANDSERVER;
    /// <summary>
    /// Scratch string for building debug text in SENDFEEDBACK and PROCESSCOMMANDS; DEBUGLOGLINE
    /// empties it after each call.
    /// </summary>
    private CrestronString DEBUG;
    /// <summary>
    /// Last text seen on each TEXT_O input, kept so INITIALIZEFEEDBACK can replay serial feedback.
    /// A cleared input is stored as a single space, so it still counts as non-empty.
    /// </summary>
    private CrestronString[] TEXT_O_STORE;
    /// <summary>
    /// Set to 1 only after an accepted password command. It is cleared at start-up, on every new
    /// password attempt, when connections are enabled and on disconnect. It gates the i, m, n and l
    /// commands and the indexed d, a and s commands.
    /// </summary>
    private ushort ACCESSGRANTED = 0;
    /// <summary>
    /// Re-entry flag for the LIST_TX handler: it is 1 while one invocation is draining the buffer,
    /// so further change events return at once.
    /// </summary>
    private ushort SEMAPHORE = 0;
    /// <summary>
    /// Callback wrapper handed to CreateWait for the ACTIVITYWATCHER wait started on connect.
    /// </summary>
    private WaitFunction ACTIVITYWATCHER_Callback;
    
    SplusNVRAM _SplusNVRAM = null;
    
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    };
    
    /// <summary>
    /// Loops for the module's lifetime unless an exception ends it. It blocks in Gather until a
    /// full command is in the receive buffer, so commands are handled one at a time in arrival
    /// order.
    /// </summary>
    public override object FunctionMain( object __obj__ )
    {
        // Holds one gathered command, delimiter included, up to 255 characters.
        CrestronString RESPONSE;
        RESPONSE  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this );
        
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
        __context__.SourceCodeLine = 390;
        // Starts with no access and the offline line high until a client connects.
        ACCESSGRANTED = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 391;
        OFFLINE  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 392;
        while ( Functions.TestForTrue  ( ( 1)  ) ) 
            { 
            __context__.SourceCodeLine = 393;
            RESPONSE  .UpdateValue ( Functions.Gather (  "\u0003" , COMMANDSERVER .SocketRxBuf)  ) ; 
            __context__.SourceCodeLine = 394;
            DEBUGLOGLINE (  __context__ , (CrestronString)"new command gathered" ) ; 
            __context__.SourceCodeLine = 395;
            // Every command, even one rejected later, restarts the inactivity wait, so the timeout
            // fires only after a full quiet period.
            RetimeWait ( (ACTIVITYTIMEOUTAMOUNT  .Value * 100) , "ACTIVITYWATCHER" ) ; 
            __context__.SourceCodeLine = 396;
            RESPONSE  .UpdateValue ( Functions.Left( RESPONSE ,  (int) ( (Functions.Length( RESPONSE ) - 1) ) )  ) ; 
            __context__.SourceCodeLine = 397;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( RESPONSE ) > 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 398;
                PROCESSCOMMANDS (  __context__ , RESPONSE) ; 
                }
            
            __context__.SourceCodeLine = 400;
            // Pauses 5 hundredths of a second (50 ms) before gathering the next command.
            Functions.Delay ( (int)( 5 ) ) ; 
            __context__.SourceCodeLine = 392;
            }
        
        
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
    }
    
    
    /// <summary>
    /// Runs before FunctionMain. It creates every signal object and registers each in the list for
    /// its kind under its index constant. Handlers are attached only at the end, after all arrays
    /// are filled.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        DEBUG  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 4096, this );
        // Has 122 entries so the 1-based indexes 1..121 used for TEXT_O address it directly; each
        // entry holds up to 240 characters, the same size as a TEXT_O input.
        TEXT_O_STORE  = new CrestronString[ 122 ];
        for( uint i = 0; i < 122; i++ )
        {
            TEXT_O_STORE [i] = new CrestronString( CrestronStringEncoding.eEncodingASCII, 240, this );
        }
        
        // The server is created here, but it does not listen until ENABLECONNECTIONS is pushed.
        COMMANDSERVER  = new SplusTcpServer(9999, this);
        REQUESTVERSION = new Crestron.Logos.SplusObjects.DigitalInput( REQUESTVERSION__DigitalInput__, this );
        m_DigitalInputList.Add( REQUESTVERSION__DigitalInput__, REQUESTVERSION );
        
        UPDATINGLIST = new Crestron.Logos.SplusObjects.DigitalInput( UPDATINGLIST__DigitalInput__, this );
        m_DigitalInputList.Add( UPDATINGLIST__DigitalInput__, UPDATINGLIST );
        
        SYSTEMBARTOGGLE = new Crestron.Logos.SplusObjects.DigitalInput( SYSTEMBARTOGGLE__DigitalInput__, this );
        m_DigitalInputList.Add( SYSTEMBARTOGGLE__DigitalInput__, SYSTEMBARTOGGLE );
        
        SYSTEMBARSHOW = new Crestron.Logos.SplusObjects.DigitalInput( SYSTEMBARSHOW__DigitalInput__, this );
        m_DigitalInputList.Add( SYSTEMBARSHOW__DigitalInput__, SYSTEMBARSHOW );
        
        SYSTEMBARHIDE = new Crestron.Logos.SplusObjects.DigitalInput( SYSTEMBARHIDE__DigitalInput__, this );
        m_DigitalInputList.Add( SYSTEMBARHIDE__DigitalInput__, SYSTEMBARHIDE );
        
        DEBUGMODE = new Crestron.Logos.SplusObjects.DigitalInput( DEBUGMODE__DigitalInput__, this );
        m_DigitalInputList.Add( DEBUGMODE__DigitalInput__, DEBUGMODE );
        
        ENABLECONNECTIONS = new Crestron.Logos.SplusObjects.DigitalInput( ENABLECONNECTIONS__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLECONNECTIONS__DigitalInput__, ENABLECONNECTIONS );
        
        // InOutArray is 1-based. Counter i fills FB[i+1], so entries 1..620 map to input indexes
        // 7..626. The 1-based position is the number the handlers put into d<index> messages.
        FB = new InOutArray<DigitalInput>( 620, this );
        for( uint i = 0; i < 620; i++ )
        {
            FB[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( FB__DigitalInput__ + i, FB__DigitalInput__, this );
            m_DigitalInputList.Add( FB__DigitalInput__ + i, FB[i+1] );
        }
        
        PORTRAITMODE = new Crestron.Logos.SplusObjects.DigitalOutput( PORTRAITMODE__DigitalOutput__, this );
        m_DigitalOutputList.Add( PORTRAITMODE__DigitalOutput__, PORTRAITMODE );
        
        LANDSCAPEMODE = new Crestron.Logos.SplusObjects.DigitalOutput( LANDSCAPEMODE__DigitalOutput__, this );
        m_DigitalOutputList.Add( LANDSCAPEMODE__DigitalOutput__, LANDSCAPEMODE );
        
        RECEIVEDDATA = new Crestron.Logos.SplusObjects.DigitalOutput( RECEIVEDDATA__DigitalOutput__, this );
        m_DigitalOutputList.Add( RECEIVEDDATA__DigitalOutput__, RECEIVEDDATA );
        
        ACTIVITYTIMEOUT = new Crestron.Logos.SplusObjects.DigitalOutput( ACTIVITYTIMEOUT__DigitalOutput__, this );
        m_DigitalOutputList.Add( ACTIVITYTIMEOUT__DigitalOutput__, ACTIVITYTIMEOUT );
        
        OFFLINE = new Crestron.Logos.SplusObjects.DigitalOutput( OFFLINE__DigitalOutput__, this );
        m_DigitalOutputList.Add( OFFLINE__DigitalOutput__, OFFLINE );
        
        PRESS = new InOutArray<DigitalOutput>( 620, this );
        for( uint i = 0; i < 620; i++ )
        {
            PRESS[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( PRESS__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( PRESS__DigitalOutput__ + i, PRESS[i+1] );
        }
        
        AN_FB = new InOutArray<AnalogInput>( 20, this );
        for( uint i = 0; i < 20; i++ )
        {
            AN_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogInput( AN_FB__AnalogSerialInput__ + i, AN_FB__AnalogSerialInput__, this );
            m_AnalogInputList.Add( AN_FB__AnalogSerialInput__ + i, AN_FB[i+1] );
        }
        
        COMMANDSOCKETSTATUS = new Crestron.Logos.SplusObjects.AnalogOutput( COMMANDSOCKETSTATUS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( COMMANDSOCKETSTATUS__AnalogSerialOutput__, COMMANDSOCKETSTATUS );
        
        AN_ACT = new InOutArray<AnalogOutput>( 20, this );
        for( uint i = 0; i < 20; i++ )
        {
            AN_ACT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( AN_ACT__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( AN_ACT__AnalogSerialOutput__ + i, AN_ACT[i+1] );
        }
        
        // Each TEXT_O input holds up to 240 characters; INITIALIZEFEEDBACK's reserve for a serial
        // entry is sized from that.
        TEXT_O = new InOutArray<StringInput>( 121, this );
        for( uint i = 0; i < 121; i++ )
        {
            TEXT_O[i+1] = new Crestron.Logos.SplusObjects.StringInput( TEXT_O__AnalogSerialInput__ + i, TEXT_O__AnalogSerialInput__, 240, this );
            m_StringInputList.Add( TEXT_O__AnalogSerialInput__ + i, TEXT_O[i+1] );
        }
        
        IVIEWERVERSION = new Crestron.Logos.SplusObjects.StringOutput( IVIEWERVERSION__AnalogSerialOutput__, this );
        m_StringOutputList.Add( IVIEWERVERSION__AnalogSerialOutput__, IVIEWERVERSION );
        
        CONNECTEDDEVICEID = new Crestron.Logos.SplusObjects.StringOutput( CONNECTEDDEVICEID__AnalogSerialOutput__, this );
        m_StringOutputList.Add( CONNECTEDDEVICEID__AnalogSerialOutput__, CONNECTEDDEVICEID );
        
        PAGENAME = new Crestron.Logos.SplusObjects.StringOutput( PAGENAME__AnalogSerialOutput__, this );
        m_StringOutputList.Add( PAGENAME__AnalogSerialOutput__, PAGENAME );
        
        LIST_RX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( LIST_RX__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( LIST_RX__DOLLAR____AnalogSerialOutput__, LIST_RX__DOLLAR__ );
        
        TEXT_I = new InOutArray<StringOutput>( 121, this );
        for( uint i = 0; i < 121; i++ )
        {
            TEXT_I[i+1] = new Crestron.Logos.SplusObjects.StringOutput( TEXT_I__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( TEXT_I__AnalogSerialOutput__ + i, TEXT_I[i+1] );
        }
        
        // A buffer input of 255 characters accumulates incoming text; its handler removes that
        // text one message at a time.
        LIST_TX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( LIST_TX__DOLLAR____AnalogSerialInput__, 255, this );
        m_StringInputList.Add( LIST_TX__DOLLAR____AnalogSerialInput__, LIST_TX__DOLLAR__ );
        
        PASSWORD__DOLLAR__ = new Crestron.Logos.SplusObjects.StringParameter( PASSWORD__DOLLAR____Parameter__, this );
        m_ParameterList.Add( PASSWORD__DOLLAR____Parameter__, PASSWORD__DOLLAR__ );
        PORT = new Crestron.Logos.SplusObjects.UShortParameter( PORT__Parameter__, this );
        m_ParameterList.Add( PORT__Parameter__, PORT );
        ACTIVITYTIMEOUTAMOUNT = new Crestron.Logos.SplusObjects.UShortParameter( ACTIVITYTIMEOUTAMOUNT__Parameter__, this );
        m_ParameterList.Add( ACTIVITYTIMEOUTAMOUNT__Parameter__, ACTIVITYTIMEOUTAMOUNT );
        
        // Invoked when the ACTIVITYWATCHER wait expires.
        ACTIVITYWATCHER_Callback = new WaitFunction( ACTIVITYWATCHER_CallbackFn );
        
        // All 620 elements share one handler, which finds the changed element with
        // GetLastModifiedArrayIndex.
        for( uint i = 0; i < 620; i++ )
            FB[i+1].OnDigitalChange.Add( new InputChangeHandlerWrapper( FB_OnChange_1, false ) );
            
        for( uint i = 0; i < 20; i++ )
            AN_FB[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( AN_FB_OnChange_2, false ) );
            
        for( uint i = 0; i < 121; i++ )
            TEXT_O[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( TEXT_O_OnChange_3, false ) );
            
        LIST_TX__DOLLAR__.OnSerialChange.Add( new InputChangeHandlerWrapper( LIST_TX__DOLLAR___OnChange_4, false ) );
        REQUESTVERSION.OnDigitalPush.Add( new InputChangeHandlerWrapper( REQUESTVERSION_OnPush_0, false ) );
        // ENABLECONNECTIONS works as a level: push starts listening, and release stops it.
        ENABLECONNECTIONS.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLECONNECTIONS_OnPush_5, false ) );
        ENABLECONNECTIONS.OnDigitalRelease.Add( new InputChangeHandlerWrapper( ENABLECONNECTIONS_OnRelease_6, false ) );
        SYSTEMBARTOGGLE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SYSTEMBARTOGGLE_OnPush_7, false ) );
        SYSTEMBARSHOW.OnDigitalPush.Add( new InputChangeHandlerWrapper( SYSTEMBARSHOW_OnPush_8, false ) );
        SYSTEMBARHIDE.OnDigitalPush.Add( new InputChangeHandlerWrapper( SYSTEMBARHIDE_OnPush_9, false ) );
        // The socket events drive OFFLINE, ACCESSGRANTED, the activity wait and
        // COMMANDSOCKETSTATUS.
        COMMANDSERVER.OnSocketConnect.Add( new SocketHandlerWrapper( COMMANDSERVER_OnSocketConnect_10, false ) );
        COMMANDSERVER.OnSocketDisconnect.Add( new SocketHandlerWrapper( COMMANDSERVER_OnSocketDisconnect_11, false ) );
        COMMANDSERVER.OnSocketStatus.Add( new SocketHandlerWrapper( COMMANDSERVER_OnSocketStatus_12, false ) );
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    public UserModuleClass_CALTAVIA ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
}

}
