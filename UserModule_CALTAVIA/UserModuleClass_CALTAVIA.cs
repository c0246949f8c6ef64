using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CALTAVIA
{



public partial class UserModuleClass_CALTAVIA
{


    //////////////////////////////////
    // DIGITALS THAT NEED TO SEND FEEDBACK
    //////////////////////////////////
    object FB_OnChange_1 ( Object __EventInfo__ )
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            // Fires on both edges, so the client gets d<index>=1 and d<index>=0, whereas
            // INITIALIZEFEEDBACK sends only high lines.
            ushort INDEX = 0;
            CrestronString FEEDBACKMSG; FEEDBACKMSG = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            
            
            __context__.SourceCodeLine = 271;
            // This is the 1-based position of the changed element, so a change on FB[3] is sent as
            // d3.
            INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 272;
            FEEDBACKMSG  .UpdateValue ( "d" + Functions.ItoA (  (int) ( INDEX ) ) + "=" + Functions.ItoA (  (int) ( FB[ INDEX ] .Value ) ) + "\u0003"  ) ; 
            __context__.SourceCodeLine = 274;
            // Not gated by ACCESSGRANTED; SENDFEEDBACK checks only UPDATINGLIST and the socket
            // status.
            SENDFEEDBACK (  __context__ , FEEDBACKMSG,  (ushort) ( 0 )) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    //////////////////////////////////
    // ANALOGS THAT NEED TO SEND FEEDBACK
    //////////////////////////////////
    object AN_FB_OnChange_2 ( Object __EventInfo__ )
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            ushort INDEX = 0;
            ushort VALUE = 0;
            CrestronString FEEDBACKMSG; FEEDBACKMSG = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            
            
            __context__.SourceCodeLine = 281;
            // Every change is sent, zero included, whereas the state dump skips zeros.
            INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 282;
            // Read once, so the message carries the value seen at this moment.
            VALUE = (ushort) ( AN_FB[ INDEX ] .UshortValue ) ; 
            __context__.SourceCodeLine = 283;
            FEEDBACKMSG  .UpdateValue ( "a" + Functions.ItoA (  (int) ( INDEX ) ) + "=" + Functions.ItoA (  (int) ( VALUE ) ) + "\u0003"  ) ; 
            __context__.SourceCodeLine = 285;
            SENDFEEDBACK (  __context__ , FEEDBACKMSG,  (ushort) ( 0 )) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    //////////////////////////////////
    // FEEDBACK STRINGS
    // uses TEXT_O signal array and the TEXT_O_STORE internal array 
    //////////////////////////////////
    object TEXT_O_OnChange_3 ( Object __EventInfo__ )
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            ushort INDEX = 0;
            CrestronString FEEDBACKMSG; FEEDBACKMSG = new CrestronString( CrestronStringEncoding.eEncodingASCII, 255, this ); 
            
            
            __context__.SourceCodeLine = 292;
            INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 293;
            // Empty text is sent with a single space after '=' and stored as a space. That keeps
            // the entry non-empty, so INITIALIZEFEEDBACK still replays the clear.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (CrestronString)TEXT_O[ INDEX ] == "" ))  ) ) 
                { 
                __context__.SourceCodeLine = 294;
                FEEDBACKMSG  .UpdateValue ( "s" + Functions.ItoA (  (int) ( INDEX ) ) + "= \u0003"  ) ; 
                __context__.SourceCodeLine = 295;
                TEXT_O_STORE[ INDEX ]  .UpdateValue ( " "  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 297;
                // While the input holds more than 247 characters, each pass sends an 80-character
                // piece from Gather as its own s<index> message. The message sent after the loop
                // carries the rest, so long text reaches the client in several parts.
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Length( (CrestronString)TEXT_O[ INDEX ] ) > 247 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 298;
                    FEEDBACKMSG  .UpdateValue ( "s" + Functions.ItoA (  (int) ( INDEX ) ) + "=" + Functions.Gather ( 80, TEXT_O[ INDEX ] ) + "\u0003"  ) ; 
                    __context__.SourceCodeLine = 299;
                    SENDFEEDBACK (  __context__ , FEEDBACKMSG, ( ushort )( 0 ) ) ; 
                    __context__.SourceCodeLine = 297;
                    } 
                
                __context__.SourceCodeLine = 301;
                FEEDBACKMSG  .UpdateValue ( "s" + Functions.ItoA (  (int) ( INDEX ) ) + "=" + (CrestronString)TEXT_O [ INDEX ]  + "\u0003"  ) ; 
                __context__.SourceCodeLine = 302;
                // The stored copy is what INITIALIZEFEEDBACK replays for this index.
                TEXT_O_STORE[ INDEX ]  .UpdateValue ( (CrestronString)TEXT_O[ INDEX ]  ) ; 
                } 
            
            __context__.SourceCodeLine = 304;
            SENDFEEDBACK (  __context__ , FEEDBACKMSG, ( ushort )( 0 ) ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    //////////////////////////////////
    // STRING SENT TO BUFFER - THEN SENT TO SOCKET
    //////////////////////////////////
    object LIST_TX__DOLLAR___OnChange_4 ( Object __EventInfo__ )
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            // Holds one list message taken from the buffer, up to 50 characters.
            CrestronString LISTMSG; LISTMSG = new CrestronString( CrestronStringEncoding.eEncodingASCII, 50, this ); 
            
            
            __context__.SourceCodeLine = 309;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SEMAPHORE == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 310;
                SEMAPHORE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 311;
                while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.Find( "\u0003" , LIST_TX__DOLLAR__ )  != 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 312;
                    LISTMSG  .UpdateValue ( Functions.Remove ( "\u0003" , LIST_TX__DOLLAR__ )  ) ; 
                    __context__.SourceCodeLine = 313;
                    // CONTAINSLISTDATA = 1 lets list messages pass SENDFEEDBACK while UPDATINGLIST
                    // holds other feedback back.
                    SENDFEEDBACK (  __context__ , LISTMSG, ( ushort )( 1 ) ) ; 
                    __context__.SourceCodeLine = 311;
                    } 
                
                __context__.SourceCodeLine = 315;
                SEMAPHORE = (ushort) ( 0 ) ; 
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    //////////////////////////////////
    // PUSH TO ENABLE CONNECTIONS
    // this starts the TCP server listening for iViewer connections
    // keep in mind the password is handled in PROCESSCOMMANDS subroutine
    //////////////////////////////////
    object ENABLECONNECTIONS_OnPush_5 ( Object __EventInfo__ )
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            short RESULT = 0;
            
            
            __context__.SourceCodeLine = 321;
            DEBUGLOGLINE (  __context__ , (CrestronString)"iViewer Connections Enabled" ) ; 
            __context__.SourceCodeLine = 322;
            // Any earlier login is forgotten, so a client must send the password again.
            ACCESSGRANTED = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 324;
            // A port of 0 or 1 leaves the server not listening.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( PORT  .Value > 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 326;
                RESULT = (short) ( Functions.SocketServerStartListen( COMMANDSERVER , "0.0.0.0" , (ushort)( PORT .Value ) ) ) ; 
                __context__.SourceCodeLine = 327;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RESULT < 0 ))  ) ) 
                    {
                    __context__.SourceCodeLine = 328;
                    Trace( "Error listening to 0.0.0.0 on port {0:d} (status: {1:d})", PORT.Value, RESULT ) ; 
                    }
                
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    //////////////////////////////////
    // RELEASE TO DISABLE CONNECTIONS
    // this stops the socket listening
    // and raises the offline line for safety sakes
    //////////////////////////////////
    object ENABLECONNECTIONS_OnRelease_6 ( Object __EventInfo__ )
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 334;
            DEBUGLOGLINE (  __context__ , (CrestronString)"iViewer Connections Disabled" ) ; 
            __context__.SourceCodeLine = 337;
            // Stops the listener. ACCESSGRANTED is not touched here; the disconnect handler and
            // the next push clear it.
            Functions.SocketServerStopListen ( COMMANDSERVER ) ; 
            __context__.SourceCodeLine = 338;
            OFFLINE  .Value = (ushort) ( 1 ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    //////////////////////////////////
    // PUSH SYSTEM TOGGLE SIGNAL
    //////////////////////////////////
    object SYSTEMBARTOGGLE_OnPush_7 ( Object __EventInfo__ )
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 342;
            // The same message that INITIALIZEFEEDBACK replays while SYSTEMBARTOGGLE is held; the
            // show and hide handlers below mirror their own lines in the same way.
            SENDFEEDBACK (  __context__ , (CrestronString)"d17922=1\u0003", ( ushort )( 0 ) ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    //////////////////////////////////
    // PUSH SYSTEM BAR SHOW SIGNAL
    //////////////////////////////////
    object SYSTEMBARSHOW_OnPush_8 ( Object __EventInfo__ )
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 346;
            SENDFEEDBACK (  __context__ , (CrestronString)"d17931=1\u0003", ( ushort )( 0 ) ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    //////////////////////////////////
    // PUSH SYSTEM BAR HIDE SIGNAL
    //////////////////////////////////
    object SYSTEMBARHIDE_OnPush_9 ( Object __EventInfo__ )
    { SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            __context__.SourceCodeLine = 350;
            SENDFEEDBACK (  __context__ , (CrestronString)"d17932=1\u0003", ( ushort )( 0 ) ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
    //////////////////////////////////
    // ON SOCKET CONNECT EVENT
    //////////////////////////////////
    object COMMANDSERVER_OnSocketConnect_10 ( Object __Info__ )
    {
        
    
        SocketEventInfo __SocketInfo__ = (SocketEventInfo)__Info__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
            
            
            __context__.SourceCodeLine = 356;
            DEBUGLOGLINE (  __context__ , (CrestronString)"iViewer connected" ) ; 
            __context__.SourceCodeLine = 357;
            // OFFLINE drops as soon as a socket connects, before any password is checked.
            OFFLINE  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 358;
            // Starts the inactivity wait, counted in hundredths of a second, so a parameter of 60
            // gives 6000 ticks, one minute. FunctionMain restarts the wait on every command.
            CreateWait (  "ACTIVITYWATCHER" , (ACTIVITYTIMEOUTAMOUNT  .Value * 100) , ACTIVITYWATCHER_Callback ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SocketInfo__ ); }
        return this;
        
    }
    /// <summary>
    /// Runs when no command arrived for the whole wait. It pulses ACTIVITYTIMEOUT for 50 hundredths
    /// (half a second) and raises OFFLINE. It neither closes the socket nor clears ACCESSGRANTED.
    /// </summary>
    public void ACTIVITYWATCHER_CallbackFn( object stateInfo )
    {
        try
        {
            Wait __Wait__ = (Wait)stateInfo;
            SplusExecutionContext __context__ = SplusThreadStartCode(__Wait__);
            // Removes the finished wait from the module's list of waits.
            __Wait__.RemoveFromList();
            
            
            __context__.SourceCodeLine = 359;
            Functions.Pulse ( 50, ACTIVITYTIMEOUT ) ; 
            __context__.SourceCodeLine = 360;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( OFFLINE  .Value == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 361;
                OFFLINE  .Value = (ushort) ( 1 ) ; 
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        }
        
    //////////////////////////////////
    // ON SOCKET DISCONNECT EVENT
    // setting the offline line and the access granted ushort to false
    // (just in case the iViewer doesn't log off properly)
    //////////////////////////////////
    object COMMANDSERVER_OnSocketDisconnect_11 ( Object __Info__ )
    {
        
    
        SocketEventInfo __SocketInfo__ = (SocketEventInfo)__Info__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
            
            __context__.SourceCodeLine = 369;
            OFFLINE  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 370;
            // Cancelling the wait stops it from pulsing ACTIVITYTIMEOUT after the client is gone.
            CancelWait ( "ACTIVITYWATCHER" ) ; 
            __context__.SourceCodeLine = 371;
            DEBUGLOGLINE (  __context__ , (CrestronString)"iViewer disconnected" ) ; 
            __context__.SourceCodeLine = 372;
            // Access must be granted again by password on the next connection.
            ACCESSGRANTED = (ushort) ( 0 ) ; 
            
            __context__.SourceCodeLine = 381;
            // Sets all 620 PRESS outputs low, so no output the client raised stays high after it
            // leaves.
            Functions.SetArray ( PRESS , (ushort)( 0 ) ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SocketInfo__ ); }
        return this;
        
    }
    
    //////////////////////////////////
    // ON SOCKET STATUS EVENT
    // this sends a feedback value to any signal attached to the Command Socket port status
    //////////////////////////////////
    object COMMANDSERVER_OnSocketStatus_12 ( Object __Info__ )
    {
        
    
        SocketEventInfo __SocketInfo__ = (SocketEventInfo)__Info__;
        
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SocketInfo__);
            
            __context__.SourceCodeLine = 385;
            // Copies the raw status number reported by the event to the analog output.
            COMMANDSOCKETSTATUS  .Value = (ushort) ( __SocketInfo__.SocketStatus ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SocketInfo__ ); }
        return this;
        
    }
    
    
}

}
