// Stand-ins for the game engine and the pointer input module: only what the handler uses.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class SerializeField : Attribute
    {
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent<T0>
    {
        private Action<T0> listeners;

        public void AddListener(Action<T0> call)
        {
            listeners += call;
        }

        public void Invoke(T0 arg)
        {
            listeners?.Invoke(arg);
        }
    }
}

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Empty here, while Unity's RaycastResult carries the hit gameObject, distance and screen
    /// position.
    /// </summary>
    public struct RaycastResult
    {
    }
}

namespace Rewired.Integration.UnityUI
{
    public class RewiredPointerInputModule
    {
        public List<RaycastResult> RaycastResultCache = new();
        public RaycastResultEvent RaycastResultCacheEvent = new();
    }
}
