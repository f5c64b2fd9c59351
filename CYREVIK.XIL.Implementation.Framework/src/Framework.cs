using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;

namespace CYREVIK.XIL.Implementation.Framework.Framework
{
    /// <summary>
    /// The framework implementation registered by a framework manifest (NetFrameworkImplementation,
    /// FrameworkClassName "CYREVIK.XIL.Implementation.Framework.Framework.Framework").
    /// FrameworkFactory creates it with its public parameterless constructor.
    /// </summary>
    public class Framework : IFramework
    {
        // The framework holds no mapping of its own: its quantities know the units of an empty mapping (the neutral unit).
        private readonly IQuantityFactory quantityFactory = new QuantityFactory(new SmartAccess(new Mapping()));

        /// <summary>
        /// The factory of the quantities that the framework variables of the support library hand out.
        /// </summary>
        public IQuantityFactory QuantityFactory
        {
            get { return quantityFactory; }
        }
    }
}
