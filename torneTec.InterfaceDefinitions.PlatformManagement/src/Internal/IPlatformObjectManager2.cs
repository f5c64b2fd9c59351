using System;
using System.Collections.Generic;

// Part of the product's platform management interface definitions, missing from the sources;
// written from its callers.
namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    public interface IPlatformObjectManager2 : IPlatformObjectManager
    {
        IEnumerable<IPlatformObject> GetRegisteredPlatforms(Func<IPlatformObject, bool> match);

        PlatformInterfaces.IPlatformRegisterInfoServer PlatformRegisterInfoServer { get; }
    }
}
