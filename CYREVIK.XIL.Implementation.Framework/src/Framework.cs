using CYREVIK.XIL.Interfaces.Framework;

namespace CYREVIK.XIL.Implementation.Framework.Framework
{
    /// <summary>
    /// The framework implementation registered by a framework manifest (NetFrameworkImplementation,
    /// FrameworkClassName "CYREVIK.XIL.Implementation.Framework.Framework.Framework").
    /// FrameworkFactory creates it with its public parameterless constructor.
    /// </summary>
    public class Framework : IFramework
    {
    }
}
