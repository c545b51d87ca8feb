// Stand-in for the ChobiAssets.KTP namespace: src/Dog.cs names it in a using but uses nothing from it.
namespace ChobiAssets.KTP { internal class NamespaceMarker { } }
