// Stand-in for ModelShark's TooltipTrigger (the tooltip package is not available here): texts are set, nothing is shown.
using UnityEngine;

namespace ModelShark
{
    public class TooltipTrigger : MonoBehaviour
    {
        /// <summary>Sets the text of one parameter of the tooltip, e.g. "BodyText"; nothing is shown here.</summary>
        public void SetText(string parameterName, string text) { }

        /// <summary>Hides the tooltip if shown; nothing is shown here.</summary>
        public void ForceHideTooltip() { }
    }
}
