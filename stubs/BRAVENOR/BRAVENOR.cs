// Stand-in for the BRAVENOR namespace: src/EventScreen.QuestChoices.cs names it in a using but uses nothing from it.
namespace BRAVENOR { internal class NamespaceMarker { } }
