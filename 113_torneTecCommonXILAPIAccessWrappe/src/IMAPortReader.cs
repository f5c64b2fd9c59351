/*
 * Contract for reading one value by name as an IBaseValue.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   public interface IMAPortReader
   {
      IBaseValue Read(string name);
   }
}
