// Stand-in for UnityEngine's cameras, renderers, materials, lights and particles (Unity is not available here): state only, nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView = 60f;
        public bool orthographic;
        public float orthographicSize = 5f;
        public float nearClipPlane = 0.3f;
        public RenderTexture targetTexture;

        /// <summary>The enabled camera tagged "MainCamera", or else the first enabled camera.</summary>
        public static Camera main
        {
            get
            {
                Camera first = null;
                foreach (Camera c in FindObjectsOfType<Camera>())
                {
                    if (!c.enabled || !c.gameObject.activeInHierarchy) continue;
                    if (c.CompareTag("MainCamera")) return c;
                    first ??= c;
                }
                return first;
            }
        }

        public int pixelWidth => targetTexture != null ? targetTexture.width : Screen.width;
        public int pixelHeight => targetTexture != null ? targetTexture.height : Screen.height;
        public float aspect => pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f;

        /// <summary>Nothing is drawn here, so there is no image to render.</summary>
        public void Render() { }

        /// <summary>The ray from the camera through a pixel (origin at the bottom left).</summary>
        public Ray ScreenPointToRay(Vector3 pos)
        {
            float x = pos.x / pixelWidth * 2f - 1f, y = pos.y / pixelHeight * 2f - 1f;
            Quaternion r = transform.rotation;
            if (orthographic)
                return new Ray(transform.position + r * new Vector3(x * orthographicSize * aspect, y * orthographicSize, nearClipPlane), r * Vector3.forward);
            float tan = (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            return new Ray(transform.position, r * new Vector3(x * tan * aspect, y * tan, 1f));
        }

        /// <summary>The pixel a world point lands on; z is its depth in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 l = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float h = orthographic ? orthographicSize : l.z * (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            return new Vector3((l.x / (h * aspect) + 1f) * 0.5f * pixelWidth, (l.y / h + 1f) * 0.5f * pixelHeight, l.z);
        }
    }

    public class Shader : Object
    {
    }

    public class Material : Object
    {
        public Shader shader;
        public Vector2 mainTextureOffset, mainTextureScale = Vector2.one;
        Dictionary<string, int> ints = new Dictionary<string, int>();
        int intsOwner;

        /// <summary>A copy made by Instantiate gets its own values on first use.</summary>
        Dictionary<string, int> Ints
        {
            get
            {
                if (intsOwner != GetInstanceID()) { ints = new Dictionary<string, int>(ints); intsOwner = GetInstanceID(); }
                return ints;
            }
        }

        public Material(Shader shader) { this.shader = shader; }

        public void SetInt(string name, int value) => Ints[name] = value;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material[] mats = new Material[0];

        /// <summary>Plain: the shared materials are used as they are, not copied per renderer.</summary>
        public Material[] materials { get => mats; set => mats = value ?? new Material[0]; }

        public Material material
        {
            get => mats.Length > 0 ? mats[0] : null;
            set { if (mats.Length == 0) mats = new Material[1]; mats[0] = value; }
        }
    }

    public class MeshRenderer : Renderer { }

    public class SpriteRenderer : Renderer
    {
        public Color color = Color.white;
    }

    public class Light : Behaviour
    {
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public bool isPaused { get; private set; }

        public void Play() { isPlaying = true; isPaused = false; }
        public void Pause() { if (isPlaying) { isPlaying = false; isPaused = true; } }
    }
}
