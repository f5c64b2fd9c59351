/*
 * Lazily builds the cached type descriptor for the PersistencyDeploymentUri interface: two
 * realized-interface entries (itself and IAutosarObject) and one optional Uri attribute.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using Foundation;
    using Foundation.Implementation;
    public class IPersistencyDeploymentUriHelper
    {
        private static ITypeDescriptor  _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = (ITypeDescriptor)new TypeDescriptor(typeof(IPersistencyDeploymentUri))
                        { XsdName = "IPersistencyDeploymentUri"
                        , QualifiedName = "PersistencyDeploymentUri"
                        , Description = "This meta-class represents the ability to contain URIs relevant for the persistency deployment."
                        , IsInterface = true
                        , LifeCycleStatus = "valid"
                        };
                    // Only two entries are added here, because this type does not realize the
                    // referrable or identifiable interfaces that the mapping helpers list.
                    var TypeDescriptorsRealizedInterfaceDescriptors = _typeDescriptor.RealizedInterfaceDescriptors;
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IPersistencyDeploymentUriHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Uri is a plain attribute with no TypeDescriptors entry, bounded 0..1. Its
                    // Name and QualifiedName member differ only in case.
                    IPropertyDescriptor Uri = _typeDescriptor.PropertyDescriptors.AddNew();
                    Uri.Name            =                "Uri";
                    Uri.XsdName         =                "URI";
                    Uri.QualifiedName   =                "PersistencyDeploymentUri.uri";
                    Uri.Description     =                "This attribute holds the storage location for the concrete subclass of PersistencyDeployment, e.g. file on the file system.";
                    Uri.LowerMultiplicity= 0;    
                    Uri.UpperMultiplicity= 1;
    
                    Uri.LifeCycleStatus =  "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
