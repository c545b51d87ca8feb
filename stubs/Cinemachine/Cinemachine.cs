// Stand-in for Cinemachine's virtual cameras (Cinemachine is not available here): plain state, no camera is driven.
using UnityEngine;

namespace Cinemachine
{
    public struct LensSettings
    {
        public float FieldOfView, OrthographicSize, NearClipPlane, FarClipPlane;
    }

    public class CinemachineComponentBase : MonoBehaviour { }

    public class CinemachineVirtualCamera : MonoBehaviour
    {
        public Transform Follow, LookAt;
        public int Priority = 10;
        public LensSettings m_Lens = new LensSettings { FieldOfView = 60f, OrthographicSize = 5f, NearClipPlane = 0.1f, FarClipPlane = 5000f };

        public T GetCinemachineComponent<T>() where T : CinemachineComponentBase => GetComponent<T>();
    }

    public class CinemachineBrain : MonoBehaviour { }
}
