// Stand-in for UnityEngine.EventSystems (Unity is not available here): no input is routed; the pointer-over-UI state is set from outside.
namespace UnityEngine.EventSystems
{
    /// <summary>Base of every UI component.</summary>
    public abstract class UIBehaviour : MonoBehaviour
    {
    }

    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        /// <summary>Whether the pointer is over UI; whoever drives the game sets it.</summary>
        public bool pointerOverGameObject;

        void OnEnable() { current = this; }

        public bool IsPointerOverGameObject() { return pointerOverGameObject; }
    }

    public class BaseEventData
    {
    }

    public class PointerEventData : BaseEventData
    {
    }
}
