/*
 * Turns an analog level into a seven-byte binary frame on a string output whenever the level
 * changes. LogosSplusInitialize creates the input, the output and a state struct. FunctionMain
 * then sets the fixed header bytes once and loops forever, polling the input every 20 hundredths
 * of a second. On each change it splits the value into a low and a high byte, adds a one-byte
 * additive checksum, sends the frame and records the value so it is not sent again. The frame
 * bytes and the last sent value live in the shared struct.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_TACT_VOLUME
{
    public class UserModuleClass_TACT_VOLUME : SplusObject
    {
        /// <summary>
        /// The input and the output can both use index 0 because they are registered in separate
        /// lists.
        /// </summary>
        const uint VOL_IN__AnalogSerialInput__ = 0;
        const uint VOL__DOLLAR____AnalogSerialOutput__ = 0;
        
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                __context__.SourceCodeLine = 240;
                // These header bytes stay fixed for the whole loop; only the two value bytes and
                // the checksum change from frame to frame.
                _SplusNVRAM . CMD_LEN = (ushort) ( 7 ) ; 
                __context__.SourceCodeLine = 241;
                _SplusNVRAM . CMD_ADR1 = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 242;
                _SplusNVRAM . CMD_ADR2 = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 243;
                _SplusNVRAM . CMD_VOLCMD = (ushort) ( 0x70 ) ; 
                __context__.SourceCodeLine = 244;
                // Seeding this with the current level means no frame is sent at startup; the first
                // frame waits for a change.
                _SplusNVRAM . VOL_LAST = (ushort) ( VOL_IN  .UshortValue ) ; 
                __context__.SourceCodeLine = 246;
                while ( Functions.TestForTrue  ( ( 1)  ) )
                    { 
                    __context__.SourceCodeLine = 248;
                    // A change that reverts within one delay interval is never seen, and several
                    // steps in one interval become a single frame for the latest level.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (VOL_IN  .UshortValue != _SplusNVRAM.VOL_LAST ))  ) )
                        { 
                        __context__.SourceCodeLine = 250;
                        // The low byte goes first: 0x0123 gives 0x23, then 0x01.
                        _SplusNVRAM . CMD_VOL1 = (ushort) ( Functions.Low( (ushort) ( VOL_IN  .UshortValue ) )) ; 
                        __context__.SourceCodeLine = 251;
                        _SplusNVRAM . CMD_VOL2 = (ushort) ( Functions.High( (ushort) ( VOL_IN  .UshortValue ) )) ; 
                        __context__.SourceCodeLine = 252;
                        _SplusNVRAM . CMD_SUM = (ushort) ( _SplusNVRAM.CMD_LEN + _SplusNVRAM.CMD_ADR1 + _SplusNVRAM.CMD_ADR2 + _SplusNVRAM.CMD_VOLCMD + _SplusNVRAM.CMD_VOL1 + _SplusNVRAM.CMD_VOL2 ) ; 
                        __context__.SourceCodeLine = 253;
                        // Only the low byte of the sum is kept. For 0x0123 the sum is
                        // 7+1+0+0x70+0x23+0x01 = 0x9C. For 0xFFFF it is 0x276, which is sent as
                        // 0x76.
                        _SplusNVRAM . CMD_CHKSUM = (ushort) ( _SplusNVRAM.CMD_SUM & 0xFF ) ; 
                        __context__.SourceCodeLine = 254;
                        // Each field becomes one character through Chr, so every frame has exactly
                        // seven characters, zero bytes included.
                        MakeString ( VOL__DOLLAR__ , "{0}{1}{2}{3}{4}{5}{6}", Functions.Chr ( (ushort) ( _SplusNVRAM.CMD_LEN ) ) , Functions.Chr ( (ushort) ( _SplusNVRAM.CMD_ADR1 ) ) , Functions.Chr ( (ushort) ( _SplusNVRAM.CMD_ADR2 ) ) , Functions.Chr ( (ushort) ( _SplusNVRAM.CMD_VOLCMD ) ) , Functions.Chr ( (ushort) ( _SplusNVRAM.CMD_VOL1 ) ) , Functions.Chr ( (ushort) ( _SplusNVRAM.CMD_VOL2 ) ) , Functions.Chr ( (ushort) ( _SplusNVRAM.CMD_CHKSUM ) )  ) ; 
                        __context__.SourceCodeLine = 255;
                        _SplusNVRAM . VOL_LAST = (ushort) ( VOL_IN  .UshortValue ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 257;
                    // Sets the polling period between reads of the input.
                    Functions.Delay (  (int) ( 20 ) ) ; 
                    __context__.SourceCodeLine = 246;
                    }
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
            }
            
        public override void LogosSplusInitialize()
        {
            // The struct must exist before FunctionMain runs, since every step there reads or
            // writes it.
            _SplusNVRAM = new SplusNVRAM( this );
            
            VOL_IN = new Crestron.Logos.SplusObjects.AnalogInput( VOL_IN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( VOL_IN__AnalogSerialInput__, VOL_IN );
            
            VOL__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( VOL__DOLLAR____AnalogSerialOutput__, this );
            m_StringOutputList.Add( VOL__DOLLAR____AnalogSerialOutput__, VOL__DOLLAR__ );
            
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        public UserModuleClass_TACT_VOLUME ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        Crestron.Logos.SplusObjects.AnalogInput VOL_IN;
        Crestron.Logos.SplusObjects.StringOutput VOL__DOLLAR__;
        
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Every field written in the loop stays within 0 to 255: the header constants, the split
        /// bytes and the masked checksum.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            [SplusStructAttribute(0, false, true)]
            public ushort CMD_LEN = 0;
            [SplusStructAttribute(1, false, true)]
            public ushort CMD_ADR1 = 0;
            [SplusStructAttribute(2, false, true)]
            public ushort CMD_ADR2 = 0;
            [SplusStructAttribute(3, false, true)]
            public ushort CMD_VOLCMD = 0;
            [SplusStructAttribute(4, false, true)]
            public ushort CMD_VOL1 = 0;
            [SplusStructAttribute(5, false, true)]
            public ushort CMD_VOL2 = 0;
            [SplusStructAttribute(6, false, true)]
            public ushort CMD_SUM = 0;
            [SplusStructAttribute(7, false, true)]
            public ushort CMD_CHKSUM = 0;
            /// <summary>
            /// Compared with the input on every pass and updated only after a frame is sent.
            /// </summary>
            [SplusStructAttribute(8, false, true)]
            public ushort VOL_LAST = 0;
            
            
            public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
            
        }
        
    }
}
