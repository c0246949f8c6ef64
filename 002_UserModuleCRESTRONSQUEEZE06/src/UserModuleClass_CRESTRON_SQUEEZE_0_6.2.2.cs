using Microsoft.Win32;
using System.IO.Ports;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_CRESTRON_SQUEEZE_0_6
{
    public partial class UserModuleClass_CRESTRON_SQUEEZE_0_6
    {
    }
}
