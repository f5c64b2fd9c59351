/*
 * Each argument flag is its own bit, so flags combine; for example, Embedding | StartHidden is 17,
 * and IsSet tests them.
 */
using System;

namespace torneTec.Common.Windows.Frame.Utilities
{
   [Flags]
   internal enum CommandLineArguments
   {
      Empty = 0,
      Embedding = 1,
      RegServer = 2,
      UnregServer = 4,
      AcceptDisclaimer = 8,
      StartHidden = 16,
      Verbose = 32,
   }

   internal interface ICommandLine
   {
      string[] Args { get; }

      bool IsSet(CommandLineArguments frameArgument);
   }
}
