/*
 * Creates captures by handing the requested name straight to the port stored at construction,
 * adding no logic of its own.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   internal class CaptureFactory : ICaptureFactory
   {
      private IMAPort maPort;

      public CaptureFactory(IMAPort maPort)
      {
         this.maPort = maPort;
      }

      public ICapture CreateCapture(string name)
      {
         return maPort.CreateCapture(name);
      }
   }
}
