// Stand-in for Unity's player loop: the host and tests call Step/Run to play frames. It calls the
// lifecycle methods found by reflection (private and base-class ones too; OnGUI once a frame after
// LateUpdate), resumes coroutines, polls AsyncOperations, runs the Animators' IK pass before
// LateUpdate, runs pending Destroys and advances Time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class FrameDriver
    {
        sealed class Life
        {
            public MethodInfo Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate, OnGUI, OnDisable, OnDestroy;
            public MethodInfo OnApplicationQuit, OnApplicationPause, OnApplicationFocus;
        }

        struct PendingDestroy
        {
            public Object Target;
            public float Due;
        }

        static readonly Dictionary<Type, Life> s_Life = new Dictionary<Type, Life>();
        static readonly List<Component> s_Components = new List<Component>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<AsyncOperation> s_Operations = new List<AsyncOperation>();
        static readonly List<PendingDestroy> s_Destroys = new List<PendingDestroy>();

        // ---- public API ----

        // Plays one frame of deltaTime seconds (unscaled).
        public static void Step(float deltaTime)
        {
            Time.unscaledDeltaTime = deltaTime;
            // Unity caps deltaTime at Time.maximumDeltaTime; this stub passes any step length
            // through, scaled only by timeScale.
            Time.deltaTime = deltaTime * Time.timeScale;
            Input.BeginFrame();

            foreach (Component c in Snapshot())
                StartIfDue(c);

            float dt = Time.deltaTime;
            Time.deltaTime = Time.fixedDeltaTime;
            // Unity calls FixedUpdate once for each fixed step that fits the elapsed time, so zero
            // or several times a frame; this stub calls it exactly once per Step, whatever
            // deltaTime is.
            foreach (Component c in Snapshot())
                if (c.m_On && c.m_Started)
                    Call(c, GetLife(c).FixedUpdate);
            Time.deltaTime = dt;
            ResumeCoroutines(Phase.Fixed);

            foreach (Component c in Snapshot())
            {
                StartIfDue(c);
                if (c.m_On && c.m_Started)
                    Call(c, GetLife(c).Update);
            }

            foreach (AsyncOperation op in s_Operations.ToArray())
            {
                try
                {
                    op.PollFromDriver();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
            s_Operations.RemoveAll(o => o.isDone);
            ResumeCoroutines(Phase.Update);

            foreach (Component c in Snapshot())
                if (c.m_On && c is Animator)
                    ((Animator)c).IKPass();

            foreach (Component c in Snapshot())
                if (c.m_On && c.m_Started)
                    Call(c, GetLife(c).LateUpdate);

            GUI.labels.Clear();
            // Unity may call OnGUI several times a frame, once per GUI event such as layout and
            // repaint; this stub makes a single pass, so labels holds that one pass's output.
            foreach (Component c in Snapshot())
                if (c.m_On && c.m_Started)
                    Call(c, GetLife(c).OnGUI);

            ResumeCoroutines(Phase.EndOfFrame);
            RunDestroys();
            Input.EndFrame();

            Time.time += Time.deltaTime;
            Time.timeSinceLevelLoad += Time.deltaTime;
            Time.unscaledTime += deltaTime;
            Time.realtimeSinceStartup += deltaTime;
            Time.frameCount++;
        }

        // Plays frames of deltaTime until `seconds` of unscaled time have passed.
        public static void Run(float seconds, float deltaTime)
        {
            int frames = (int)Math.Ceiling(seconds / deltaTime - 1e-4);
            for (int i = 0; i < frames; ++i)
                Step(deltaTime);
        }

        // Destroys every object, drops coroutines, operations and pending destroys, resets Time and Input.
        public static void Reset()
        {
            GameObject.DestroyAll();
            Transform.ClearRoots();
            s_Components.Clear();
            s_Coroutines.Clear();
            s_Operations.Clear();
            s_Destroys.Clear();
            Time.Reset();
            Input.ResetAll();
        }

        public static void SendApplicationQuit()
        {
            Broadcast(l => l.OnApplicationQuit, null);
        }

        public static void SendApplicationPause(bool paused)
        {
            Broadcast(l => l.OnApplicationPause, new object[] { paused });
        }

        public static void SendApplicationFocus(bool focused)
        {
            Broadcast(l => l.OnApplicationFocus, new object[] { focused });
        }

        // ---- lifecycle (called by the object model) ----

        internal static void Register(Component c)
        {
            s_Components.Add(c);
        }

        // Awake once the object is active, then OnEnable/OnDisable to match active and enabled.
        internal static void Refresh(Component c)
        {
            if (c.m_Destroyed || c is Transform)
                return;
            GameObject go = c.gameObject;
            if (!c.m_Awoken && go.activeInHierarchy)
            {
                c.m_Awoken = true;
                Call(c, GetLife(c).Awake);
            }
            bool on = !c.m_Destroyed && go.activeInHierarchy && (!(c is Behaviour) || ((Behaviour)c).EnabledFlag);
            if (on && !c.m_On)
            {
                c.m_On = true;
                Call(c, GetLife(c).OnEnable);
            }
            else if (!on && c.m_On)
            {
                c.m_On = false;
                Call(c, GetLife(c).OnDisable);
                if (!go.activeInHierarchy)
                    StopCoroutines(c);
            }
        }

        // OnDisable and OnDestroy of a component being destroyed.
        internal static void Teardown(Component c)
        {
            if (c.m_Destroyed || c is Transform)
                return;
            if (c.m_On)
            {
                c.m_On = false;
                Call(c, GetLife(c).OnDisable);
            }
            if (c.m_Awoken)
                Call(c, GetLife(c).OnDestroy);
            StopCoroutines(c);
            s_Components.Remove(c);
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_Destroys.Add(new PendingDestroy { Target = obj, Due = Time.time + Math.Max(0f, delay) });
        }

        internal static void Track(AsyncOperation op)
        {
            s_Operations.Add(op);
        }

        // ---- coroutines ----

        enum Phase
        {
            Fixed,
            Update,
            EndOfFrame
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine(owner, routine);
            s_Coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(Component owner)
        {
            foreach (Coroutine co in s_Coroutines)
                if (ReferenceEquals(co.m_Owner, owner))
                    co.Stop();
            s_Coroutines.RemoveAll(co => co.m_Done);
        }

        static void ResumeCoroutines(Phase phase)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (co.m_Done)
                    continue;
                if (co.m_Owner.m_Destroyed || !co.m_Owner.gameObject.activeInHierarchy)
                {
                    co.Stop();
                    continue;
                }
                if (IsReady(co, phase))
                    Advance(co);
            }
            s_Coroutines.RemoveAll(co => co.m_Done);
        }

        static bool IsReady(Coroutine co, Phase phase)
        {
            object w = co.m_Wait;
            if (w is WaitForEndOfFrame)
                return phase == Phase.EndOfFrame;
            if (w is WaitForFixedUpdate)
                return phase == Phase.Fixed && Time.frameCount > co.m_WaitFrame;
            if (phase != Phase.Update)
                return false;
            if (w is WaitForSeconds)
                return Time.frameCount > co.m_WaitFrame && Time.time >= co.m_WaitUntil;
            if (w is Coroutine)
                return ((Coroutine)w).m_Done;
            if (w is AsyncOperation)
                return ((AsyncOperation)w).isDone;
            return Time.frameCount > co.m_WaitFrame;
        }

        // Runs the coroutine to its next yield; a yielded IEnumerator runs nested at once and the
        // outer one goes on in the same step when it ends.
        static void Advance(Coroutine co)
        {
            while (!co.m_Done)
            {
                IEnumerator top = co.m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    co.Stop();
                    return;
                }
                if (co.m_Done)
                    return;
                if (!moved)
                {
                    co.m_Stack.Pop();
                    if (co.m_Stack.Count == 0)
                    {
                        co.Stop();
                        return;
                    }
                    continue;
                }
                object y = top.Current;
                IEnumerator nested = y as IEnumerator;
                if (nested != null)
                {
                    co.m_Stack.Push(nested);
                    continue;
                }
                co.m_Wait = y;
                co.m_WaitFrame = Time.frameCount;
                WaitForSeconds wfs = y as WaitForSeconds;
                if (wfs != null)
                    co.m_WaitUntil = Time.time + wfs.m_Seconds;
                return;
            }
        }

        // ---- helpers ----

        static Component[] Snapshot()
        {
            return s_Components.ToArray();
        }

        static void StartIfDue(Component c)
        {
            if (!c.m_On || c.m_Started || c.m_Destroyed)
                return;
            c.m_Started = true;
            MethodInfo start = GetLife(c).Start;
            if (start == null)
                return;
            object result = Call(c, start);
            IEnumerator routine = result as IEnumerator;
            MonoBehaviour mb = c as MonoBehaviour;
            if (routine != null && mb is not null)
                mb.StartCoroutine(routine);
        }

        static void RunDestroys()
        {
            if (s_Destroys.Count == 0)
                return;
            List<PendingDestroy> due = new List<PendingDestroy>();
            for (int i = s_Destroys.Count - 1; i >= 0; --i)
            {
                if (s_Destroys[i].Due <= Time.time)
                {
                    due.Insert(0, s_Destroys[i]);
                    s_Destroys.RemoveAt(i);
                }
            }
            foreach (PendingDestroy d in due)
                Object.DestroyNow(d.Target);
        }

        static void Broadcast(Func<Life, MethodInfo> pick, object[] args)
        {
            foreach (Component c in Snapshot())
            {
                if (c.m_Destroyed || !c.gameObject.activeInHierarchy)
                    continue;
                MethodInfo m = pick(GetLife(c));
                if (m != null)
                    Call(c, m, args);
            }
        }

        static object Call(Component c, MethodInfo m, object[] args = null)
        {
            if (m == null || c.m_Destroyed)
                return null;
            try
            {
                return m.Invoke(c, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
        }

        static Life GetLife(Component c)
        {
            Type type = c.GetType();
            Life life;
            if (!s_Life.TryGetValue(type, out life))
            {
                life = new Life
                {
                    Awake = Find(type, "Awake"),
                    OnEnable = Find(type, "OnEnable"),
                    Start = Find(type, "Start"),
                    FixedUpdate = Find(type, "FixedUpdate"),
                    Update = Find(type, "Update"),
                    LateUpdate = Find(type, "LateUpdate"),
                    OnGUI = Find(type, "OnGUI"),
                    OnDisable = Find(type, "OnDisable"),
                    OnDestroy = Find(type, "OnDestroy"),
                    OnApplicationQuit = Find(type, "OnApplicationQuit"),
                    OnApplicationPause = Find(type, "OnApplicationPause", typeof(bool)),
                    OnApplicationFocus = Find(type, "OnApplicationFocus", typeof(bool)),
                };
                s_Life[type] = life;
            }
            return life;
        }

        // The most derived declaration, private ones included, below Component.
        static MethodInfo Find(Type type, string name, params Type[] parameters)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, flags, null, parameters, null);
                if (m != null && !m.IsGenericMethodDefinition)
                    return m;
            }
            return null;
        }
    }
}
