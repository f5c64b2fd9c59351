namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class IReferrableObjectRefHelper
    {
        /// <summary>
        /// Static, so one descriptor instance is shared by every helper object.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    }
}
