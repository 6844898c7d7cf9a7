// Stand-in for what the Unity player does with a loaded scene: each frame it calls Start once on new
// components, then Update on active objects, resumes coroutines whose wait is over and carries out
// timed Destroy calls. Play time moves in whole frames of 1/FramesPerSecond seconds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const int FramesPerSecond = 10;

        // A wait is over once play time reaches it, give or take rounding.
        const double Slack = 1e-9;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(MonoBehaviour owner, IEnumerator routine, double wakeAt)> coroutines = new List<(MonoBehaviour, IEnumerator, double)>();
        static readonly List<(GameObject target, double at)> destroys = new List<(GameObject, double)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static long frame;
        static double time;

        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>Unloads the scene: every object goes but those kept by DontDestroyOnLoad.</summary>
        public static void ClearScene()
        {
            objects.RemoveAll(o => !o.keptOnLoad);
        }

        /// <summary>Plays the given seconds, frame by frame.</summary>
        public static void Run(float seconds)
        {
            for (long n = (long)Math.Round(seconds * FramesPerSecond); n > 0; n--)
                Step();
        }

        /// <summary>Plays one frame.</summary>
        public static void Step()
        {
            time = (double)++frame / FramesPerSecond;
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject gameObject in objects)
                if (gameObject.activeSelf)
                    foreach (Component component in gameObject.components)
                        if (component is MonoBehaviour behaviour)
                            behaviours.Add(behaviour);
            foreach (MonoBehaviour behaviour in behaviours)
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            foreach (MonoBehaviour behaviour in behaviours)
                Call(behaviour, "Update");
            foreach (var coroutine in coroutines.ToArray())
            {
                GameObject owner = coroutine.owner.gameObject;
                if (!owner.activeSelf || !objects.Contains(owner))
                    coroutines.Remove(coroutine);
                else if (coroutine.wakeAt <= time + Slack)
                {
                    coroutines.Remove(coroutine);
                    Resume(coroutine.owner, coroutine.routine);
                }
            }
            foreach (var destroy in destroys.ToArray())
                if (destroy.at <= time + Slack)
                {
                    destroys.Remove(destroy);
                    objects.Remove(destroy.target);
                }
        }

        internal static void Resume(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine.MoveNext())
                coroutines.Add((owner, routine, time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }

        internal static void DestroyAfter(GameObject target, float seconds)
        {
            destroys.Add((target, time + seconds));
        }

        /// <summary>Calls a method without parameters by name; an exception is logged, as Unity does.</summary>
        internal static void Call(Component target, string name)
        {
            Type type = target.GetType();
            if (!methods.TryGetValue((type, name), out MethodInfo method))
                methods[(type, name)] = method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            try
            {
                method?.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }
    }
}
