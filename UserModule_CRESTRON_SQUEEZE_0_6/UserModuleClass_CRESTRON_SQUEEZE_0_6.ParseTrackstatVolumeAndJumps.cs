/*
 * Turns reply strings passed in by other methods of this class into module outputs, and wires push
 * events to single routines of the same class. PARSE_TRACKSTAT reads a track id and a rating
 * number and publishes a stat only for the track held in CURRENTTRACKID. PARSE_VOLUME either sets
 * the level from an absolute reply or steps it up or down, and keeps the VOLUME field between
 * calls, so each relative step builds on the last accepted level. PARSE_SHOWBRIEFLY gathers up to
 * three message lines, publishes them as one string and pulses a flag. Each push handler opens an
 * S+ execution context, calls its one routine, and hands any exception to the shared catch and
 * finally handlers.
 */
using System;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Reads the token after "rating " as a track id, and updates CURRENTSONGTRACKSTAT only
        /// when that id equals CURRENTTRACKID. The stat is then always re-sent as decimal text,
        /// even when the ids differ.
        /// </summary>
        private void PARSE_TRACKSTAT( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString INTRACKSTAT__DOLLAR__ )
            { 
            ushort SEARCHPOS = 0;
            ushort SEARCHLEN = 0;
            ushort TEMPPOS = 0;
            
            Crestron.Logos.SplusObjects.CrestronString RATETRACKID;
            RATETRACKID  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 32, this );
            
            
            __context__.SourceCodeLine = 4764;
            // Find is 1-based and returns 0 when the text is absent; "rating " is 7 characters, so
            // adding 7 lands on the first character after it.
            SEARCHPOS = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Find( "rating ", INTRACKSTAT__DOLLAR__ ) + 7 ) ; 
            __context__.SourceCodeLine = 4765;
            // The id runs up to the next space found from SEARCHPOS onward, and SEARCHLEN holds
            // that space's position.
            SEARCHLEN = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Find( " ", INTRACKSTAT__DOLLAR__, SEARCHPOS ) ) ; 
            __context__.SourceCodeLine = 4766;
            // Example: for "x rating 12 y", "rating " is at 3, so SEARCHPOS is 10, the next space
            // is at 12 and TEMPPOS is 2, so Mid returns "12".
            TEMPPOS = (ushort) ( (SEARCHLEN - SEARCHPOS) ) ; 
            __context__.SourceCodeLine = 4767;
            RATETRACKID  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.Mid( INTRACKSTAT__DOLLAR__ ,  (int) ( SEARCHPOS ) ,  (int) ( TEMPPOS ) )  ) ; 
            __context__.SourceCodeLine = 4768;
            
            __context__.SourceCodeLine = 4769;
            // A reply for a different track leaves CURRENTSONGTRACKSTAT as it was.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( RATETRACKID  ==  CURRENTTRACKID ))  ) ) 
                { 
                __context__.SourceCodeLine = 4770;
                
                __context__.SourceCodeLine = 4771;
                // 20 is the length of " ratingpercentage%3A", where %3A is the URL encoding of a
                // colon; a missing marker gives 0 + 20, which is why the test below is "> 20".
                SEARCHPOS = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Find( " ratingpercentage%3A", INTRACKSTAT__DOLLAR__ ) + 20 ) ; 
                __context__.SourceCodeLine = 4772;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( SEARCHPOS > 20 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 4773;
                    // The span length Length - SEARCHPOS stops one character before the end of the
                    // string; for example, a string of length 40 with the value at 38 gives
                    // positions 38 and 39. Atoi converts that text to the number.
                    CURRENTSONGTRACKSTAT  .Value = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Mid( INTRACKSTAT__DOLLAR__ ,  (int) ( SEARCHPOS ) ,  (int) ( (Crestron.Logos.SplusLibrary.Functions.Length( INTRACKSTAT__DOLLAR__ ) - SEARCHPOS) ) )  ) ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 4776;
                    // A matching track whose reply has no percentage marker gets a stat of 0.
                    CURRENTSONGTRACKSTAT  .Value = (ushort) ( 0 ) ; 
                    }
                
                }
            
            // Runs on every call, so a mismatched id re-sends the previous stat unchanged.
            __context__.SourceCodeLine = 4779;
            ((Crestron.Logos.SplusObjects.StringOutput) CURRENTSONGTRACKSTAT__DOLLAR__ ) .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA(  (int) ( CURRENTSONGTRACKSTAT .Value )  )  ) ; 
            
            }
            
        /// <summary>
        /// Handles three reply forms: absolute ("mixer volume N"), a decrease after "-", and an
        /// increase after "%2B". VOLUME is a class field, so relative steps apply to the last
        /// accepted level. Every accepted change updates both the text output and the bar, and a
        /// rejected change leaves all three untouched.
        /// </summary>
        private void PARSE_VOLUME( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString INVOL__DOLLAR__ )
            { 
            ushort SEARCHPOS = 0;
            ushort VOLTEMP = 0;
            
            
            __context__.SourceCodeLine = 4783;
            // Takes the absolute form only when the reply has neither "-" nor "%2B" (the URL
            // encoding of '+'). In the relative branch "-" is tested first, so it wins when both
            // are present.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( (Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( Crestron.Logos.SplusLibrary.Functions.Find( "-", INVOL__DOLLAR__ ) == 0) ) && Crestron.Logos.SplusLibrary.Functions.TestForTrue ( Crestron.Logos.SplusLibrary.Functions.BoolToInt( Crestron.Logos.SplusLibrary.Functions.Find( "%2B", INVOL__DOLLAR__ ) == 0) ) )  ) ) 
                { 
                __context__.SourceCodeLine = 4784;
                // 13 is the length of "mixer volume ", so a missing marker gives exactly 13 and
                // fails the test below.
                SEARCHPOS = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Find( "mixer volume ", INVOL__DOLLAR__ ) + 13 ) ; 
                __context__.SourceCodeLine = 4785;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( SEARCHPOS > 13 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 4786;
                    // Length + 1 - SEARCHPOS takes everything from the value through the last
                    // character; for example, length 16 with the value at 14 takes 3 characters.
                    VOLUME = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Mid( INVOL__DOLLAR__ ,  (int) ( SEARCHPOS ) ,  (int) ( ((Crestron.Logos.SplusLibrary.Functions.Length( INVOL__DOLLAR__ ) + 1) - SEARCHPOS) ) )  ) ) ; 
                    __context__.SourceCodeLine = 4787;
                    ((Crestron.Logos.SplusObjects.StringOutput) CURRENTPLAYERVOLUME ) .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA(  (int) ( VOLUME )  )  ) ; 
                    __context__.SourceCodeLine = 4788;
                    // Scales 0–100 to the 0–65535 analog range; the ushort is promoted to int, so
                    // the product does not wrap. For example, 50 gives 3276750 / 100 = 32767 by
                    // integer division.
                    CURRENTPLAYERVOLUMEBAR  .Value = (ushort) ( ((VOLUME * 65535) / 100) ) ; 
                    }
                
                }
                
            else 
                {
                __context__.SourceCodeLine = 4792;
                // Adding 1 skips the '-'. The number after the first '-' anywhere in the string is
                // used, and no "mixer volume " marker is needed here.
                SEARCHPOS = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Find( "-", INVOL__DOLLAR__ ) + 1 ) ; 
                __context__.SourceCodeLine = 4793;
                if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( SEARCHPOS > 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 4794;
                    VOLTEMP = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Mid( INVOL__DOLLAR__ ,  (int) ( SEARCHPOS ) ,  (int) ( ((Crestron.Logos.SplusLibrary.Functions.Length( INVOL__DOLLAR__ ) + 1) - SEARCHPOS) ) )  ) ) ; 
                    __context__.SourceCodeLine = 4795;
                    // A step larger than the current level is dropped entirely rather than clamped
                    // to 0; for example, VOLUME 3 with step 5 changes nothing.
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( VOLUME >= VOLTEMP ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 4796;
                        // Example: 40 - 5 = 35, so the bar becomes 35 * 65535 / 100 = 22937.
                        VOLUME = (ushort) ( (VOLUME - VOLTEMP) ) ; 
                        __context__.SourceCodeLine = 4797;
                        ((Crestron.Logos.SplusObjects.StringOutput) CURRENTPLAYERVOLUME ) .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA(  (int) ( VOLUME )  )  ) ; 
                        __context__.SourceCodeLine = 4798;
                        CURRENTPLAYERVOLUMEBAR  .Value = (ushort) ( ((VOLUME * 65535) / 100) ) ; 
                        }
                    
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 4802;
                    // 3 is the length of "%2B", so SEARCHPOS is the first character of the step.
                    SEARCHPOS = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Find( "%2B", INVOL__DOLLAR__ ) + 3 ) ; 
                    __context__.SourceCodeLine = 4803;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( SEARCHPOS > 3 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 4804;
                        VOLTEMP = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Atoi( Crestron.Logos.SplusLibrary.Functions.Mid( INVOL__DOLLAR__ ,  (int) ( SEARCHPOS ) ,  (int) ( ((Crestron.Logos.SplusLibrary.Functions.Length( INVOL__DOLLAR__ ) + 1) - SEARCHPOS) ) )  ) ) ; 
                        __context__.SourceCodeLine = 4805;
                        // An increase is accepted only if the result stays at or below 100; for
                        // example, 98 + 5 = 103 is ignored and VOLUME stays 98.
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( (VOLUME + VOLTEMP) <= 100 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 4806;
                            VOLUME = (ushort) ( (VOLUME + VOLTEMP) ) ; 
                            __context__.SourceCodeLine = 4807;
                            ((Crestron.Logos.SplusObjects.StringOutput) CURRENTPLAYERVOLUME ) .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.ItoA(  (int) ( VOLUME )  )  ) ; 
                            __context__.SourceCodeLine = 4808;
                            CURRENTPLAYERVOLUMEBAR  .Value = (ushort) ( ((VOLUME * 65535) / 100) ) ; 
                            }
                        
                        }
                    
                    }
                
                }
            
            }
            
        /// <summary>
        /// Does nothing unless the reply has the " type%3Ashowbriefly" marker. Otherwise it
        /// collects up to three values, each following a " line" marker, and joins them with
        /// spaces. It runs the result through PARSEPERCENT, truncates it to 255 characters,
        /// publishes it, and then pulses SHOWBRIEFLY.
        /// </summary>
        private void PARSE_SHOWBRIEFLY( Crestron.Logos.SplusObjects.SplusExecutionContext __context__, Crestron.Logos.SplusObjects.CrestronString INSHOW__DOLLAR__ )
            { 
            ushort SEARCHPOS = 0;
            ushort SEARCHLEN = 0;
            ushort TEMPPOS = 0;
            ushort LINECNT = 0;
            
            Crestron.Logos.SplusObjects.CrestronString TEMPSTR1;
            TEMPSTR1  = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 768, this );
            
            Crestron.Logos.SplusObjects.CrestronString [] TEMPSTARR =
                new Crestron.Logos.SplusObjects.CrestronString[ 3 ];
            for( uint i = 0; i < 3; i++ )
            	TEMPSTARR[i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
            
            
            __context__.SourceCodeLine = 4823;
            // Every entry starts empty, so lines missing from the reply add empty text to the
            // joined result.
            Crestron.Logos.SplusLibrary.Functions.SetArray( TEMPSTARR, "" ) ; 
            
            __context__.SourceCodeLine = 4825;
            // Find returns the match position, and any nonzero position counts as true.
            if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.Find( " type%3Ashowbriefly", INSHOW__DOLLAR__ ))  ) ) 
                { 
                __context__.SourceCodeLine = 4826;
                // SEARCHLEN also serves as the start position for the next " line" search; each
                // later search starts at the space that ended the previous value.
                SEARCHLEN = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 4827;
                ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
                ushort __FN_FOREND_VAL__1 = (ushort) ( 2 ) ;
                int __FN_FORSTEP_VAL__1 = (int)1; 
                // The generated loop runs LINECNT 0, 1 and 2 with step 1, so at most three lines
                // are read.
                for ( LINECNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (LINECNT  >= __FN_FORSTART_VAL__1) && (LINECNT  <= __FN_FOREND_VAL__1) ) : ( (LINECNT  <= __FN_FORSTART_VAL__1) && (LINECNT  >= __FN_FOREND_VAL__1) ) ; LINECNT  += (ushort)__FN_FORSTEP_VAL__1)
                    { 
                    __context__.SourceCodeLine = 4828;
                    // Adding 9 skips the 5-character " line" plus the four characters that follow
                    // it; a missing marker gives exactly 9 and fails the test.
                    SEARCHPOS = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Find( " line", INSHOW__DOLLAR__, SEARCHLEN ) + 9 ) ; 
                    __context__.SourceCodeLine = 4829;
                    if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( SEARCHPOS > 9 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 4830;
                        SEARCHLEN = (ushort) ( Crestron.Logos.SplusLibrary.Functions.Find( " ", INSHOW__DOLLAR__, SEARCHPOS ) ) ; 
                        __context__.SourceCodeLine = 4831;
                        // When no space follows, the end becomes Length - 1, so the span stops
                        // before the last character.
                        if ( Crestron.Logos.SplusLibrary.Functions.TestForTrue  ( ( Crestron.Logos.SplusLibrary.Functions.BoolToInt ( SEARCHLEN == 0 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 4832;
                            SEARCHLEN = (ushort) ( (Crestron.Logos.SplusLibrary.Functions.Length( INSHOW__DOLLAR__ ) - 1) ) ; 
                            }
                        
                        __context__.SourceCodeLine = 4834;
                        // Example: value at 30 and next space at 36 gives TEMPPOS 6, so the value
                        // is positions 30 to 35.
                        TEMPPOS = (ushort) ( (SEARCHLEN - SEARCHPOS) ) ; 
                        __context__.SourceCodeLine = 4835;
                        TEMPSTARR [ LINECNT]  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.Mid( INSHOW__DOLLAR__ ,  (int) ( SEARCHPOS ) ,  (int) ( TEMPPOS ) )  ) ; 
                        __context__.SourceCodeLine = 4836;
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 4839;
                        // The first missing marker ends the scan; the remaining entries stay
                        // empty.
                        break ; 
                        }
                    
                    __context__.SourceCodeLine = 4827;
                    }
                
                __context__.SourceCodeLine = 4842;
                // With only one line "A" found, the result is "A" followed by two spaces.
                TEMPSTR1  .UpdateValue ( TEMPSTARR[ 0 ] + " " + TEMPSTARR[ 1 ] + " " + TEMPSTARR[ 2 ]  ) ; 
                __context__.SourceCodeLine = 4843;
                // Left with 255 caps the published text at 255 characters after PARSEPERCENT has
                // processed it.
                SHOWBRIEFLY__DOLLAR__  .UpdateValue ( Crestron.Logos.SplusLibrary.Functions.Left( PARSEPERCENT( __context__ , TEMPSTR1 ), (int)( 255) )  ) ; 
                __context__.SourceCodeLine = 4844;
                // The text is set before the pulse, so it is already in place while SHOWBRIEFLY is
                // high; 300 is in hundredths of a second, which is three seconds.
                Crestron.Logos.SplusLibrary.Functions.Pulse( 300, SHOWBRIEFLY ) ; 
                }
            
            }
            
        /// <summary>
        /// Push handler pattern shared by every handler below: cast the event args, open a context
        /// with SplusThreadStartCode, call one routine, and send exceptions to ObjectCatchHandler.
        /// ObjectFinallyHandler runs for the same args whether or not the call failed.
        /// </summary>
        object JUMP_HOME_OnPush_0 ( Object __EventInfo__ )
        { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // Every call in this handler receives this context.
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 4851;
                HOME_PGRESET_FN (  __context__  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Returns the module object because the event delegate returns object.
            return this;
            
        }
        
    /// <summary>
    /// Calls GENRES_PGRESET_FN inside the same try, catch and finally wrapper.
    /// </summary>
    object JUMP_GENRES_OnPush_1 ( Object __EventInfo__ )
    { 
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 4854;
            GENRES_PGRESET_FN (  __context__  ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Calls ARTISTS_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_ARTISTS_OnPush_2 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4857;
        ARTISTS_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls ALBUMS_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_ALBUMS_OnPush_3 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4860;
        ALBUMS_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls TITLES_PGRESET_FN, despite the handler's TRACKS name.
/// </summary>
object JUMP_TRACKS_OnPush_4 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4863;
        TITLES_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls PLAYLISTS_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_PLAYLISTS_OnPush_5 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4866;
        PLAYLISTS_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls DYNAMIC_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_DYNAMIC_OnPush_6 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4869;
        DYNAMIC_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls PANDORA_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_PANDORA_OnPush_7 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4872;
        PANDORA_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls RHAPSODY_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_RHAPSODY_OnPush_8 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4875;
        RHAPSODY_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls SLACKER_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_SLACKER_OnPush_9 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4878;
        SLACKER_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls NAPSTER_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_NAPSTER_OnPush_10 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4881;
        NAPSTER_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls LASTFM_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_LASTFM_OnPush_11 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4884;
        LASTFM_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls SIRIUS_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_SIRIUS_OnPush_12 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4887;
        SIRIUS_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls SOUNDS_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_SOUNDS_OnPush_13 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4890;
        SOUNDS_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls PODCASTS_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_PODCASTS_OnPush_14 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4893;
        PODCASTS_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls FAVORITES_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_FAVORITES_OnPush_15 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4896;
        FAVORITES_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls RADIOS_PGRESET_FN inside the same wrapper.
/// </summary>
object JUMP_RADIOS_OnPush_16 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4899;
        RADIOS_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The only handler here that makes two calls.
/// </summary>
object LIST_BACK_OnPush_17 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4902;
        // LISTSHIFTBK_FN runs first and LISTREFRESH_FN second; if the shift throws, the refresh is
        // skipped and the catch handler runs.
        LISTSHIFTBK_FN (  __context__  ) ; 
        __context__.SourceCodeLine = 4903;
        LISTREFRESH_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Calls NOWPLAYING_PGRESET_FN inside the same wrapper.
/// </summary>
object NOWPLAYING_REFRESH_OnPush_18 ( Object __EventInfo__ )
{ 
    Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 4906;
        NOWPLAYING_PGRESET_FN (  __context__  ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

}
}
