/*
 * Detects overlapping calls while CheckCallsAreSynchrone is true. A using block around a call
 * increments a static counter on entry and decrements it on dispose. It throws if the counter is
 * not 1 after entering or not 0 after leaving. With the flag false, nothing is counted.
 */
using System;

namespace torneTec.Common.MAPortDemo
{
    class StaticThreadSafeChecker : IDisposable
    {
        public static bool CheckCallsAreSynchrone = false;
        static int  x = 0;

        public StaticThreadSafeChecker()
        {
            Enter();
        }

        public static void Enter()
        {
            if (CheckCallsAreSynchrone)
            {
                x++;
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
