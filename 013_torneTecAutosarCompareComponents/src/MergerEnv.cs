/*
 * Keeps a process-wide registry that maps a generic type to one registered object, with every
 * public call serialized by one lock. Register adds an entry and rejects a second one for the same
 * type. Get looks an entry up by the same generic argument, Unregister removes it, and Swap does
 * both under one lock. Shutdown disposes each stored value that implements IDisposable and then
 * empties the registry.
 */
using System;
using System.Collections.Generic;

using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger
{
    internal static class MergerEnv
    {
        /// <summary>
        /// The key is the generic argument T, not the object's runtime type, so an object stored
        /// with Register&lt;IFoo&gt;(x) is found only through Get&lt;IFoo&gt;.
        /// </summary>
        public static void Register<T>(T subComponent) where T : class
        {
            Type type = typeof(T);

            lock (SyncRoot)
            {
                if (!Subcomponents.ContainsKey(type))
                {
                    Subcomponents.Add(type, subComponent);
                }
                else
                {
                    throw new RuleBasedMergeException($"Subcomponent of type '{type}' is already registered.");
                }
            }
        }

        /// <summary>
        /// Unregister does nothing when T has no entry, so Swap also works as a first registration;
        /// C# locks are reentrant, so the nested locks cannot deadlock.
        /// </summary>
        public static void Swap<T>(T service) where T : class
        {
            lock (SyncRoot)
            {
                Unregister<T>();
                Register(service);
            }
        }

        /// <summary>
        /// If null was registered for T, this returns null, while a T that was never registered
        /// throws.
        /// </summary>
        public static T Get<T>() where T : class
        {
            Type type = typeof(T);
            lock (SyncRoot)
            {
                if (Subcomponents.ContainsKey(type))
                {
                    return Subcomponents[type] as T;
                }

                throw new RuleBasedMergeException($"Interface of type '{type}' was not registered in Environment.");
            }
        }

        public static void Unregister<T>() where T : class
        {
            lock (SyncRoot)
            {
                Remove(typeof(T));
            }
        }

        public static void Shutdown()
        {
            lock (SyncRoot)
            {
                foreach (object subComponent in Subcomponents.Values)
                {
                    if (subComponent is IDisposable disposable)
                    {
                        disposable.Dispose();
                    }
                }

                Subcomponents.Clear();
            }
        }

        /// <summary>
        /// Called only from Unregister, which already holds SyncRoot.
        /// </summary>
        private static void Remove(Type currentType)
        {
            if (Subcomponents.TryGetValue(currentType, out var subComponent))
            {
                Subcomponents.Remove(currentType);
                // One object stored under two keys, such as IA and IB, survives Unregister<IA> and
                // is disposed only by Unregister<IB>.
                if (!Subcomponents.ContainsValue(subComponent))
                {
                    if (subComponent is IDisposable disposable)
                    {
                        disposable.Dispose();
                    }
                }
            }
        }

        private static readonly object SyncRoot = new();
        /// <summary>
        /// Read and changed only inside a lock on SyncRoot.
        /// </summary>
        private static readonly Dictionary<Type, object> Subcomponents = new();
    }
}
