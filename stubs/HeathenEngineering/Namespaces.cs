// Stand-in for the Steam integration's namespaces (HeathenEngineering): the scripts only name these namespaces in a using, so each holds one marker type.
namespace HeathenEngineering { internal static class NamespaceMarker { } }
namespace HeathenEngineering.SETUP { internal static class NamespaceMarker { } }
namespace HeathenEngineering.Events { internal static class NamespaceMarker { } }
namespace HeathenEngineering.SteamAPI { internal static class NamespaceMarker { } }
namespace HeathenEngineering.SteamworksIntegration.API { internal static class NamespaceMarker { } }
namespace HeathenEngineering.SteamworksIntegration.Steam { internal static class NamespaceMarker { } }
