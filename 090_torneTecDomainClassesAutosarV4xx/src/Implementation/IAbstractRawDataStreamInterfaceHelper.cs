/*
 * Lazily builds and caches the descriptor for the abstract raw-data-stream port interface. It sets
 * the schema names, description and lifecycle status and a list of fifteen realized interface
 * descriptors, itself included, but defines no property descriptors of its own. Each entry is read
 * from another helper's TypeDescriptor, so the first read here can build a chain of other
 * descriptors. The field is assigned before the list is filled, so the self-reference returns this
 * object instead of recursing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAbstractRawDataStreamInterfaceHelper
	{	
        #region Fields

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Properties

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {				
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IAbstractRawDataStreamInterface));

					_typeDescriptor.XsdName = @"IAbstractRawDataStreamInterface";
					_typeDescriptor.QualifiedName = @"AbstractRawDataStreamInterface";
					_typeDescriptor.Description = @"This meta-class serves as an abstract base class for PortInterfaces related to raw data streams.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					#region RealizedInterfaceDescriptors

					// Self-reference: this returns the partly built descriptor held in the field,
					// not a new one.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					#endregion
				}
                
				return _typeDescriptor;
            }
        }
        #endregion

	}
}
