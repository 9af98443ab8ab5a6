// Stand-in for the Unity engine (UnityEngine.dll): an Animator that plays the states of a controller described beside a model, animation assets, audio (inert) and particles (durations only).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length { get; set; }
    }
    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
        // The states of a controller described beside a model's prefab description (Assets.cs); the first is the default.
        internal readonly List<AnimatorState> states = new List<AnimatorState>();
    }
    public class AnimatorOverrideController : RuntimeAnimatorController
    {
        readonly Dictionary<string, AnimationClip> overrides = new Dictionary<string, AnimationClip>();
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimationClip this[string name] { set { overrides[name] = value; } }
    }
    public class Avatar : Object { }
    public enum AnimatorCullingMode { AlwaysAnimate = 0 }

    // A state of a described controller: its name, the "action" number that enters it, the clip's length, whether it
    // loops, the state a finished clip goes to (null: the default state; its own name: it holds its last frame) and the
    // StateMachineBehaviour types on it.
    internal class AnimatorState
    {
        public string name, next;
        public int action = -1;
        public float length = 1;
        public bool loop;
        public Type[] behaviours = new Type[0];
    }

    public struct AnimatorStateInfo
    {
        internal string name;
        public float normalizedTime { get; internal set; }
        public float length { get; internal set; }
        public bool IsName(string name) { return this.name == name; }
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    // Plays the states of its controller: SetInteger("action", n) or Play(state) asks for a state, which the frame's
    // animator update enters (OnStateExit of the old state, then OnStateEnter); each frame the current state advances and
    // gets OnStateUpdate with its normalizedTime; a clip that does not loop ends (OnStateExit) and goes to its next state,
    // by default the idle (first) state. Without described states it records the parameters and the state last played.
    public class Animator : Behaviour
    {
        static readonly List<Animator> all = new List<Animator>();
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        readonly Dictionary<AnimatorState, StateMachineBehaviour[]> behaviours = new Dictionary<AnimatorState, StateMachineBehaviour[]>();
        readonly Dictionary<int, AnimatorStateInfo> states = new Dictionary<int, AnimatorStateInfo>();
        [NonSerialized] AnimatorState current, asked;
        [NonSerialized] float time, askedTime;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public Avatar avatar { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public float speed { get; set; } = 1;

        public Animator() { all.Add(this); }

        List<AnimatorState> Described()
        {
            RuntimeAnimatorController c = runtimeAnimatorController;
            while (c is AnimatorOverrideController o) c = o.runtimeAnimatorController;
            return c == null ? null : c.states;
        }

        public void SetInteger(string name, int value)
        {
            parameters[name] = value;
            AnimatorState s = name == "action" ? Described()?.Find(x => x.action == value) : null;
            if (s != null) { asked = s; askedTime = 0; }
        }
        public void Play(string stateName) { Play(stateName, -1, 0); }
        public void Play(string stateName, int layer, float normalizedTime)
        {
            AnimatorState s = Described()?.Find(x => x.name == stateName);
            if (s != null) { asked = s; askedTime = normalizedTime; return; }
            states[Math.Max(layer, 0)] = new AnimatorStateInfo { name = stateName, normalizedTime = normalizedTime };
            (runtimeAnimatorController as StateValuesController)?.Apply(stateName, this);
        }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            if (current != null && layerIndex == 0) return Info(current);
            return states.TryGetValue(layerIndex, out AnimatorStateInfo s) ? s : new AnimatorStateInfo();
        }
        // The behaviours on the controller's states (this animator's own instances).
        public T[] GetBehaviours<T>() where T : StateMachineBehaviour
        {
            var found = new List<T>();
            foreach (AnimatorState s in Described() ?? new List<AnimatorState>()) foreach (StateMachineBehaviour b in Behaviours(s)) if (b is T t) found.Add(t);
            return found.ToArray();
        }

        AnimatorStateInfo Info(AnimatorState s) { return new AnimatorStateInfo { name = s.name, length = s.length, normalizedTime = s.length > 0 ? time / s.length : 1 }; }
        StateMachineBehaviour[] Behaviours(AnimatorState s)
        {
            if (!behaviours.TryGetValue(s, out StateMachineBehaviour[] b))
                behaviours[s] = b = Array.ConvertAll(s.behaviours, t => (StateMachineBehaviour)ScriptableObject.CreateInstance(t));
            return b;
        }
        // Calls a message on the state's behaviours; an exception is logged, as Unity does.
        void Send(AnimatorState s, Action<StateMachineBehaviour, AnimatorStateInfo> message)
        {
            foreach (StateMachineBehaviour b in Behaviours(s))
                try { message(b, Info(s)); } catch (Exception e) { Debug.LogException(e); }
        }
        void Enter(AnimatorState s, float normalizedTime)
        {
            if (current != null) Send(current, (b, i) => b.OnStateExit(this, i, 0));
            current = s;
            time = normalizedTime * s.length;
            Send(s, (b, i) => b.OnStateEnter(this, i, 0));
        }

        // The frame's animator update: enters the asked state, else advances the current one.
        void Tick(float dt)
        {
            List<AnimatorState> described = Described();
            if (described == null || described.Count == 0) return;
            if (current == null) Enter(described[0], 0);
            if (asked != null)
            {
                AnimatorState s = asked;
                asked = null;
                if (s != current || !s.loop) Enter(s, askedTime);
                return;
            }
            time += dt * speed;
            AnimatorState playing = current;
            Send(playing, (b, i) => b.OnStateUpdate(this, i, 0));
            if (playing.loop || asked != null || time < playing.length) return;
            AnimatorState next = playing.next == null ? described[0] : described.Find(x => x.name == playing.next) ?? described[0];
            if (next == playing) time = playing.length;
            else Enter(next, 0);
        }
        internal static void UpdateAll(float dt)
        {
            all.RemoveAll(a => a.destroyed);
            foreach (Animator a in all.ToArray()) if (!a.destroyed && a.go != null && !a.go.isAsset && a.isActiveAndEnabled) a.Tick(dt);
        }
        internal static void Reset() { all.Clear(); }
    }

    public class AnimationState { }
    public class Animation : Behaviour
    {
        public AnimationClip clip { get; set; }
        public void Play(string animation) { }
    }
    public struct Keyframe { }
    public class AnimationCurve { }

    public class AudioClip : Object { }
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public float volume { get; set; } = 1;
        public void Play() { }
        public void Pause() { }
        public void Stop() { }
    }

    public class ParticleSystem : Component
    {
        public float duration { get; set; } = 5;
        public float startLifetime { get; set; } = 5;
        public float startDelay { get; set; }
        public float emissionRate { get; set; } = 10;
        public bool loop { get; set; } = true;
        internal bool emissionEnabled = true;
        public MainModule main { get { return new MainModule(this); } }
        public EmissionModule emission { get { return new EmissionModule(this); } }
        public void Play() { }

        public struct MinMaxCurve
        {
            public float constant { get; set; }
            public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve { constant = constant }; }
        }
        public struct MainModule
        {
            readonly ParticleSystem ps;
            internal MainModule(ParticleSystem ps) { this.ps = ps; }
            public bool loop { get { return ps.loop; } set { ps.loop = value; } }
            public MinMaxCurve startLifetime { get { return ps.startLifetime; } set { ps.startLifetime = value.constant; } }
        }
        public struct EmissionModule
        {
            readonly ParticleSystem ps;
            internal EmissionModule(ParticleSystem ps) { this.ps = ps; }
            public bool enabled { get { return ps.emissionEnabled; } set { ps.emissionEnabled = value; } }
        }
    }
}
