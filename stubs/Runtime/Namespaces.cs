// Stand-in for the processor's runtime: namespaces the modules import and use nothing from.
namespace Crestron { class NamespaceMarker { } }
namespace Crestron.Logos { class NamespaceMarker { } }
namespace Crestron.Logos.SplusObjects.CrosspointClasses { class NamespaceMarker { } }
namespace Crestron.SimplSharp { class NamespaceMarker { } }
namespace Crestron.SimplSharpPro { class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.CrestronThread { class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.DeviceSupport { class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.Diagnostics { class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.EthernetCommunication { class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.UI { class NamespaceMarker { } }
