// Stand-in for UnityEngine.Events: listeners kept as delegates and called in order.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        internal readonly List<Delegate> listeners = new List<Delegate>();
        readonly List<(Delegate call, object argument)> withArgument = new List<(Delegate, object)>();
        public void RemoveAllListeners() => listeners.Clear();
        /// <summary>A call that takes none of the event's arguments, as the editor wires a method without parameters.</summary>
        public void AddVoidPersistentListener(UnityAction call) => listeners.Add(call);
        /// <summary>A call with its argument set in the scene data (a number, a word, an object), as the editor wires a method with one parameter.</summary>
        public void AddPersistentListener(Delegate call, object argument) => withArgument.Add((call, argument));
        public int GetListenerCount() => listeners.Count + withArgument.Count;

        /// <summary>The calls with their arguments, made before the listeners' calls.</summary>
        protected void InvokeWithArguments()
        {
            foreach ((Delegate call, object argument) in withArgument.ToArray()) call.DynamicInvoke(argument);
        }

        /// <summary>A copy for an instantiated object: a listener on a part of the original, or an argument that is one, is the copy's part.</summary>
        internal UnityEventBase CopyFor(Dictionary<object, object> map)
        {
            var copy = (UnityEventBase)Activator.CreateInstance(GetType());
            Delegate Copied(Delegate d) => d.Target != null && map.TryGetValue(d.Target, out object target)
                ? Delegate.CreateDelegate(d.GetType(), target, d.Method) : d;
            foreach (Delegate d in listeners)
                copy.listeners.Add(Copied(d));
            foreach ((Delegate call, object argument) in withArgument)
                copy.withArgument.Add((Copied(call), argument != null && map.TryGetValue(argument, out object part) ? part : argument));
            return copy;
        }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void RemoveListener(UnityAction call) => listeners.Remove(call);
        public void Invoke()
        {
            InvokeWithArguments();
            foreach (UnityAction a in listeners.ToArray()) a();
        }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) => listeners.Add(call);
        public void RemoveListener(UnityAction<T0> call) => listeners.Remove(call);
        public void Invoke(T0 arg0)
        {
            InvokeWithArguments();
            foreach (Delegate d in listeners.ToArray())
                if (d is UnityAction<T0> a) a(arg0); else ((UnityAction)d)();
        }
    }
}
