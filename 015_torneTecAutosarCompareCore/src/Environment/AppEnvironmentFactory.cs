/*
 * Creates the frame environment through the common EnvironmentFactory and passes its exit code
 * through. CoreLibrary is initialised with the feature provider before the environment is
 * returned.
 */
using torneTec.Common.Windows.Frame.Environment;

namespace torneTec.AutosarCompare.Core.Environment;

public class AppEnvironmentFactory : IEnvironmentFactory
{
    public IEnvironment Create(string[] args, out int exitCode)
    {
        var environment = new torneTec.Common.Windows.Frame.Environment.EnvironmentFactory().Create(args, out exitCode);
        CoreLibrary.Init0(torneTec.Common.FeatureManager.FeatureProvider.Instance());
        return environment;
    }
}
