/*
 * Contract for creating a capture object from a given name.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   internal interface ICaptureFactory
   {
      ICapture CreateCapture(string name);
   }
}
