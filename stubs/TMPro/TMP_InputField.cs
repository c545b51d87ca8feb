// Stand-in for TextMesh Pro's TMP_InputField (the package is not available here): text typed in is set from outside.
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_InputField : Selectable
    {
        string m_Text = "";

        public UnityEvent<string> onValueChanged { get; set; } = new UnityEvent<string>();

        /// <summary>Setting new text raises onValueChanged.</summary>
        public string text
        {
            get { return m_Text; }
            set
            {
                string v = value ?? "";
                if (m_Text == v) return;
                m_Text = v;
                onValueChanged.Invoke(v);
            }
        }
    }
}
