/*
 * Builds and caches the descriptor for INumericalValueVariationPoint_MixedContentItem, the element
 * interface for a numeric variation point's mixed content. It realizes only itself and the base
 * object descriptor and declares no properties. The allowed element types appear only in the
 * description text.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject
    /// </summary>

    public class INumericalValueVariationPoint_MixedContentItemHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INumericalValueVariationPoint_MixedContentItem));
                    _typeDescriptor.XsdName = "INumericalValueVariationPoint_MixedContentItem";
                    _typeDescriptor.QualifiedName = "INumericalValueVariationPoint_MixedContentItem";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The field was assigned above, so this read returns the same record and does
                    // not start a second build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // After the first read the build block is skipped. Values set above therefore take
                // effect only when the static field is still null.
                return _typeDescriptor;
            }
        }


    }
}
