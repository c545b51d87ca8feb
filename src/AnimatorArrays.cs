/*
 * Keeps one persistent list of runtime animator controllers reachable through the static instance;
 * any later copy destroys its game object on Awake.
 */
using System.Collections.Generic;
using UnityEngine;

public class AnimatorArrays : MonoBehaviour
{
    public static AnimatorArrays instance;

    public List<RuntimeAnimatorController> Animators;

    private void Awake()
    {
        DontDestroyOnLoad(target: this);

        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(obj: gameObject);
        }
    }
}
