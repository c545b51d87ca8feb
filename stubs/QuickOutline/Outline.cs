// Stand-in for the asset-store outline component (Unity is not available here): holds its settings, draws nothing.
using UnityEngine;

public class Outline : MonoBehaviour
{
    public Color OutlineColor = Color.white;
    public float OutlineWidth = 2f;
}
