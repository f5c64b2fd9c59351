/*
 * Creates a new MAPort bound to the owning testbench on every call; the requested name is not
 * used.
 */
using CYREVIK.XIL.Interfaces.Testbench.MAPort;

namespace torneTec.Common.MAPortDemo
{
    class MAPortFactory : IMAPortFactory
    {
        readonly Testbench testbench;

        public MAPortFactory(Testbench testbench)
        {
            this.testbench = testbench;
        }

        public IMAPort CreateMAPort(string name)
        {
            return new MAPort(testbench);
        }
    }
}
