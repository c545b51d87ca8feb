// Stand-in for UnityEngine's RectTransform (Unity is not available here): a Transform with a UI size.
namespace UnityEngine
{
    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }
    }
}
