using System;

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// An OutputNothingException is thrown if a command shall not generate any 
    /// output at all - which is not distinguisable from a crash. 
    /// </summary>
    class OutputNothingException : Exception
    {
        /// <summary>
        /// The constructor 
        /// </summary>
        public OutputNothingException()
        {
        }
    }
}
