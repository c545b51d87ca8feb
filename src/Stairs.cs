using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A staircase: the node at its top, the nodes at its foot, and the checkers that tell whether a
/// wall blocks it.
/// </summary>
public class Stairs : MonoBehaviour
{
    public StairsNode UpperNode;
    public List<StairsNode> BottomNode = new List<StairsNode>();
    public List<WallCheckerStairs> WallCheckers = new List<WallCheckerStairs>();
}
