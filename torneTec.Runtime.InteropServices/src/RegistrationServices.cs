using System;

namespace torneTec.Runtime.InteropServices
{
    /// <summary>
    /// Registers .NET classes as COM class objects of this process (the product's own runtime
    /// helper, missing from the sources; written from its callers). It hands on to the framework's
    /// registration services.
    /// </summary>
    public class RegistrationServices
    {
        private readonly System.Runtime.InteropServices.RegistrationServices registration = new System.Runtime.InteropServices.RegistrationServices();

        /// <summary>Registers the class for COM clients; returns the cookie that unregisters it.</summary>
        public int RegisterTypeForComClients(Type type, ComTypes.RegistrationClassContext classContext, ComTypes.RegistrationConnectionType flags)
        {
            return registration.RegisterTypeForComClients(type,
                (System.Runtime.InteropServices.RegistrationClassContext)(int)classContext,
                (System.Runtime.InteropServices.RegistrationConnectionType)(int)flags);
        }

        /// <summary>Removes a registration made by <see cref="RegisterTypeForComClients"/>.</summary>
        public void UnregisterTypeForComClients(int cookie)
        {
            registration.UnregisterTypeForComClients(cookie);
        }
    }
}

namespace torneTec.Runtime.InteropServices.ComTypes
{
    /// <summary>CLSCTX values: where a registered class object may run.</summary>
    [Flags]
    public enum RegistrationClassContext
    {
        InProcessServer = 1,
        InProcessHandler = 2,
        LocalServer = 4,
        RemoteServer = 16,
    }

    /// <summary>REGCLS values: how clients connect to a registered class object.</summary>
    [Flags]
    public enum RegistrationConnectionType
    {
        SingleUse = 0,
        MultipleUse = 1,
        MultiSeparate = 2,
        Suspended = 4,
        Surrogate = 8,
    }
}

namespace torneTec.Runtime.InteropServices
{
    /// <summary>COM result codes.</summary>
    public static class HResult
    {
        public const int S_OK = 0;
        public const int S_FALSE = 1;
    }
}
