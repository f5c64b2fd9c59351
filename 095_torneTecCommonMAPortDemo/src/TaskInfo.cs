/*
 * Describes a capture task; its Period sets the interval at which BaseSignalGenerator samples, and
 * only this assembly can set its values.
 */
using System;
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo;
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo.Enum;

namespace torneTec.Common.MAPortDemo
{
    class TaskInfo : ITaskInfo
    {
        public string Name { get; internal set; }
        public double Period { get; internal set; }
        public int StartCaptureDelay { get; internal set; }
        public TaskType Type { get; internal set; }
    }
}
