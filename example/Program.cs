// Plays the engine: sets the handler's fields, calls Awake, has the module raise a raycast.
using System;
using System.Reflection;
using Rewired.Integration.UnityUI;
using UnityEngine.EventSystems;

// Connects a handler to a pointer input module, calls the handler's private Awake by reflection,
// then fires the module's cache event with a number of empty hits taken from the first argument.
var module = new RewiredPointerInputModule();
var handler = new RewiredRaycastResultHandler();
handler.PointerInputModule = module;
handler.RaycastResultEvent = new RaycastResultEvent();
handler.RaycastResultEvent.AddListener(hits => Console.WriteLine($"Forwarded {hits.Count} hits"));
handler.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(handler, null);
// An argument of 3 adds three default RaycastResult entries; a missing or non-numeric argument
// makes int.Parse throw before any event fires.
module.RaycastResultCache.AddRange(new RaycastResult[int.Parse(args[0])]);
module.RaycastResultCacheEvent.Invoke(module.RaycastResultCache);
Console.WriteLine($"Instance reads {RewiredRaycastResultHandler.Instance.RaycastResultCacheEvent.Count} hits");
