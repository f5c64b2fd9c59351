using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class IIdentifiableObjectRefHelper
    {
        /// <summary>
        /// Static, so one descriptor is shared by every instance of this helper.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}
