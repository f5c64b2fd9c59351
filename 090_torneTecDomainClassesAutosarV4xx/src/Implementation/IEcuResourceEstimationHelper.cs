/*
 * Lazily builds and caches the descriptor for IEcuResourceEstimation, the resource estimates for
 * RTE and BSW on one ECU instance. After itself, it realizes the AUTOSAR object and
 * variation-point descriptors. It then declares five properties: an optional documentation
 * introduction, optional BSW and RTE estimates sharing one resource-consumption type, an optional
 * EcuInstance reference, and an unbounded list of references to software-component-to-ECU
 * mappings. Each property's type comes from another helper's TypeDescriptor, so the first read
 * here also runs those helpers' lazy builds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	
	/// <summary>
	/// Class that defines IEcuResourceEstimation and its properties.<br></br><br></br>
	/// Resource estimations for RTE and BSW of a single ECU instance.<br></br>
	/// </summary>
	public class IEcuResourceEstimationHelper
	{
		/// <summary>
		/// Holds the built descriptor; null means no read has happened yet.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Type descriptor for IEcuResourceEstimation.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// Set before the self-read below, which would otherwise find null and re-enter
					// the build without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcuResourceEstimation));
					_typeDescriptor.XsdName = "IEcuResourceEstimation";
					_typeDescriptor.QualifiedName = "EcuResourceEstimation";
					_typeDescriptor.Description = "Resource estimations for RTE and BSW of a single ECU instance.";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns this partially built instance, placing the type itself first in its
					// realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// Properties are created through AddNew and filled in place through the
					// returned reference.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor introductionDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					introductionDescriptor.Name = "Introduction";
					introductionDescriptor.XsdName = "INTRODUCTION";
					introductionDescriptor.QualifiedName = "EcuResourceEstimation.introduction";
					introductionDescriptor.Description = "This represents introductory documentation about the ecu resource estimation";
					// The introduction's type comes from the documentation block helper. Its
					// bounds, set below, are 0..1, so an estimation may have no introduction.
					introductionDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentationBlockHelper.TypeDescriptor);
					introductionDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					introductionDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					introductionDescriptor.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor bswResourceEstimationDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					bswResourceEstimationDescriptor.Name = "BswResourceEstimation";
					bswResourceEstimationDescriptor.XsdName = "BSW-RESOURCE-ESTIMATION";
					bswResourceEstimationDescriptor.QualifiedName = "EcuResourceEstimation.bswResourceEstimation";
					bswResourceEstimationDescriptor.Description = "Estimation for the resource consumption of the basic software.";
					// BSW and RTE estimates share the resource-consumption descriptor. Both are
					// 0..1, so an estimation may hold either, both or neither.
					bswResourceEstimationDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IResourceConsumptionHelper.TypeDescriptor);
					bswResourceEstimationDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					bswResourceEstimationDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					bswResourceEstimationDescriptor.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor ecuInstanceRefDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					ecuInstanceRefDescriptor.Name = "EcuInstanceRef";
					ecuInstanceRefDescriptor.XsdName = "ECU-INSTANCE-REF";
					ecuInstanceRefDescriptor.QualifiedName = "EcuResourceEstimation.ecuInstance";
					ecuInstanceRefDescriptor.Description = "Reference to the ECU this estimation is done for.";
					// Typed by the EcuInstance object-reference descriptor, as in the ECU mapping
					// helper. With 0..1 bounds the target ECU may be left unstated.
					ecuInstanceRefDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuInstanceObjectRefHelper.TypeDescriptor);
					ecuInstanceRefDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					ecuInstanceRefDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					ecuInstanceRefDescriptor.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor rteResourceEstimationDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					rteResourceEstimationDescriptor.Name = "RteResourceEstimation";
					rteResourceEstimationDescriptor.XsdName = "RTE-RESOURCE-ESTIMATION";
					rteResourceEstimationDescriptor.QualifiedName = "EcuResourceEstimation.rteResourceEstimation";
					rteResourceEstimationDescriptor.Description = "Estimation for the resource consumption of the run time environment.";
					// Same element type as the BSW estimate, so both estimates carry the same set
					// of fields.
					rteResourceEstimationDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IResourceConsumptionHelper.TypeDescriptor);
					rteResourceEstimationDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					rteResourceEstimationDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					rteResourceEstimationDescriptor.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor swCompToEcuMappingRefsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					swCompToEcuMappingRefsDescriptor.Name = "SwCompToEcuMappingRefs";
					swCompToEcuMappingRefsDescriptor.XsdName = "SW-COMP-TO-ECU-MAPPING-REFS";
					swCompToEcuMappingRefsDescriptor.QualifiedName = "EcuResourceEstimation.swCompToEcuMapping";
					swCompToEcuMappingRefsDescriptor.Description = "References to SwcToEcuMappings that have been taken into account for the resource estimations. This way it is possible to define dfferent EcuResourceEstimations with diifferent mappings, e.g. before and after mapping an additional SW component.";
					// Each entry is a reference through the SwcToEcuMapping object-reference
					// helper, not an embedded mapping. For example, two estimations for the same
					// ECU can differ only in this list, one with three mapping references and one
					// with four after another component is mapped.
					swCompToEcuMappingRefsDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcToEcuMappingObjectRefHelper.TypeDescriptor);
					swCompToEcuMappingRefsDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					// With int.MaxValue as the upper bound, the list has no practical limit. The
					// lower bound 0 permits an estimation that references no mappings.
					swCompToEcuMappingRefsDescriptor.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
					swCompToEcuMappingRefsDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
