/*
 * Turns each remote-control push into one text command for a player and writes it to the TCPCLIENT
 * socket. Every handler takes the same path. It casts the event to SignalEventArgs and builds a
 * 64-character ASCII string with MakeString, filling {0} with PLAYERID__DOLLAR__. It then passes
 * that string to Functions.SocketSend. The handlers read only the player id and socket fields and
 * keep no state between pushes, so they can fire in any order. Errors inside the try go to
 * ObjectCatchHandler, and ObjectFinallyHandler runs with the same Args on every exit from the try.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : SplusObject
    {
        /// <summary>
        /// Sends the player id followed by "playlist index +1" and CR LF, a relative step of one on
        /// the playlist index rather than an absolute position. The fixed text after the id is 20
        /// characters (space, 17 command characters, CR LF), so an id of 17 characters gives a
        /// 37-character command.
        /// </summary>
        object NEXT_OnPush_47(Object __EventInfo__)
        { 
            // The cast sits before the try, so an event object of another type throws
            // InvalidCastException straight to the caller, and neither ObjectCatchHandler nor
            // ObjectFinallyHandler sees it.
            SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
            try
            {
                // The buffer is a new local on each push, so overlapping presses never share or
                // overwrite each other's text. Its 64-character capacity bounds the whole command,
                // id included.
                CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
                // The context is started from the event args before any command text is built. The
                // SourceCodeLine assignments that follow only mark a position on that context and
                // change nothing that is sent.
                SplusExecutionContext __context__ = SplusThreadStartCode(Args);
                __context__.SourceCodeLine = 5597;
                // {0} is replaced by the current PLAYERID__DOLLAR__ value at the moment of the
                // push. A later change to that field affects only later presses.
                MakeString ( TEXT__DOLLAR__ , "{0} playlist index +1\r\n", PLAYERID__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 5598;
                __context__.SourceCodeLine = 5599;
                // The finished string goes out as is and no reply is read here. A send failure
                // that throws is caught below and handed to ObjectCatchHandler.
                Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(Args); }
            // Each handler returns the module instance itself to whatever raised the event,
            // whether or not the send succeeded.
            return this;
                
        }
        
    /// <summary>
    /// PREV does not mirror NEXT with a negative playlist index. It sends "button rew.single", a
    /// button command in the same form as the handlers below.
    /// </summary>
    object PREV_OnPush_48(Object __EventInfo__)
    { 
        SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
        try
        {
            // Same per-push buffer as in NEXT. The fixed text " button rew.single" plus CR LF is
            // also 20 characters, leaving 44 of the 64 for the id.
            CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
            SplusExecutionContext __context__ = SplusThreadStartCode(Args);
            __context__.SourceCodeLine = 5603;
            MakeString ( TEXT__DOLLAR__ , "{0} button rew.single\r\n", PLAYERID__DOLLAR__ ) ; 
            __context__.SourceCodeLine = 5604;
            __context__.SourceCodeLine = 5605;
            // Each push sends exactly one command line. Holding the input produces nothing
            // further, because only the push event is handled.
            Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(Args); }
        return this;
        
    }
    
/// <summary>
/// Sends "button arrow_up". The four arrow handlers that follow differ only in the direction word
/// of the literal.
/// </summary>
object BUTTONUP_OnPush_49(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5609;
        // The trailing CR LF ends the command as one line on the socket. Dropping it would leave
        // the text without its line end.
        MakeString ( TEXT__DOLLAR__ , "{0} button arrow_up\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5610;
        __context__.SourceCodeLine = 5611;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button arrow_down" and pairs with BUTTONUP. Everything except the literal is identical,
/// so a change to the shared pattern must be repeated in each handler.
/// </summary>
object BUTTONDN_OnPush_50(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5615;
        MakeString ( TEXT__DOLLAR__ , "{0} button arrow_down\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5616;
        __context__.SourceCodeLine = 5617;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button arrow_left". With CR LF and the separating space, the fixed text is 20 characters.
/// </summary>
object BUTTONLT_OnPush_51(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5621;
        MakeString ( TEXT__DOLLAR__ , "{0} button arrow_left\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5622;
        __context__.SourceCodeLine = 5623;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button arrow_right", the longest of the four arrow commands at 21 fixed characters
/// including space and CR LF.
/// </summary>
object BUTTONRT_OnPush_52(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5627;
        MakeString ( TEXT__DOLLAR__ , "{0} button arrow_right\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5628;
        __context__.SourceCodeLine = 5629;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// BUTTON0 through BUTTON9 are ten handlers that differ only in the digit after "button". The digit
/// is written into the format literal and is not taken from the signal.
/// </summary>
object BUTTON0_OnPush_53(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5633;
        // For BUTTON0 the fixed text is " button 0" plus CR LF, 11 characters, leaving 53 of the
        // 64 for the id.
        MakeString ( TEXT__DOLLAR__ , "{0} button 0\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5634;
        __context__.SourceCodeLine = 5635;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button 1". Pressing several digit inputs in a row sends one command per press in push
/// order, with no joining into a number here.
/// </summary>
object BUTTON1_OnPush_54(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5639;
        MakeString ( TEXT__DOLLAR__ , "{0} button 1\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5640;
        __context__.SourceCodeLine = 5641;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button 2" in the same one-line form as the other digit handlers.
/// </summary>
object BUTTON2_OnPush_55(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5645;
        MakeString ( TEXT__DOLLAR__ , "{0} button 2\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5646;
        __context__.SourceCodeLine = 5647;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button 3"; only the digit in the literal distinguishes it from its neighbours.
/// </summary>
object BUTTON3_OnPush_56(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5651;
        MakeString ( TEXT__DOLLAR__ , "{0} button 3\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5652;
        __context__.SourceCodeLine = 5653;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button 4". A fresh buffer is made for this push alone.
/// </summary>
object BUTTON4_OnPush_57(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5657;
        MakeString ( TEXT__DOLLAR__ , "{0} button 4\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5658;
        __context__.SourceCodeLine = 5659;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button 5" with the player id in front and CR LF at the end.
/// </summary>
object BUTTON5_OnPush_58(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5663;
        MakeString ( TEXT__DOLLAR__ , "{0} button 5\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5664;
        __context__.SourceCodeLine = 5665;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button 6". Like every handler here, it does not check whether the socket is connected
/// before sending.
/// </summary>
object BUTTON6_OnPush_59(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5669;
        MakeString ( TEXT__DOLLAR__ , "{0} button 6\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5670;
        __context__.SourceCodeLine = 5671;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button 7" following the same cast, build, send and finally sequence.
/// </summary>
object BUTTON7_OnPush_60(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5675;
        MakeString ( TEXT__DOLLAR__ , "{0} button 7\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5676;
        __context__.SourceCodeLine = 5677;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button 8" through the shared TCPCLIENT socket.
/// </summary>
object BUTTON8_OnPush_61(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5681;
        MakeString ( TEXT__DOLLAR__ , "{0} button 8\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5682;
        __context__.SourceCodeLine = 5683;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button 9", the last of the ten digit handlers.
/// </summary>
object BUTTON9_OnPush_62(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5687;
        MakeString ( TEXT__DOLLAR__ , "{0} button 9\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5688;
        __context__.SourceCodeLine = 5689;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button search", a plain button name with no suffix.
/// </summary>
object BUTTONSEARCH_OnPush_63(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5693;
        MakeString ( TEXT__DOLLAR__ , "{0} button search\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5694;
        __context__.SourceCodeLine = 5695;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button now_playing". The underscore is part of the literal and is sent as is.
/// </summary>
object BUTTONNP_OnPush_64(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5699;
        MakeString ( TEXT__DOLLAR__ , "{0} button now_playing\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5700;
        __context__.SourceCodeLine = 5701;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button size", another button name without the ".single" suffix.
/// </summary>
object BUTTONSIZE_OnPush_65(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5705;
        MakeString ( TEXT__DOLLAR__ , "{0} button size\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5706;
        __context__.SourceCodeLine = 5707;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button brightness.single". This is the longest command in the document: 24 characters, or
/// 27 with the space and CR LF. That leaves 37 characters of the 64-character buffer for the id.
/// </summary>
object BUTTONBRIGHTNESS_OnPush_66(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5711;
        // With an id of 20 characters this yields 20 + 1 + 24 + 2 = 47 characters, within the
        // buffer.
        MakeString ( TEXT__DOLLAR__ , "{0} button brightness.single\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5712;
        __context__.SourceCodeLine = 5713;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button shuffle.single", one of the three commands here that carry the ".single" suffix.
/// The other two are brightness and sleep.
/// </summary>
object BUTTONSHUFFLE_OnPush_67(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5717;
        // The fixed text is 1 + 21 + 2 = 24 characters, so ids up to 40 characters fit.
        MakeString ( TEXT__DOLLAR__ , "{0} button shuffle.single\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5718;
        __context__.SourceCodeLine = 5719;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button repeat" without a suffix, unlike shuffle. Each push sends the same command, and no
/// repeat state is tracked here.
/// </summary>
object BUTTONREPEAT_OnPush_68(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5723;
        MakeString ( TEXT__DOLLAR__ , "{0} button repeat\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5724;
        __context__.SourceCodeLine = 5725;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "button sleep.single". The module keeps no sleep timer; each push sends the one command.
/// </summary>
object BUTTONSLEEP_OnPush_69(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5729;
        MakeString ( TEXT__DOLLAR__ , "{0} button sleep.single\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5730;
        __context__.SourceCodeLine = 5731;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "power 1", an absolute on state rather than a toggle. Repeated pushes resend the same
/// command and do not alternate.
/// </summary>
object PWR_ON_OnPush_70(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5735;
        // Unlike the button handlers, the word after the id here is "power", not "button". The
        // fixed text is " power 1" plus CR LF, 10 characters.
        MakeString ( TEXT__DOLLAR__ , "{0} power 1\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5736;
        __context__.SourceCodeLine = 5737;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    return this;
    
}

/// <summary>
/// Sends "power 0", the absolute off state paired with PWR_ON. The two inputs are independent, so
/// pushing both sends both commands in push order.
/// </summary>
object PWR_OFF_OnPush_71(Object __EventInfo__)
{ 
    SignalEventArgs Args = (SignalEventArgs)__EventInfo__;
    try
    {
        CrestronString TEXT__DOLLAR__ = new CrestronString( CrestronStringEncoding.eEncodingASCII, 64, this );
        SplusExecutionContext __context__ = SplusThreadStartCode(Args);
        __context__.SourceCodeLine = 5741;
        // Same 10-character fixed text as PWR_ON, leaving 54 of the 64 characters for the id.
        MakeString ( TEXT__DOLLAR__ , "{0} power 0\r\n", PLAYERID__DOLLAR__ ) ; 
        __context__.SourceCodeLine = 5742;
        __context__.SourceCodeLine = 5743;
        Functions.SocketSend ( TCPCLIENT, TEXT__DOLLAR__) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(Args); }
    // Returning after the finally block has run means ObjectFinallyHandler has already processed
    // Args when the caller receives the instance.
    return this;
    
}
}
}
