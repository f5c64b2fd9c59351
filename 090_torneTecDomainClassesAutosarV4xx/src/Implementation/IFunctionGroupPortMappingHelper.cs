/*
 * Builds and caches the descriptor for IFunctionGroupPortMapping, marked draft both at type level
 * and on each of its three properties. The first read of TypeDescriptor creates the object and
 * fills in its names and description. It then lists twelve realized interface descriptors, itself
 * first, and appends three optional, single-valued reference properties. Each realized entry and
 * each property target is read from another helper's TypeDescriptor getter at that moment, so this
 * first read also reads those getters.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IFunctionGroupPortMappingHelper 
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// A null field is the only sign that setup has not run yet. Nothing here resets
				// it, so after a completed first read this branch is skipped and the stored object
				// is returned.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IFunctionGroupPortMapping));
					_typeDescriptor.XsdName = "IFunctionGroupPortMapping";
					_typeDescriptor.QualifiedName = "FunctionGroupPortMapping";
					_typeDescriptor.Description = "This class is used to associate a PortPrototype typed by a StateClientInterface with the actual function group to which the state changes communicated over the PortPrototype shall apply.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "draft";
					
					// The field was assigned before this call, so the getter returns the object
					// under construction instead of recursing, and the type lists itself among its
					// realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); // Realized by itself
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

					{
						// Each braced block scopes its own td, so the same name can be reused. The
						// blocks run in the order shown, which is alphabetical by Name:
						// FunctionGroupRef, ProcessRef, RPortPrototypeInExecutableIref.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor td = _typeDescriptor.PropertyDescriptors.AddNew();
						td.Name = "FunctionGroupRef";
						td.XsdName = "FUNCTION-GROUP-REF";
						td.QualifiedName = "FunctionGroupPortMapping.functionGroup";
						td.Description = "This reference identifies the applicable function group for which the state change shall be executed. [LifeCycleStatus = DRAFT!!!]";
						td.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
						// A lower bound of 0 and an upper bound of 1 make FUNCTION-GROUP-REF
						// optional and allow it at most once. The two later properties use the
						// same bounds.
						td.LowerMultiplicity = 0;
						td.UpperMultiplicity = 1;
						td.LifeCycleStatus = "draft";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor td = _typeDescriptor.PropertyDescriptors.AddNew();
						td.Name = "ProcessRef";
						td.XsdName = "PROCESS-REF";
						td.QualifiedName = "FunctionGroupPortMapping.process";
						td.Description = "This reference identifies the Process of the state client [LifeCycleStatus = DRAFT!!!]";
						td.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
						td.LowerMultiplicity = 0;
						td.UpperMultiplicity = 1;
						// The property status repeats the type's draft status here, but it is set
						// separately for each property and need not match; the security-event
						// mapping shows a mismatch.
						td.LifeCycleStatus = "draft";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor td = _typeDescriptor.PropertyDescriptors.AddNew();
						td.Name = "RPortPrototypeInExecutableIref";
						td.XsdName = "R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
						td.QualifiedName = "FunctionGroupPortMapping.rPortPrototypeInExecutable";
						td.Description = "This reference identifies the applicable PortPrototype for the function group state change. [LifeCycleStatus = DRAFT!!!]";
						td.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
						td.LowerMultiplicity = 0;
						td.UpperMultiplicity = 1;
						td.LifeCycleStatus = "draft";
					}
				}

				return _typeDescriptor;
			}
		}
	}
}
