/*
 * Runs delegates either directly or through a COM helper object, depending on which OS thread
 * makes the call. A constructor run on a single-threaded apartment thread takes a helper created
 * on that thread from a static per-thread cache, and records that thread's id. Each Call overload
 * then checks InvokeRequired. On the creating thread, or when no helper exists, the delegate runs
 * inline. On any other thread, the delegate and its arguments are packed into an object array and
 * passed by late binding to the helper's DynamicCall member. All instances share the caches, and
 * one lock guards them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Runtime.InteropServices;

namespace torneTec.Common.Automation
{
    public class STAInvoker
    {
        /// <summary>
        /// These generic wrappers give each Call overload a typed signature for zero to ten
        /// arguments; the result type comes first, then the argument types in the same order as the
        /// delegate's parameters.
        /// </summary>
        public delegate ReturnType STACallWrapper<ReturnType>();
        public delegate ReturnType STACallWrapper<ReturnType, Type1>(Type1 parameter1);
        public delegate ReturnType STACallWrapper<ReturnType, Type1, Type2>(Type1 parameter1, Type2 parameter2);
        public delegate ReturnType STACallWrapper<ReturnType, Type1, Type2, Type3>(Type1 parameter1, Type2 parameter2, Type3 parameter3);
        public delegate ReturnType STACallWrapper<ReturnType, Type1, Type2, Type3, Type4>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4);
        public delegate ReturnType STACallWrapper<ReturnType, Type1, Type2, Type3, Type4, Type5>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5);
        public delegate ReturnType STACallWrapper<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6);
        public delegate ReturnType STACallWrapper<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6, Type7>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7);
        public delegate ReturnType STACallWrapper<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7, Type8 parameter8);
        public delegate ReturnType STACallWrapper<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8, Type9>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7, Type8 parameter8, Type9 parameter9);
        public delegate ReturnType STACallWrapper<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8, Type9, Type10>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7, Type8 parameter8, Type9 parameter9, Type10 parameter10);

        /// <summary>
        /// Void counterparts used by the Call overloads that return nothing; when such a call goes
        /// through the helper, whatever DynamicCall returns is discarded.
        /// </summary>
        public delegate void STACallWrapperVoid();
        public delegate void STACallWrapperVoid<Type1>(Type1 parameter1);
        public delegate void STACallWrapperVoid<Type1, Type2>(Type1 parameter1, Type2 parameter2);
        public delegate void STACallWrapperVoid<Type1, Type2, Type3>(Type1 parameter1, Type2 parameter2, Type3 parameter3);
        public delegate void STACallWrapperVoid<Type1, Type2, Type3, Type4>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4);
        public delegate void STACallWrapperVoid<Type1, Type2, Type3, Type4, Type5>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5);
        public delegate void STACallWrapperVoid<Type1, Type2, Type3, Type4, Type5, Type6>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6);
        public delegate void STACallWrapperVoid<Type1, Type2, Type3, Type4, Type5, Type6, Type7>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7);
        public delegate void STACallWrapperVoid<Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7, Type8 parameter8);
        public delegate void STACallWrapperVoid<Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8, Type9>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7, Type8 parameter8, Type9 parameter9);
        public delegate void STACallWrapperVoid<Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8, Type9, Type10>(Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7, Type8 parameter8, Type9 parameter9, Type10 parameter10);

        /// <summary>
        /// This is the native OS thread id, not the managed thread id; the cache keys and
        /// creationThreadID both hold this value, so every comparison is between OS ids.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetCurrentThreadId")]
        private static extern uint GetCurrentThreadId();

        /// <summary>
        /// When run on a non-STA thread, or when the ProgID did not resolve, both instance fields
        /// keep their defaults, so InvokeRequired is false and every Call runs inline on the
        /// caller's thread.
        /// </summary>
        public STAInvoker()
        {
            // GetApartmentState reports the managed apartment state of the constructing thread; an
            // MTA or unknown state skips all helper setup.
            if (Thread.CurrentThread.GetApartmentState() == System.Threading.ApartmentState.STA && serverType != null)
            {
                // Serializes the lookup and the insert across threads, since Dictionary does not
                // support concurrent writers.
                lock (apartmentToStaInvokerAccess)
                {
                    // This id is also the key for the cache lookups below, and later
                    // InvokeRequired checks compare against it. Example: an instance built on OS
                    // thread 7 runs calls from thread 7 directly and sends calls from thread 9
                    // through the helper.
                    creationThreadID = GetCurrentThreadId();
                    // At most one helper exists per STA thread, and every instance created on that
                    // thread reuses it. Entries are never removed; when the OS reuses an id for a
                    // new thread, the entry is replaced by a helper created on that new thread.
                    Thread owner;
                    if (!apartmentToStaInvokerMap.TryGetValue(creationThreadID, out comSTAInvoker)
                        || !apartmentOwnerMap.TryGetValue(creationThreadID, out owner)
                        || owner != Thread.CurrentThread)
                    {
                        // The helper is created on the current STA thread, so it belongs to this
                        // thread's apartment; if Activator.CreateInstance throws, neither map is
                        // updated and the constructor throws.
                        comSTAInvoker = Activator.CreateInstance(serverType);
                        apartmentToStaInvokerMap[creationThreadID] = comSTAInvoker;
                        // Both maps are written under the same key, so the owner check above
                        // always matches the helper stored beside it.
                        apartmentOwnerMap[creationThreadID] = Thread.CurrentThread;
                    }
                }
            }
        }

        /// <summary>
        /// True only when this instance holds a helper and the calling OS thread differs from the
        /// one that built the instance; with no helper it is false on every thread.
        /// </summary>
        public bool InvokeRequired
        {
            get
            {
                return comSTAInvoker != null && creationThreadID != GetCurrentThreadId();
            }
        }

        /// <summary>
        /// Every Call overload follows this pattern: go through the helper when InvokeRequired is
        /// true, otherwise invoke the delegate synchronously on the caller's thread and return its
        /// result unchanged.
        /// </summary>
        public ReturnType Call<ReturnType>(STACallWrapper<ReturnType> method)
        {
            // The array holds the delegate first, then its arguments in parameter order; the
            // object returned by DynamicCall is cast back to ReturnType, so a result of another
            // type raises InvalidCastException.
            if (InvokeRequired)
                return (ReturnType)CallCOMSTAInvoker(new object[] { method });
            else
                return method();
        }
        /// <summary>
        /// In the void form the helper's return value is ignored, and exceptions from the helper
        /// surface the same way as in the returning forms.
        /// </summary>
        public void Call(STACallWrapperVoid method)
        {
            if (InvokeRequired)
                CallCOMSTAInvoker(new object[] { method });
            else
                method();
        }
        /// <summary>
        /// From one argument upward, each overload adds one more parameter to both the direct call
        /// and the packed array, keeping the order identical in both paths.
        /// </summary>
        public ReturnType Call<ReturnType, Type1>(STACallWrapper<ReturnType, Type1> method, Type1 parameter1)
        {
            if (InvokeRequired)
                return (ReturnType)CallCOMSTAInvoker(new object[] { method, parameter1 });
            else
                return method(parameter1);
        }
        public void Call<Type1>(STACallWrapperVoid<Type1> method, Type1 parameter1)
        {
            if (InvokeRequired)
                CallCOMSTAInvoker(new object[] { method, parameter1 });
            else
                method(parameter1);
        }
        public ReturnType Call<ReturnType, Type1, Type2>(STACallWrapper<ReturnType, Type1, Type2> method, Type1 parameter1, Type2 parameter2)
        {
            if (InvokeRequired)
                return (ReturnType)CallCOMSTAInvoker(new object[] { method, parameter1, parameter2 });
            else
                return method(parameter1, parameter2);
        }
        public void Call<Type1, Type2>(STACallWrapperVoid<Type1, Type2> method, Type1 parameter1, Type2 parameter2)
        {
            if (InvokeRequired)
                CallCOMSTAInvoker(new object[] { method, parameter1, parameter2 });
            else
                method(parameter1, parameter2);
        }
        public ReturnType Call<ReturnType, Type1, Type2, Type3>(STACallWrapper<ReturnType, Type1, Type2, Type3> method, Type1 parameter1, Type2 parameter2, Type3 parameter3)
        {
            if (InvokeRequired)
                return (ReturnType)CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3 });
            else
                return method(parameter1, parameter2, parameter3);
        }
        public void Call<Type1, Type2, Type3>(STACallWrapperVoid<Type1, Type2, Type3> method, Type1 parameter1, Type2 parameter2, Type3 parameter3)
        {
            if (InvokeRequired)
                CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3 });
            else
                method(parameter1, parameter2, parameter3);
        }
        public ReturnType Call<ReturnType, Type1, Type2, Type3, Type4>(STACallWrapper<ReturnType, Type1, Type2, Type3, Type4> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4)
        {
            if (InvokeRequired)
                return (ReturnType)CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4 });
            else
                return method(parameter1, parameter2, parameter3, parameter4);
        }
        public void Call<Type1, Type2, Type3, Type4>(STACallWrapperVoid<Type1, Type2, Type3, Type4> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4)
        {
            if (InvokeRequired)
                CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4 });
            else
                method(parameter1, parameter2, parameter3, parameter4);
        }
        public ReturnType Call<ReturnType, Type1, Type2, Type3, Type4, Type5>(STACallWrapper<ReturnType, Type1, Type2, Type3, Type4, Type5> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5)
        {
            if (InvokeRequired)
                return (ReturnType)CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4, parameter5 });
            else
                return method(parameter1, parameter2, parameter3, parameter4, parameter5);
        }
        public void Call<Type1, Type2, Type3, Type4, Type5>(STACallWrapperVoid<Type1, Type2, Type3, Type4, Type5> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5)
        {
            if (InvokeRequired)
                CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4, parameter5 });
            else
                method(parameter1, parameter2, parameter3, parameter4, parameter5);
        }
        public ReturnType Call<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6>(STACallWrapper<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6)
        {
            if (InvokeRequired)
                return (ReturnType)CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6 });
            else
                return method(parameter1, parameter2, parameter3, parameter4, parameter5, parameter6);
        }
        public void Call<Type1, Type2, Type3, Type4, Type5, Type6>(STACallWrapperVoid<Type1, Type2, Type3, Type4, Type5, Type6> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6)
        {
            if (InvokeRequired)
                CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6 });
            else
                method(parameter1, parameter2, parameter3, parameter4, parameter5, parameter6);
        }
        public ReturnType Call<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6, Type7>(STACallWrapper<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6, Type7> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7)
        {
            if (InvokeRequired)
                return (ReturnType)CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7 });
            else
                return method(parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7);
        }
        public void Call<Type1, Type2, Type3, Type4, Type5, Type6, Type7>(STACallWrapperVoid<Type1, Type2, Type3, Type4, Type5, Type6, Type7> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7)
        {
            if (InvokeRequired)
                CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7 });
            else
                method(parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7);
        }
        public ReturnType Call<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8>(STACallWrapper<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7, Type8 parameter8)
        {
            if (InvokeRequired)
                return (ReturnType)CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8 });
            else
                return method(parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8);
        }
        public void Call<Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8>(STACallWrapperVoid<Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7, Type8 parameter8)
        {
            if (InvokeRequired)
                CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8 });
            else
                method(parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8);
        }
        public ReturnType Call<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8, Type9>(STACallWrapper<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8, Type9> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7, Type8 parameter8, Type9 parameter9)
        {
            if (InvokeRequired)
                return (ReturnType)CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8, parameter9 });
            else
                return method(parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8, parameter9);
        }
        public void Call<Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8, Type9>(STACallWrapperVoid<Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8, Type9> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7, Type8 parameter8, Type9 parameter9)
        {
            if (InvokeRequired)
                CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8, parameter9 });
            else
                method(parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8, parameter9);
        }
        public ReturnType Call<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8, Type9, Type10>(STACallWrapper<ReturnType, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8, Type9, Type10> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7, Type8 parameter8, Type9 parameter9, Type10 parameter10)
        {
            if (InvokeRequired)
                return (ReturnType)CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8, parameter9, parameter10 });
            else
                return method(parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8, parameter9, parameter10);
        }
        /// <summary>
        /// This is the largest form, an array of eleven elements: the delegate plus ten arguments;
        /// a delegate with more parameters has no matching Call overload.
        /// </summary>
        public void Call<Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8, Type9, Type10>(STACallWrapperVoid<Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8, Type9, Type10> method, Type1 parameter1, Type2 parameter2, Type3 parameter3, Type4 parameter4, Type5 parameter5, Type6 parameter6, Type7 parameter7, Type8 parameter8, Type9 parameter9, Type10 parameter10)
        {
            if (InvokeRequired)
                CallCOMSTAInvoker(new object[] { method, parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8, parameter9, parameter10 });
            else
                method(parameter1, parameter2, parameter3, parameter4, parameter5, parameter6, parameter7, parameter8, parameter9, parameter10);
        }

        /// <summary>
        /// This is the single routing point for all Call overloads; reflection on serverType
        /// resolves DynamicCall by name at run time, so the helper needs no compile-time interface
        /// here.
        /// </summary>
        private object CallCOMSTAInvoker(object[] args)
        {
            try
            {
                // The args array becomes the member's argument list, and the result comes back as
                // object for the calling overload to cast.
                return serverType.InvokeMember("DynamicCall", BindingFlags.InvokeMethod, null, this.comSTAInvoker, args);
            }
            catch (TargetInvocationException exc) // we are only interested in the real target exception
            {
                // InvokeMember wraps exceptions raised inside the invoked member in
                // TargetInvocationException; GetBaseException follows the InnerException chain, so
                // the innermost exception is thrown instead of the wrapper.
                throw exc.GetBaseException();
            }
        }

        /// <summary>
        /// Holds the helper that the static map stores for the creating thread; it stays null when
        /// no helper was set up.
        /// </summary>
        private object comSTAInvoker = null;
        /// <summary>
        /// OS id of the constructing thread; it stays 0 when no helper was set up, and is then
        /// never read, because InvokeRequired checks the helper first.
        /// </summary>
        private uint creationThreadID = 0;
        /// <summary>
        /// Cache of helpers keyed by OS thread id, shared by every instance; entries are only added
        /// or replaced, never removed.
        /// </summary>
        private static Dictionary<uint, Object> apartmentToStaInvokerMap = new Dictionary<uint, object>();
        /// <summary>
        /// Records the managed Thread that created each cached helper, so the constructor can tell
        /// a live entry from one left by an earlier thread with the same OS id.
        /// </summary>
        private static Dictionary<uint, Thread> apartmentOwnerMap = new Dictionary<uint, Thread>();
        /// <summary>
        /// Guards both maps; every read and write of them happens in the constructor under this
        /// lock.
        /// </summary>
        private static object apartmentToStaInvokerAccess = new object();
        /// <summary>
        /// Resolved once, when the class is first used; GetTypeFromProgID returns null when the
        /// ProgID is not registered, which turns off routing for every instance.
        /// </summary>
        private static Type serverType = Type.GetTypeFromProgID("ComBase.ApartmentSynchronizer.1");
    }
}
