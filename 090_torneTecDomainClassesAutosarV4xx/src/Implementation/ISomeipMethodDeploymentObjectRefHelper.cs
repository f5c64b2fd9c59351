// FILENAME : ISomeipMethodDeploymentObjectRefHelper.cs
//-----------------------------------------------------------------------
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    /// <summary>
    /// Builds and caches the metadata descriptor for ISomeipMethodDeploymentObjectRef, a reference
    /// interface whose description names SomeipMethodDeployment as its target type. On the first
    /// read it sets the names and flags, lists four realized interfaces (itself and three helpers),
    /// and adds one required Dest property. Dest is typed by the method-deployment descriptor, so
    /// the first read here also builds that descriptor if it does not yet exist.
    /// </summary>
    public class ISomeipMethodDeploymentObjectRefHelper
    {
        #region TypeDescriptorBlock
        /// <summary>
        /// Null until the first read, after which it holds the shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only once; later reads return the cached instance.
                if (_typeDescriptor == null)
                {
                    // The field is assigned first, so the self-read in the realized-interface list
                    // gets this instance back instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ISomeipMethodDeploymentObjectRef));
                    _typeDescriptor.XsdName = @"ISomeipMethodDeploymentObjectRef";
                    // The qualified name ends in DeploymentRef, which is not the same as the
                    // XsdName above.
                    _typeDescriptor.QualifiedName = @"SomeipMethodDeploymentRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SomeipMethodDeployment";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDesc = null;
                    #region Dest Property Descriptor
                    // Unlike the other property blocks in these descriptors, this one sets no
                    // QualifiedName.
                    propertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDesc.Name = @"Dest";
                    propertyDesc.XsdName = @"DEST";
                    propertyDesc.Description = @"Attribute DEST.";
                    propertyDesc.TypeDescriptors.Add(ISomeipMethodDeploymentHelper.TypeDescriptor);
                    // Lower and upper both 1: unlike the optional properties elsewhere, a
                    // reference must carry exactly one destination.
                    propertyDesc.LowerMultiplicity = 1;
                    propertyDesc.UpperMultiplicity = 1;
                    propertyDesc.LifeCycleStatus = @"valid";
                    #endregion // Dest Property Descriptor
                }
                return _typeDescriptor;
            }
        }
        #endregion // TypeDescriptorBlock
    }
}
