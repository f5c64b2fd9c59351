/*
 * Lazily builds the cached metadata for the element that pairs a UDS trouble code with an OBD
 * trouble code. Its shape matches the clear-condition-group mapping: the same ancestor chain
 * headed by the diagnostic mapping descriptor, and two optional reference properties, here to an
 * OBD and a UDS trouble code. Both property types are reference descriptors from other helpers.
 * The first read of this getter may therefore build them, and the UDS reference helper in turn
 * reads the UDS trouble code descriptor.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///This meta-class represents the ability to associate a UDS trouble code to an OBD trouble code.
	///</summary>
	public class IDiagnosticTroubleCodeUdsToTroubleCodeObdMappingHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if( _typeDescriptor == null )
				{
					// The field is assigned before any other descriptor is read, which lets the
					// self-entry and any cycle through the reference helpers end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping));
					_typeDescriptor.XsdName = "IDiagnosticTroubleCodeUdsToTroubleCodeObdMapping";
					// This is the alternative string for interface Descriptor
					_typeDescriptor.QualifiedName = "DiagnosticTroubleCodeUdsToTroubleCodeObdMapping";
					_typeDescriptor.Description = @"This meta-class represents the ability to associate a UDS trouble code to an OBD trouble code.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The self-entry leads the list, as in every helper here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeUdsToTroubleCodeObdMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// Properties are added OBD first, UDS second, alphabetical by Name as in the
					// other helpers.
					IPropertyDescriptor x1 = _typeDescriptor.PropertyDescriptors.AddNew();
					x1.Name = "TroubleCodeObdRef";
					x1.XsdName = "TROUBLE-CODE-OBD-REF";
					// This name was known as "troubleCodeObd" in before, but this alternative string is shown now to avoid conflicts.
					x1.QualifiedName = "DiagnosticTroubleCodeUdsToTroubleCodeObdMapping.troubleCodeObd";
					x1.Description = @"This represents the OBD DTC referenced in the mapping between UDS and OBD DTCs.";
					x1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeObdObjectRefHelper.TypeDescriptor);
					// Each side is 0..1, so one mapping element pairs at most one OBD code with at
					// most one UDS code, and either side may be absent.
					x1.LowerMultiplicity = 0;
					x1.UpperMultiplicity = 1;
					x1.LifeCycleStatus = "valid";
					IPropertyDescriptor x2 = _typeDescriptor.PropertyDescriptors.AddNew();
					x2.Name = "TroubleCodeUdsRef";
					x2.XsdName = "TROUBLE-CODE-UDS-REF";
					// This name was known as "troubleCodeUds" in before, but this alternative string is shown now to avoid conflicts.
					x2.QualifiedName = "DiagnosticTroubleCodeUdsToTroubleCodeObdMapping.troubleCodeUds";
					x2.Description = @"This represents the UDS DTC referenced in the mapping between UDS and OBD DTCs.";
					// This is the same cached reference descriptor used by TroubleCodeUdsRef in
					// the clear-condition-group mapping, since both read the one getter.
					x2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeUdsObjectRefHelper.TypeDescriptor);
					x2.LowerMultiplicity = 0;
					x2.UpperMultiplicity = 1;
					x2.LifeCycleStatus = "valid";
				}
				// Returns the cached descriptor, shared by every caller.
				return _typeDescriptor;
			}
		}
	} 
}
