using System.Collections.Generic;

namespace torneTec.Common.Windows.Frame.ToolAutomation
{
   /// <summary>
   /// The frame's windows, as automation and COM servers see them.
   /// </summary>
   public interface IWindowsAccess : IReadOnlyCollection<IWindowAccess>
   {
   }
}
