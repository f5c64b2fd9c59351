/*
 * Builds the metadata descriptor for the IAtpStructureElement interface the first time it is asked
 * for, then hands back the same object on later reads. The descriptor records schema and model
 * names, a description, an interface flag, a lifecycle status and the interfaces this one
 * realizes. Filling that list reads the TypeDescriptor property of seven other helper classes, and
 * each of those may build its own descriptor at that point.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAtpStructureElementHelper
    {
        /// <summary>
        /// Holds null until the first read of TypeDescriptor, then the one shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IAtpStructureElement));
                    _typeDescriptor.XsdName = "IAtpStructureElement";
                    _typeDescriptor.QualifiedName = "AtpStructureElement";
                    _typeDescriptor.Description = "A structure element is both a classifier and a feature. As a feature, its structure is given by the feature it owns as a classifier.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already assigned at this point. If this property is read again
                    // while the calls below are running, that read gets the partly filled
                    // descriptor instead of building a second one. The list begins with this
                    // descriptor and has eight entries in all.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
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
