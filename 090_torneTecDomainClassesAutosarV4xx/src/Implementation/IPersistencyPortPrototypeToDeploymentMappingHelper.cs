/*
 * Builds, on first read, the metadata descriptor for the
 * IPersistencyPortPrototypeToDeploymentMapping interface and keeps it in a static field for every
 * later read. The descriptor records schema and qualified names, a description, the interfaces it
 * realizes and two optional reference properties, each typed through another helper's
 * TypeDescriptor. Because listing those helpers reads their TypeDescriptor properties, the first
 * read here also triggers their lazy builds. The file storage and key-value storage mapping
 * helpers list this descriptor among their own realized interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPersistencyPortPrototypeToDeploymentMappingHelper
	{
		#region TypeDescriptor
		#region Field
		/// <summary>
		/// Null until the first read of TypeDescriptor; from then on it holds the single shared
		/// instance, which is not rebuilt.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		#endregion

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor"/> of this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				// Only the first read builds the descriptor; later reads go straight to the
				// return.
				if (_typeDescriptor == null)
				{
					// The field is set before anything else so that the self-reference among the
					// realized interfaces finds it non-null.
					_typeDescriptor = new TypeDescriptor(typeof(IPersistencyPortPrototypeToDeploymentMapping));

					_typeDescriptor.XsdName = "IPersistencyPortPrototypeToDeploymentMapping";
					_typeDescriptor.QualifiedName = "PersistencyPortPrototypeToDeploymentMapping";
					_typeDescriptor.Description = @"This abstract bas class implements the shared functionality of all mapping between a [ARMetaClass{PortPrototype}], a [ARMetaClass{Process}], and a specific subclass of [ARMetaClass{PersistencyDeployment}].";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#region IAutosarObject
					// Reads this same property; since the field is already assigned, the call
					// returns the descriptor being built instead of recursing without end, so the
					// descriptor lists itself among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableExclusivePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					#endregion

					#region "PortPrototypeIref"
					// AddNew creates and registers an empty property descriptor, which the
					// following lines fill in place.
					IPropertyDescriptor portPrototypeIref = _typeDescriptor.PropertyDescriptors.AddNew();
					portPrototypeIref.Name = "PortPrototypeIref";
					portPrototypeIref.XsdName = "PORT-PROTOTYPE-IREF";
					portPrototypeIref.QualifiedName = "PersistencyPortPrototypeToDeploymentMapping.portPrototype";
					portPrototypeIref.Description =
        @"This reference represents the mapped PortPrototype.";
					#region TypeDescriptors
					portPrototypeIref.TypeDescriptors.Add(IPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
					#endregion
					// Lower 0 and upper 1 make the port prototype reference optional, with at most
					// one value.
					portPrototypeIref.LowerMultiplicity = 0;
					portPrototypeIref.UpperMultiplicity = 1;
					portPrototypeIref.LifeCycleStatus = "valid";
					#endregion

					#region "ProcessRef"
					IPropertyDescriptor processRef = _typeDescriptor.PropertyDescriptors.AddNew();
					processRef.Name = "ProcessRef";
					processRef.XsdName = "PROCESS-REF";
					processRef.QualifiedName = "PersistencyPortPrototypeToDeploymentMapping.process";
					processRef.Description =
        @"This reference represents the process required as context for the mapping.";
					#region TypeDescriptors
					// The process reference is typed by the descriptor of the process reference
					// helper, so this line builds that descriptor if it has not been read yet.
					processRef.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
					#endregion
					processRef.LowerMultiplicity = 0;
					processRef.UpperMultiplicity = 1;
					processRef.LifeCycleStatus = "valid";
					#endregion
				}
				return _typeDescriptor;
			}

		}//TypeDescriptor
		#endregion
	}//IPersistencyPortPrototypeToDeploymentMappingHelper
}//namespace
