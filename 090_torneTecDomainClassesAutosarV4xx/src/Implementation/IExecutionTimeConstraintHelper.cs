/*
 * Lazily builds and caches the metadata descriptor for the IExecutionTimeConstraint interface. It
 * records the interface's names, description and status, and collects the descriptors of the
 * interfaces it realizes from the other helpers. It then adds five optional single-valued property
 * descriptors: the component instance reference, the executable reference, the execution time
 * type, and the maximum and minimum times. The first read does all the work; later reads return
 * the stored object.
 */
#region Usings

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IExecutionTimeConstraintHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor, then the single shared descriptor for this
		/// interface.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only a null field triggers the build; a set field, even a partly filled one, is
				// returned directly.
				if (_typeDescriptor == null)
				{
				   // Assigning before filling lets the self-reference below read the getter and
				   // receive this object rather than start a second build.
				   _typeDescriptor = new TypeDescriptor(typeof(IExecutionTimeConstraint));
				   _typeDescriptor.XsdName = "IExecutionTimeConstraint";
				   _typeDescriptor.QualifiedName = "ExecutionTimeConstraint";
				   _typeDescriptor.Description = "Constrains the execution time of the referenced [ARMetaClassRole{executable}{ExecutionTimeConstraint}] in [ARMetaClassRole{component}{ExecutionTimeConstraint}] between a [ARMetaClassRole{minimum}{ExecutionTimeConstraint}] and [ARMetaClassRole{maximum}{ExecutionTimeConstraint}] interval. The time to execute the [ARMetaClassRole{executable}{ExecutionTimeConstraint}] including interruptions by other entities and including external calls is commonly called \"response time\". The TimingExtensions provide the concept of event chains and latency constraints for that purpose. An event chain from the start of the entity to the termination of the entity with according latency constraint represents a response time constraint for that executable entity.";
				   _typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the half-built descriptor itself through the already-set field, so
					// this descriptor lists itself first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The ancestor chain is the same as in IExecutionOrderConstraintHelper, from
					// ITimingConstraint down to IHasVariationPoint. Each entry is built on demand
					// by its helper.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// The element type is the instance-reference helper's descriptor, so this
					// property holds a component-in-composition instance reference. The Name and
					// XsdName end in "Iref" to match.
					IPropertyDescriptor PropertyDescriptor_Component = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_Component.Name = "ComponentIref";
					PropertyDescriptor_Component.XsdName = "COMPONENT-IREF";
					PropertyDescriptor_Component.QualifiedName = "ExecutionTimeConstraint.component";
					PropertyDescriptor_Component.Description = "The component that containts the referenced ExecutableEntity for the ExecutionTimeConstraint. If the entity is in a basic software module no component shall be provided.";
					PropertyDescriptor_Component.TypeDescriptors.Add(IComponentInCompositionInstanceRefHelper.TypeDescriptor);
					PropertyDescriptor_Component.LowerMultiplicity = 0;
					PropertyDescriptor_Component.UpperMultiplicity = 1;
					PropertyDescriptor_Component.LifeCycleStatus = "valid";
					IPropertyDescriptor PropertyDescriptor_ExecutableRef = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_ExecutableRef.Name = "ExecutableRef";
					PropertyDescriptor_ExecutableRef.XsdName = "EXECUTABLE-REF";
					PropertyDescriptor_ExecutableRef.QualifiedName = "ExecutionTimeConstraint.executable";
					PropertyDescriptor_ExecutableRef.Description = "The referenced ExecutableEntity for the ExecutionTimeConstraint.";
					PropertyDescriptor_ExecutableRef.TypeDescriptors.Add(IExecutableEntityObjectRefHelper.TypeDescriptor);
					PropertyDescriptor_ExecutableRef.LowerMultiplicity = 0;
					PropertyDescriptor_ExecutableRef.UpperMultiplicity = 1;
					PropertyDescriptor_ExecutableRef.LifeCycleStatus = "valid";
					// No element type descriptor is attached, unlike the other four properties of
					// this interface.
					IPropertyDescriptor PropertyDescriptor_ExecutionTimeType = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_ExecutionTimeType.Name = "ExecutionTimeType";
					PropertyDescriptor_ExecutionTimeType.XsdName = "EXECUTION-TIME-TYPE";
					PropertyDescriptor_ExecutionTimeType.QualifiedName = "ExecutionTimeConstraint.executionTimeType";
					PropertyDescriptor_ExecutionTimeType.Description = "Specifies the type of the execution time constrained by ExecutionTimeConstraint,";
					PropertyDescriptor_ExecutionTimeType.LowerMultiplicity = 0;
					PropertyDescriptor_ExecutionTimeType.UpperMultiplicity = 1;
					PropertyDescriptor_ExecutionTimeType.LifeCycleStatus = "valid";
					// Maximum and Minimum both take the IMultidimensionalTimeHelper descriptor and
					// the same 0..1 bounds. This descriptor stores no relation between the two
					// values.
					IPropertyDescriptor PropertyDescriptor_Maximum = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_Maximum.Name = "Maximum";
					PropertyDescriptor_Maximum.XsdName = "MAXIMUM";
					PropertyDescriptor_Maximum.QualifiedName = "ExecutionTimeConstraint.maximum";
					PropertyDescriptor_Maximum.Description = "The maximum execution time.";
					PropertyDescriptor_Maximum.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
					PropertyDescriptor_Maximum.LowerMultiplicity = 0;
					PropertyDescriptor_Maximum.UpperMultiplicity = 1;
					PropertyDescriptor_Maximum.LifeCycleStatus = "valid";
					IPropertyDescriptor PropertyDescriptor_Minimum = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_Minimum.Name = "Minimum";
					PropertyDescriptor_Minimum.XsdName = "MINIMUM";
					PropertyDescriptor_Minimum.QualifiedName = "ExecutionTimeConstraint.minimum";
					PropertyDescriptor_Minimum.Description = "The minimum execution time.";
					PropertyDescriptor_Minimum.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
					PropertyDescriptor_Minimum.LowerMultiplicity = 0;
					PropertyDescriptor_Minimum.UpperMultiplicity = 1;
					PropertyDescriptor_Minimum.LifeCycleStatus = "valid";
				}
				// Hands back the cached descriptor.
				return _typeDescriptor;
			}
		}
	}
}
