// Stand-in for UnityEngine.UI's selectables (Unity is not available here): values and events work, nothing is drawn.
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }

        /// <summary>
        /// Nothing in this class raises onClick, since no pointer input arrives, while Unity
        /// invokes it when an active, interactable button is clicked, so callers must call Invoke
        /// themselves.
        /// </summary>
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }

    public class Toggle : Selectable
    {
        bool m_IsOn;

        public UnityEvent<bool> onValueChanged { get; set; } = new UnityEvent<bool>();

        /// <summary>Setting a new state raises onValueChanged.</summary>
        public bool isOn { get { return m_IsOn; } set { Set(value, true); } }

        void Set(bool value, bool sendCallback)
        {
            if (m_IsOn == value) return;
            m_IsOn = value;
            if (sendCallback) onValueChanged.Invoke(value);
        }
    }

    public class Slider : Selectable
    {
        float m_Value, m_MinValue, m_MaxValue = 1f;
        bool m_WholeNumbers;

        public UnityEvent<float> onValueChanged { get; set; } = new UnityEvent<float>();

        public float minValue { get { return m_MinValue; } set { m_MinValue = value; Set(m_Value, true); } }
        public float maxValue { get { return m_MaxValue; } set { m_MaxValue = value; Set(m_Value, true); } }
        public bool wholeNumbers { get { return m_WholeNumbers; } set { m_WholeNumbers = value; Set(m_Value, true); } }

        /// <summary>Kept within minValue..maxValue (rounded when wholeNumbers); a change raises onValueChanged.</summary>
        public float value { get { return m_Value; } set { Set(value, true); } }

        public void SetValueWithoutNotify(float input) { Set(input, false); }

        void Set(float input, bool sendCallback)
        {
            float v = input < m_MinValue ? m_MinValue : input > m_MaxValue ? m_MaxValue : input;
            if (m_WholeNumbers) v = (float)System.Math.Round(v);
            if (m_Value == v) return;
            m_Value = v;
            if (sendCallback) onValueChanged.Invoke(v);
        }
    }

    public class Scrollbar : Selectable
    {
        float m_Value;

        public UnityEvent<float> onValueChanged { get; set; } = new UnityEvent<float>();

        /// <summary>Scroll position, kept within 0..1; a change raises onValueChanged.</summary>
        public float value
        {
            get { return m_Value; }
            set
            {
                float v = value < 0f ? 0f : value > 1f ? 1f : value;
                if (m_Value == v) return;
                m_Value = v;
                onValueChanged.Invoke(v);
            }
        }
    }
}
