// Stand-in for the cloud bug reporting plug-in: the scripts only name these namespaces in a using, so each holds one marker type.
namespace Unity.Cloud.BugReporting { internal static class NamespaceMarker { } }
namespace Unity.Cloud.BugReporting.Plugin { internal static class NamespaceMarker { } }
