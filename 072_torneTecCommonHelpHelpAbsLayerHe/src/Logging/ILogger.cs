/*
 * Logging contract that takes either an exception or text, together with a severity.
 */
using System;

namespace torneTec.Common.Help.HelpAbsLayerHelper.Logging
{
    public interface ILogger
    {
        void Log(Exception message, MessageType severity);
        void Log(string message, MessageType severity);
    }
}
