// Stand-in for the Unity engine (UnityEngine.dll): Animator that records parameters and state, animation assets, audio (inert) and particles (durations only).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length { get; set; }
    }
    public class RuntimeAnimatorController : Object { public AnimationClip[] animationClips { get; set; } = new AnimationClip[0]; }
    public class AnimatorOverrideController : RuntimeAnimatorController
    {
        readonly Dictionary<string, AnimationClip> overrides = new Dictionary<string, AnimationClip>();
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimationClip this[string name] { set { overrides[name] = value; } }
    }
    public class Avatar : Object { }
    public enum AnimatorCullingMode { AlwaysAnimate = 0 }

    public struct AnimatorStateInfo
    {
        internal string name;
        public float normalizedTime { get; internal set; }
        public bool IsName(string name) { return this.name == name; }
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    // Records parameters and the state last played; its state machine behaviours are one instance per asked type.
    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        readonly List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();
        readonly Dictionary<int, AnimatorStateInfo> states = new Dictionary<int, AnimatorStateInfo>();
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public Avatar avatar { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public float speed { get; set; } = 1;

        public void SetInteger(string name, int value) { parameters[name] = value; }
        public void Play(string stateName) { Play(stateName, -1, 0); }
        public void Play(string stateName, int layer, float normalizedTime)
        {
            states[Math.Max(layer, 0)] = new AnimatorStateInfo { name = stateName, normalizedTime = normalizedTime };
            (runtimeAnimatorController as StateValuesController)?.Apply(stateName, this);
        }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return states.TryGetValue(layerIndex, out AnimatorStateInfo s) ? s : new AnimatorStateInfo(); }
        public T[] GetBehaviours<T>() where T : StateMachineBehaviour
        {
            var found = behaviours.FindAll(b => b is T).ConvertAll(b => (T)b);
            if (found.Count == 0 && !typeof(T).IsAbstract) { T b = ScriptableObject.CreateInstance<T>(); behaviours.Add(b); found.Add(b); }
            return found.ToArray();
        }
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
