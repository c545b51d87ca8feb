// Stand-in for the DunScripts namespace: src/EventAction.SeductionToTheologyChainsAndCharacterActions.cs names it in a using but uses nothing from it.
namespace DunScripts { internal class NamespaceMarker { } }
