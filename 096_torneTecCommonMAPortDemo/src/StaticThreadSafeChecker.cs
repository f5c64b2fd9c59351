/*
 * Detects overlapping calls by counting entries in a static counter. Enter must take the count
 * from 0 to 1 and Leave from 1 to 0, otherwise an exception reports the count. The check runs only
 * while CheckCallsAreSynchrone is true.
 */
using System;
using System.Threading;

namespace torneTec.Common.MAPortDemo
{
    /// <summary>
    /// Allows runtime checking of synchronous access to static methods
    /// </summary>
    /// <example>
    /// void StaticMethod()
    /// {
    ///     using (new StaticThreadSafeChecker())
    ///     {
    ///         Console.WriteLine("Current thread {0}", Thread.CurrentThread.ManagedThreadId);
    ///     }
    /// }
    /// </example>
    class StaticThreadSafeChecker : IDisposable
    {
        public static bool CheckCallsAreSynchrone = false;


        /// <summary>
        /// Number of callers currently inside, shared by every instance.
        /// </summary>
        private static int x;

        public StaticThreadSafeChecker()
        {
            Enter();
        }

        public static void Enter()
        {
            if (CheckCallsAreSynchrone)
            {
                x++;
                // A second caller that enters before the first leaves makes the count 2 and throws
                // here.
                if (x != 1)
                {
                    throw new Exception("Enter failed. x is " + x);
                }
            }
        }

        public static void Leave()
        {
            if (CheckCallsAreSynchrone)
            {
                x--;
                if (x != 0)
                {
                    throw new Exception("Leave failed. x is " + x);
                }
            }
        }

        public void Dispose()
        {
            Leave();
        }
    }
}
