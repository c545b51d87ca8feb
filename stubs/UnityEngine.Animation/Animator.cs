// Stand-in for UnityEngine's Animator and animation assets (Unity is not available here): parameters and the playing state are kept, no pose is computed.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
    }

    public class RuntimeAnimatorController : Object
    {
    }

    public struct AnimatorStateInfo
    {
        public int shortNameHash;
        /// <summary>How many times the state has played through (1 = once).</summary>
        public float normalizedTime;
        public bool IsName(string name) => shortNameHash == Animator.StringToHash(name);
    }

    /// <summary>States are taken to last one second; time runs with Time.time scaled by speed.</summary>
    public class Animator : Behaviour
    {
        public bool logWarnings = true;
        Dictionary<string, object> values = new Dictionary<string, object>();
        int valuesOwner;
        string state = "";
        float stateTime, lastTime, animSpeed = 1f;

        public float speed { get { Advance(); return animSpeed; } set { Advance(); animSpeed = value; } }

        public static int StringToHash(string name) => name.GetHashCode();

        void Advance()
        {
            stateTime += (Time.time - lastTime) * animSpeed;
            lastTime = Time.time;
        }

        /// <summary>The parameters; a copy made by Instantiate gets its own on first use.</summary>
        Dictionary<string, object> Values
        {
            get
            {
                if (valuesOwner != GetInstanceID()) { values = new Dictionary<string, object>(values); valuesOwner = GetInstanceID(); }
                return values;
            }
        }

        public void SetInteger(string name, int value) => Values[name] = value;
        public void SetBool(string name, bool value) => Values[name] = value;
        /// <summary>A trigger is a bool that stays set until reset.</summary>
        public void SetTrigger(string name) => Values[name] = true;

        public void Play(string stateName, int layer = -1, float normalizedTime = 0f)
        {
            Advance();
            state = stateName;
            stateTime = normalizedTime;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            Advance();
            return new AnimatorStateInfo { shortNameHash = StringToHash(state), normalizedTime = stateTime };
        }

        /// <summary>Returns to the default state with all parameters cleared.</summary>
        public void Rebind()
        {
            Values.Clear();
            Play("");
        }

        /// <summary>Moves the current state on by deltaTime.</summary>
        public void Update(float deltaTime)
        {
            Advance();
            stateTime += deltaTime * animSpeed;
        }
    }
}
