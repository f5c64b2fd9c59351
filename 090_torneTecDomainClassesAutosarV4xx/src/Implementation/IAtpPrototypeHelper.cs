/*
 * Builds the shared metadata record for the IAtpPrototype interface on first read and caches it in
 * a static field for later reads, with no property descriptors of its own. Its realized-interface
 * list spells out the whole base chain as one flat list: itself, then the feature, identifiable
 * and referrable interfaces, then the Foundation base object. Each entry is read from the matching
 * helper class.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAtpPrototypeHelper
    {
        private static ITypeDescriptor _typeDescriptor =  null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (object.ReferenceEquals(_typeDescriptor, null))
                {
                    // Put into the field before the list below is filled, so the self-reference on
                    // the first realized entry gets this same object back.
                    _typeDescriptor  = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAtpPrototype));
                   _typeDescriptor.XsdName = @"IAtpPrototype";
                   _typeDescriptor.QualifiedName = @"AtpPrototype";
                   // Free text that no code in this file reads.
                   _typeDescriptor.Description = @"A prototype is a typed feature. A prototype in a classifier indicates that instances of that classifier will have a feature, and the structure of that feature is given by the its type. An instance of that type will play the role indicated by the feature in the owning classifier. A feature is not an instance but an indication of an instance-to-be.";
                   _typeDescriptor.IsInterface = true;
                   _typeDescriptor.LifeCycleStatus = @"valid";
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpPrototypeHelper.TypeDescriptor);
                   // The entries after the self-reference are added in the order shown, so the
                   // list keeps that order, ending with the Foundation base.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                   // The Foundation base comes last here, as it does in the other two descriptors
                   // in this document.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
