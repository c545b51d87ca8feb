// Stand-in for ModelShark's TooltipTrigger (the tooltip package is not available here): keeps the texts, shows nothing.
using System.Collections.Generic;
using UnityEngine;

namespace ModelShark
{
    public class TooltipTrigger : MonoBehaviour
    {
        readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        /// <summary>Sets the text of one parameter of the tooltip, e.g. "BodyText".</summary>
        public void SetText(string parameterName, string text) { texts[parameterName] = text; }

        /// <summary>Hides the tooltip if shown; nothing is shown here.</summary>
        public void ForceHideTooltip() { }

        /// <summary>The text last set for the parameter, or null.</summary>
        public string GetText(string parameterName)
        {
            return texts.TryGetValue(parameterName, out string text) ? text : null;
        }
    }
}
