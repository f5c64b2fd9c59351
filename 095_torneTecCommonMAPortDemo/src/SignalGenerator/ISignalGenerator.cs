/*
 * Marks a generator as dynamic or static, and declares the calls that drive it: starting and
 * stopping capture, generating samples up to a time, and resetting.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo;
using System;

namespace torneTec.Common.MAPortDemo.SignalGenerator
{
    internal enum SignalGeneratorType
    {
        Dynamic=0,
        Static
    }

    interface ISignalGenerator
    {
        SignalGeneratorType Type { get; }

        ITaskInfo TaskInfo { get; }

        void StartCapture(double timestamp, ITaskInfo taskInfo);
        void StopCapture();

        void Calculate(double timestamp);

        void Reset(double timestamp);
    }
}
