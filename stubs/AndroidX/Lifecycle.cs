// Stand-in for AndroidX Lifecycle (androidx.lifecycle), written from the app's calls. A lifecycle
// moves through its states as its owner (a car screen) is created, started, stopped and destroyed;
// each move runs, on every observer, the methods marked with that event's attribute (they are
// private, so they are found by reflection). An observer added late is brought up to the current
// state first.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace AndroidX.Lifecycle
{
    /// <summary>Marks an object whose [Lifecycle.Event.*] methods follow a lifecycle.</summary>
    public interface ILifecycleObserver { }

    public abstract class Lifecycle : Java.Lang.Object
    {
        public enum State { Destroyed, Initialized, Created, Started, Resumed }

        public abstract State CurrentState { get; }
        public abstract void AddObserver(ILifecycleObserver observer);

        public sealed class Event
        {
            Event() { }

            [AttributeUsage(AttributeTargets.Method)] public sealed class OnCreateAttribute : Attribute { }
            [AttributeUsage(AttributeTargets.Method)] public sealed class OnStartAttribute : Attribute { }
            [AttributeUsage(AttributeTargets.Method)] public sealed class OnStopAttribute : Attribute { }
            [AttributeUsage(AttributeTargets.Method)] public sealed class OnDestroyAttribute : Attribute { }
        }
    }

    /// <summary>The lifecycle its owner drives, one event at a time.</summary>
    public class LifecycleRegistry : Lifecycle
    {
        readonly List<ILifecycleObserver> observers = new List<ILifecycleObserver>();
        State state = State.Initialized;

        public override State CurrentState => state;

        public override void AddObserver(ILifecycleObserver observer)
        {
            lock (observers)
                observers.Add(observer);
            if (state >= State.Created)
                Run(observer, typeof(Event.OnCreateAttribute));
            if (state >= State.Started)
                Run(observer, typeof(Event.OnStartAttribute));
        }

        /// <summary>Moves to the state the event leads to and runs the event's methods.</summary>
        public void HandleLifecycleEvent(Type eventAttribute)
        {
            state = eventAttribute == typeof(Event.OnCreateAttribute) ? State.Created
                : eventAttribute == typeof(Event.OnStartAttribute) ? State.Started
                : eventAttribute == typeof(Event.OnStopAttribute) ? State.Created
                : State.Destroyed;
            ILifecycleObserver[] current;
            lock (observers)
                current = observers.ToArray();
            foreach (var observer in current)
                Run(observer, eventAttribute);
        }

        static void Run(ILifecycleObserver observer, Type eventAttribute)
        {
            for (var type = observer.GetType(); type != null; type = type.BaseType)
                foreach (var method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(m => m.IsDefined(eventAttribute, false)))
                {
                    try
                    {
                        method.Invoke(observer, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                }
        }
    }
}
