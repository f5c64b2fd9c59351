/*
 * Supplies, through TypeDescriptor, a single cached descriptor of the IAtpFeature interface,
 * created on first access with its names, description, interface flag, life cycle status and the
 * realized-interface descriptors gathered from the other helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    

    #endregion

    /// <remarks>
    /// Features are properties via which a classifier classifies instances.
    /// Or: a classifier has features and every M0 instance of it will have those features.
    /// </remarks>
    public class IAtpFeatureHelper
    {        
		private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a read that finds the field null builds the descriptor; once set, the field
                // is never cleared here, so later reads skip straight to the return.
                if (_typeDescriptor == null)
                {
					#region Define Type Descriptor
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAtpFeature));
					_typeDescriptor.XsdName = "IAtpFeature";
					_typeDescriptor.QualifiedName = "AtpFeature";
					_typeDescriptor.Description = "Features are properties via which a classifier classifies instances. Or: a classifier has features and every M0 instance of it will have those features.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#endregion
					#region Realized Interfaces
					// Because the field is already non-null, this nested read returns the instance
					// being built and adds it to its own realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					#endregion
                }
                return _typeDescriptor;
            }
        }
    }
}
