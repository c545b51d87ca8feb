// Stand-in for TextMesh Pro's TMP_Dropdown (the package is not available here): options and the chosen index, no list shown.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_Dropdown : Selectable
    {
        public class OptionData
        {
            public string text { get; set; }

            public OptionData() { }
            public OptionData(string text) { this.text = text; }
        }

        int m_Value;

        /// <summary>Label that shows the chosen option's text.</summary>
        public TMP_Text captionText;

        public List<OptionData> options { get; set; } = new List<OptionData>();

        public UnityEvent<int> onValueChanged { get; set; } = new UnityEvent<int>();

        /// <summary>Index of the chosen option, kept within the options; a change raises onValueChanged.</summary>
        public int value { get { return m_Value; } set { Set(value, true); } }

        void Set(int input, bool sendCallback)
        {
            if (options.Count > 0) input = System.Math.Clamp(input, 0, options.Count - 1);
            if (m_Value == input) return;
            m_Value = input;
            RefreshShownValue();
            if (sendCallback) onValueChanged.Invoke(m_Value);
        }

        /// <summary>Puts the chosen option's text in the caption.</summary>
        public void RefreshShownValue()
        {
            if (captionText != null)
                captionText.text = m_Value >= 0 && m_Value < options.Count ? options[m_Value].text : "";
        }

        public void AddOptions(List<string> options)
        {
            foreach (string option in options) this.options.Add(new OptionData(option));
            RefreshShownValue();
        }

        public void ClearOptions()
        {
            options.Clear();
            m_Value = 0;
            RefreshShownValue();
        }
    }
}
