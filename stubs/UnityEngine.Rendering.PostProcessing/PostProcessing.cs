// Stand-in for the Post Processing package (not available here): volumes and profiles hold effect settings, nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine.Rendering.PostProcessing
{
    public class ParameterOverride<T>
    {
        public T value;
    }

    public class FloatParameter : ParameterOverride<float> { }

    public class PostProcessEffectSettings : Object
    {
    }

    public class Bloom : PostProcessEffectSettings
    {
        public FloatParameter intensity = new FloatParameter();
    }

    public class PostProcessProfile : Object
    {
        public List<PostProcessEffectSettings> settings = new List<PostProcessEffectSettings>();

        public T AddSettings<T>() where T : PostProcessEffectSettings, new()
        {
            T s = new T();
            settings.Add(s);
            return s;
        }

        /// <summary>Finds the profile's effect of type T; outSetting is null when it has none.</summary>
        public bool TryGetSettings<T>(out T outSetting) where T : PostProcessEffectSettings
        {
            foreach (PostProcessEffectSettings s in settings)
            {
                if (s is T t) { outSetting = t; return true; }
            }
            outSetting = null;
            return false;
        }
    }

    public class PostProcessVolume : MonoBehaviour
    {
        public PostProcessProfile profile;
    }
}
