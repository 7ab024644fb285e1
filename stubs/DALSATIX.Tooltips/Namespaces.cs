// Stand-in for the DALSATIX tooltips package: the scripts only name these namespaces in a using, so each holds one marker type.
namespace DALSATIX.Tooltips { internal static class NamespaceMarker { } }
