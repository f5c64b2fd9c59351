/*
 * Event data that carries one ActivityInfo, set in the constructor and readable but not
 * replaceable from outside.
 */
using System;
using torneTec.PlatformManagement.Service.Contracts;

namespace torneTec.PlatformManagement.Service
{
    public sealed class ActivityEventArgs : EventArgs
    {
        public ActivityEventArgs(ActivityInfo activity)
        {
            this.Activity = activity;
        }

        public ActivityInfo Activity { get; private set; }
    }
}
