// Stand-in for UnityEngine's inspector attributes (Unity is not available here): markers with no effect.
using System;

namespace UnityEngine
{
    public class PropertyAttribute : Attribute { }
    public class HeaderAttribute : PropertyAttribute { public readonly string header; public HeaderAttribute(string header) { this.header = header; } }
    public class SpaceAttribute : PropertyAttribute { public readonly float height; public SpaceAttribute(float height = 8f) { this.height = height; } }
    public class TextAreaAttribute : PropertyAttribute { public TextAreaAttribute() { } }
    public class HideInInspector : Attribute { }
    public class SerializeField : Attribute { }
}
