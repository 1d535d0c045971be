using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Rewired.Integration.UnityUI
{
    [System.Serializable] 
    public class RewiredRaycastResultHandler : MonoBehaviour
    {
        /// <summary>
        /// Holds whichever handler ran Awake most recently; a later instance replaces an earlier
        /// one.
        /// </summary>
        public static RewiredRaycastResultHandler Instance;

        [SerializeField] public RewiredPointerInputModule PointerInputModule;
        [SerializeField] public RaycastResultEvent RaycastResultEvent;
        /// <summary>
        /// Reads the module's cache on each access, returning null while no module is assigned.
        /// </summary>
        [SerializeField] public List<RaycastResult> RaycastResultCacheEvent
        {
            get
            {
                if (PointerInputModule == null) return null;
                return PointerInputModule.RaycastResultCache;
            }
        }

        private void Awake()
        {
            Instance = this;
            // PointerInputModule must be assigned before Awake, or this line throws.
            PointerInputModule.RaycastResultCacheEvent.AddListener(OnRaycastResult);
        }
        private void OnRaycastResult(List<RaycastResult> result)
        {
            // Passes the module's list on unchanged; nothing is raised when no event is assigned.
            RaycastResultEvent?.Invoke(result);
        }
    }
    
    /// <summary>
    /// A concrete non-generic subclass lets Unity serialize this event.
    /// </summary>
    [System.Serializable]
    public class RaycastResultEvent : UnityEvent<List<RaycastResult>>
    {
        
    }
    
}
