/*
 * Joins two serial string inputs into one serial output, with two spaces between them.
 * Initialization creates the two inputs and the output, and registers each one in the base class's
 * string lists by its index. It also attaches one shared change handler to both inputs. After a
 * change on either input, the handler reads the current values of both and pushes the joined
 * string to the output, so the output shows the latest pair.
 */
using Crestron.Logos.SplusObjects;

namespace UserModule_SERIAL_CONCATENATE_2
{
    public class UserModuleClass_SERIAL_CONCATENATE_2 : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// These indices place each signal in its list. Inputs and outputs are numbered separately,
        /// so INPUT1 and COMBINED can both use 0 without clashing.
        /// </summary>
        private const uint INPUT1__AnalogSerialInput__ = 0;
        private const uint INPUT2__AnalogSerialInput__ = 1;
        private const uint COMBINED__AnalogSerialOutput__ = 0;

        private Crestron.Logos.SplusObjects.StringInput INPUT1;
        private Crestron.Logos.SplusObjects.StringInput INPUT2;
        private Crestron.Logos.SplusObjects.StringOutput COMBINED;
        private SplusNVRAM _SplusNVRAM;

        /// <summary>
        /// Both inputs share this handler, so it rebuilds the result from both current values and
        /// ignores which input fired. For example, "ab" and "cd" give "ab  cd", and an empty INPUT1
        /// with "cd" gives "  cd".
        /// </summary>
        object INPUT1_OnChange_0(object __EventInfo__) // Handles INPUT1 and INPUT2 change
        {
            Crestron.Logos.SplusObjects.SignalEventArgs __context__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __SignalEventArg__ = SplusThreadStartCode(__context__);
                __SignalEventArg__.SourceCodeLine = 29;

                // Concatenate inputs with two spaces between them
                COMBINED.UpdateValue((Crestron.Logos.SplusObjects.CrestronString)INPUT1 + "  " + (Crestron.Logos.SplusObjects.CrestronString)INPUT2);
            }
            catch (System.Exception e)
            {
                // Any exception goes to the base class catch handler instead of propagating, and
                // the finally step runs either way.
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(__context__);
            }
            return this;
        }

        public override object FunctionMain(object __obj__)
        {
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 34;

                // Wait for initialization to complete
                WaitForInitializationComplete();
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler();
            }
            return __obj__;
        }

        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM(this);

            // Initialize inputs and outputs
            INPUT1 = new Crestron.Logos.SplusObjects.StringInput(INPUT1__AnalogSerialInput__, 32, this);
            m_StringInputList.Add(INPUT1__AnalogSerialInput__, INPUT1);

            INPUT2 = new Crestron.Logos.SplusObjects.StringInput(INPUT2__AnalogSerialInput__, 32, this);
            m_StringInputList.Add(INPUT2__AnalogSerialInput__, INPUT2);

            COMBINED = new Crestron.Logos.SplusObjects.StringOutput(COMBINED__AnalogSerialOutput__, this);
            m_StringOutputList.Add(COMBINED__AnalogSerialOutput__, COMBINED);

            INPUT1.OnSerialChange.Add(new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper(INPUT1_OnChange_0, false));
            // Registering the same handler here makes changes on INPUT2 update COMBINED too;
            // without it, only changes on INPUT1 would be seen.
            INPUT2.OnSerialChange.Add(new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper(INPUT1_OnChange_0, false));

            _SplusNVRAM.PopulateCustomAttributeList(true);
            NVRAM = _SplusNVRAM;
        }

        public UserModuleClass_SERIAL_CONCATENATE_2(string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType) { }

        /// <summary>
        /// The NVRAM structure declares no fields, so this module keeps no non-volatile state.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
            public SplusNVRAM(SplusObject __caller__) : base(__caller__) { }
        }
    }
}
