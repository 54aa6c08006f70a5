// Stands in for the maker's SLib library (not served by any registry): namespaces that the project's files name in using lines.
// Each holds one internal marker so that the namespace exists for a referencing assembly.
namespace SLib.Services { internal static class NamespaceMarker { } }
namespace SLib.SQL { internal static class NamespaceMarker { } }
namespace SLib.Rows { internal static class NamespaceMarker { } }
namespace SLib.WCF.MessageObject { internal static class NamespaceMarker { } }
namespace SLib.WCF.Proxy { internal static class NamespaceMarker { } }
namespace SLib.ExceptionCare { internal static class NamespaceMarker { } }
namespace SLib.TDSettings { internal static class NamespaceMarker { } }
namespace SLib.IO { internal static class NamespaceMarker { } }
namespace SLib.Constants { internal static class NamespaceMarker { } }
namespace SLib.DBFramework { internal static class NamespaceMarker { } }
namespace SLib.Wcf { internal static class NamespaceMarker { } }
namespace SLib.WCF { internal static class NamespaceMarker { } }
namespace SLib.Global.Standard { internal static class NamespaceMarker { } }
namespace SLib.ProtoTools.Standard { internal static class NamespaceMarker { } }
namespace SLib.Extensions { internal static class NamespaceMarker { } }
namespace SLib.Collections.Extensions { internal static class NamespaceMarker { } }
namespace SLib.Miscellaneous { internal static class NamespaceMarker { } }
namespace SLib.Global { internal static class NamespaceMarker { } }
