// Stand-in for the Cinemachine namespace: src/ names it in a using but uses nothing from it.
namespace Cinemachine { internal class NamespaceMarker { } }
