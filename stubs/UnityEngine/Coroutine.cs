// Stand-in for the Unity engine (UnityEngine.dll): coroutines and the yield instructions.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction { internal readonly float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator root;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal float until;
        internal int frame;
        internal bool done;
    }

    internal static class Coroutines
    {
        internal enum Phase { Fixed, Update, EndOfFrame }
        static readonly List<Coroutine> all = new List<Coroutine>();

        /// <summary>
        /// Starts the coroutine even when the owner's GameObject is inactive; Unity refuses and
        /// logs an error instead.
        /// </summary>
        internal static Coroutine Start(MonoBehaviour owner, IEnumerator e)
        {
            var c = new Coroutine { owner = owner, root = e };
            c.stack.Push(e);
            all.Add(c);
            Step(c);
            return c;
        }
        static void Step(Coroutine c)
        {
            while (!c.done)
            {
                IEnumerator top = c.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); Finish(c); return; }
                if (!moved) { c.stack.Pop(); if (c.stack.Count == 0) Finish(c); continue; }
                object y = top.Current;
                if (y is IEnumerator inner && !(y is CustomYieldInstruction)) { c.stack.Push(inner); continue; }
                if (y is Coroutine n && n.done) continue;
                c.wait = y;
                c.frame = Time.frameCount;
                if (y is WaitForSeconds w) c.until = Time.time + w.seconds;
                return;
            }
        }
        static bool Ready(Coroutine c, Phase p)
        {
            object w = c.wait;
            if (w is WaitForEndOfFrame) return p == Phase.EndOfFrame;
            if (w is WaitForFixedUpdate) return p == Phase.Fixed;
            if (p != Phase.Update) return false;
            if (w is Coroutine n) return n.done;
            if (Time.frameCount <= c.frame) return false;
            if (w is WaitForSeconds) return Time.time >= c.until;
            if (w is CustomYieldInstruction y) return !y.keepWaiting;
            if (w is AsyncOperation op) return op.isDone;
            return true;
        }
        internal static void Run(Phase p)
        {
            if (p == Phase.Update) RunLater();
            foreach (Coroutine c in all.ToArray())
            {
                if (c.done) continue;
                if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) { Finish(c); continue; }
                if (Ready(c, p)) Step(c);
            }
        }
        static void Finish(Coroutine c) { c.done = true; all.Remove(c); }
        internal static void Stop(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (Coroutine c in all.ToArray()) if (c.owner == (object)owner && which(c)) Finish(c);
        }
        // Work finished "on a later frame": async operations complete at the next frame's coroutine step.
        static readonly List<(int, Action)> later = new List<(int, Action)>();
        internal static void Later(Action a) { later.Add((Time.frameCount, a)); }
        static void RunLater()
        {
            var due = later.FindAll(x => x.Item1 < Time.frameCount);
            later.RemoveAll(x => x.Item1 < Time.frameCount);
            foreach (var x in due) x.Item2();
        }
        internal static void Reset() { all.Clear(); later.Clear(); }
    }
}
