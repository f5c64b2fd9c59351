using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace torneTec.Common.Types.Utilities
{
    /// <summary>
    ///     This class provides an access to torneTec.Common.HRTimer functions
    /// </summary>
    public static class ExacticksAccess
    {
        #region Fields

        private static readonly MethodInfo MethodStartTimer;
        private static readonly MethodInfo MethodStopTimer;
        private static readonly MethodInfo MethodPauseTimer;
        private static readonly MethodInfo MethodResumeTimer;
        private static readonly object ObjExacticksAccess;

        #endregion
        #region CTOR

        static ExacticksAccess()
        {
            // We have to load the assembly dynamically at runtime. There is no possibility to add
            // a reference in the project without breaking .NET Core compatibility.
            // - torneTec.Common.HRTimer is available only for .NET Framework
            // - System.Reflection.Assembly.Load() not functional; neither a new instance of assembly
            //   (once the hidden reference) nor a combination with AssemblyResolve event of AppDomain currentDomain

            string assemblyFilePath = Path.Combine(Application.StartupPath, "torneTec.Common.HRTimer.dll");
            // All members stay null when the file is missing, the type is missing or a method name
            // is missing. Each public method checks its own method, so only the affected calls do
            // nothing.
            if (File.Exists(assemblyFilePath))
            {
                // This loads by name, not from the checked path. An exception thrown here aborts
                // the static constructor, and every later use of this class then throws
                // TypeInitializationException.
                var assemblyHrTimer = Assembly.Load("torneTec.Common.HRTimer");
                if (assemblyHrTimer != null)
                {
                    var typeDsTimer = assemblyHrTimer.GetType("torneTec.Common.PerformanceTimer.DsTimer");
                    if (typeDsTimer != null)
                    {
                        // Names are case-sensitive and only public methods are found. An
                        // overloaded name makes GetMethod throw instead of returning null.
                        MethodStartTimer = typeDsTimer.GetMethod("startTimer");
                        MethodStopTimer = typeDsTimer.GetMethod("stopTimer");
                        MethodPauseTimer = typeDsTimer.GetMethod("pauseTimer");
                        MethodResumeTimer = typeDsTimer.GetMethod("resumeTimer");
                        // A single instance serves all timers, so the timer name is the only thing
                        // that tells them apart.
                        ObjExacticksAccess = Activator.CreateInstance(typeDsTimer);
                    }
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        ///     Start an exaticks timer with given name
        /// </summary>
        /// <param name="timerName">Name of timer</param>
        public static void StartTimer(string timerName)
        {
            if (ObjExacticksAccess != null && MethodStartTimer != null)
            {
                object[] parameters ={timerName};
                // Exceptions thrown by the timer arrive wrapped in TargetInvocationException and
                // are not caught here.
                MethodStartTimer.Invoke(ObjExacticksAccess, parameters);
            }
        }

        /// <summary>
        ///     Stop an exaticks timer with given name
        /// </summary>
        /// <param name="timerName">Name of timer</param>
        public static void StopTimer(string timerName)
        {
            if (ObjExacticksAccess != null && MethodStopTimer != null)
            {
                object[] parameters ={timerName};
                MethodStopTimer.Invoke(ObjExacticksAccess, parameters);
            }
        }

        /// <summary>
        ///     Pause an exaticks timer with given name
        /// </summary>
        /// <param name="timerName">Name of timer</param>
        public static void PauseTimer(string timerName)
        {
            if (ObjExacticksAccess != null && MethodPauseTimer != null)
            {
                object[] parameters ={timerName};
                MethodPauseTimer.Invoke(ObjExacticksAccess, parameters);
            }
        }

        /// <summary>
        ///     Resume an exaticks timer with given name
        /// </summary>
        /// <param name="timerName">Name of timer</param>
        public static void ResumeTimer(string timerName)
        {
            if (ObjExacticksAccess != null && MethodResumeTimer != null)
            {
                object[] parameters ={timerName};
                MethodResumeTimer.Invoke(ObjExacticksAccess, parameters);
            }
        }
        #endregion
    }
}
