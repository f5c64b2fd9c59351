/*
 * Builds and caches the descriptor for the item interface of a mixed-content list. It has no
 * properties of its own and realizes only itself and the IAutosarObjectHelper descriptor. The
 * first read of TypeDescriptor creates it, and later reads return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItemHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem));
                    _typeDescriptor.XsdName = "IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem";
                    _typeDescriptor.QualifiedName = "IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem";
                    // The description names the same three element kinds that MixedContentItems
                    // registers in the variation-point helper, but no descriptors for them are
                    // attached here.
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field is set above, this self-read returns the same object
                    // instead of building a new one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
