// Stand-in for the DunScripts namespace: src/EventAction.7.cs names it in a using but uses nothing from it.
namespace DunScripts { internal class NamespaceMarker { } }
