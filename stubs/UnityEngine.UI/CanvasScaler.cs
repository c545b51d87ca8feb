// Stand-in for UnityEngine.UI's CanvasScaler (Unity is not available here): holds its settings only.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class CanvasScaler : UIBehaviour
    {
        /// <summary>0 scales the canvas by screen width, 1 by height.</summary>
        public float matchWidthOrHeight;
    }
}
