/*
 * Creates the type descriptor for IAbstractClassTailoring on first read, then caches it. The
 * interface has no properties. Its realized list starts with its own descriptor, followed by the
 * descriptors for class tailoring, data-format element reference, spec element reference,
 * identifiable, multilanguage referrable, referrable, referrable object and object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAbstractClassTailoringHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        ///  Gets the associated type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractClassTailoring));

                    _typeDescriptor.XsdName = "IAbstractClassTailoring";
                    _typeDescriptor.QualifiedName = "AbstractClassTailoring";
                    _typeDescriptor.Description = "Tailoring of abstract classes in the AUTOSAR meta-model";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference returns the instance just stored in the field, because
                    // the null check no longer passes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each of these reads runs the named helper's getter. A first read here may
                    // therefore build a whole chain of other descriptors before this one is
                    // returned.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IClassTailoringHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}
