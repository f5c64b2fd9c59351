/*
 * Lazily builds the cached metadata for the element that maps a clear condition group onto UDS
 * trouble codes. The getter records names, description and the realized-interface chain, then adds
 * two reference properties: one to a DiagnosticClearConditionGroup and one to a
 * DiagnosticTroubleCodeUds. Both property types come from object-reference helpers. The first read
 * of this getter therefore also builds those descriptors if they are not already cached, and
 * through the UDS reference helper it builds the UDS trouble code descriptor.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///This meta-class provides the ability to map a DiagnosticClearConditionGroup to a collection of DiagnosticTroubleCodeUds.
	///</summary>
	public class IDiagnosticTroubleCodeUdsToClearConditionGroupMappingHelper
	{
		/// <summary>
		/// Cached descriptor, null only before the first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				// Only the first read passes this check. The block assigns the field before
				// requesting any other descriptor, so nested reads return early.
				if( _typeDescriptor == null )
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticTroubleCodeUdsToClearConditionGroupMapping));
					_typeDescriptor.XsdName = "IDiagnosticTroubleCodeUdsToClearConditionGroupMapping";
					// This is the alternative string for interface Descriptor
					_typeDescriptor.QualifiedName = "DiagnosticTroubleCodeUdsToClearConditionGroupMapping";
					_typeDescriptor.Description = @"This meta-class provides the ability to map a DiagnosticClearConditionGroup to a collection of DiagnosticTroubleCodeUds.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The self-entry comes first and returns the object being built.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeUdsToClearConditionGroupMappingHelper.TypeDescriptor);
					// This element realizes the diagnostic mapping descriptor where the UDS
					// trouble code realizes IDiagnosticTroubleCodeHelper's. Past that point, both
					// chains share the same ten ancestors.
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
					IPropertyDescriptor x1 = _typeDescriptor.PropertyDescriptors.AddNew();
					x1.Name = "ClearConditionGroupRef";
					x1.XsdName = "CLEAR-CONDITION-GROUP-REF";
					// This name was known as "clearConditionGroup" in before, but this alternative string is shown now to avoid conflicts.
					x1.QualifiedName = "DiagnosticTroubleCodeUdsToClearConditionGroupMapping.clearConditionGroup";
					x1.Description = @"Thi reference identifies the applicable DiagnosticClearConditionGroup.";
					x1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticClearConditionGroupObjectRefHelper.TypeDescriptor);
					// Both references here are 0..1 and set neither LatestBindingTime nor a
					// Splitkey.
					x1.LowerMultiplicity = 0;
					x1.UpperMultiplicity = 1;
					x1.LifeCycleStatus = "valid";
					IPropertyDescriptor x2 = _typeDescriptor.PropertyDescriptors.AddNew();
					x2.Name = "TroubleCodeUdsRef";
					x2.XsdName = "TROUBLE-CODE-UDS-REF";
					// This name was known as "troubleCodeUds" in before, but this alternative string is shown now to avoid conflicts.
					x2.QualifiedName = "DiagnosticTroubleCodeUdsToClearConditionGroupMapping.troubleCodeUds";
					x2.Description = @"This reference identifies the DiagnosticTroubleCodeUds that are relevant for the mapping.";
					x2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeUdsObjectRefHelper.TypeDescriptor);
					x2.LowerMultiplicity = 0;
					// With an upper bound of 1, each mapping element references at most one UDS
					// trouble code. Relating one group to several trouble codes therefore takes
					// one mapping element per code.
					x2.UpperMultiplicity = 1;
					x2.LifeCycleStatus = "valid";
				}
				// Returns the cached descriptor; every caller shares this one instance.
				return _typeDescriptor;
			}
		}
	} 
}
