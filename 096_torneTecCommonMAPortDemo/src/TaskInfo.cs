/*
 * Describes a task by name, period, capture delay and type, with setters limited to this assembly.
 * A signal generator uses Period as its step in seconds.
 */
using System;

using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo;
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo.Enum;

namespace torneTec.Common.MAPortDemo
{
    internal class TaskInfo : ITaskInfo
    {
        public string Name { get; internal set; }
        public double Period { get; internal set; }
        public int StartCaptureDelay { get; internal set; }
        public TaskType Type { get; internal set; }
    }
}
