using System;

namespace torneTec.PlatformManagement.FwManagerCmd
{
  /// <summary>
  /// Exception for an error while using command line parameters
  /// </summary>
  class CommandOptionException : Exception
  {
  }
}
