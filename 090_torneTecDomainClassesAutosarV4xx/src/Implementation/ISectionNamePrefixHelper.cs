/*
 * Builds the descriptor for the SectionNamePrefix interface on first read and caches it: type
 * names, the interface flag, the chain of realized interface descriptors, and one optional
 * reference property. The first read also builds the descriptors of each realized base interface
 * and of the referenced dependency type, because their helper getters are called while this one is
 * built.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Linq;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISectionNamePrefixHelper
    {
        /// <summary>
        /// Null until the first read, then the single cached descriptor that all callers share.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Every read after the first skips construction and returns the cached object.
                if (_typeDescriptor == null)
                {
                    // Assigned here, before TypeDescriptor is read again, so the self-add below
                    // returns this object rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ISectionNamePrefix));
                                _typeDescriptor.XsdName = "ISectionNamePrefix";
            _typeDescriptor.QualifiedName = "SectionNamePrefix";
                _typeDescriptor.Description = "A prefix to be used for generated code artifacts defining a memory section name in the source code of the using module or SWC.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                // Adds this descriptor to its own realized list. The next five entries come from
                // the helpers of its base interfaces, in the order written.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationPropsHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                #region PropertyDescriptors
// ImplementedInRef is typed by another helper's descriptor, so its target type comes from the
// metadata and not from the property name.
IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "ImplementedInRef";
            propertyDescriptor.XsdName = "IMPLEMENTED-IN-REF";
            propertyDescriptor.QualifiedName = "SectionNamePrefix.implementedIn";
            propertyDescriptor.Description = "Optional reference that allows to Indicate the code artifact (header file) containing the preprocessor implementation of memory sections with this prefix. The usage of this link supersedes the usage of a memory mapping header with the default name (derived from the BswModuleDescriptions shortName).";
            propertyDescriptor.TypeDescriptors.Add(IDependencyOnArtifactObjectRefHelper.TypeDescriptor);
            // Bounds of 0..1 let the reference be absent or appear once.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
                #endregion

                }
                return _typeDescriptor;
            }
        }
    }
}
