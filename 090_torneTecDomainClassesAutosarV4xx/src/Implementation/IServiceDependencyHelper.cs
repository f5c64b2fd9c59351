/*
 * Builds the metadata descriptor for IServiceDependency once and returns the cached object on
 * later reads. It realizes its own descriptor and the shared AUTOSAR object descriptor, and
 * defines three properties. AssignedDataTypes is an unbounded list that also carries split and
 * binding-time settings. DiagnosticRelevance is an optional scalar. SymbolicNameProps is an
 * optional single reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides helper methods for interface IServiceDependency.
	/// </summary>
	public  class IServiceDependencyHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the type descriptor for interface IServiceDependency.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if(_typeDescriptor == null)
				{
					// The field is set before any helper reads, so a cycle of reads through other
					// helpers ends at this partly built instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IServiceDependency));
					_typeDescriptor.XsdName = @"IServiceDependency";
					_typeDescriptor.QualifiedName = @"ServiceDependency";
					_typeDescriptor.Description = @"Collects all dependencies of a software module or component on an AUTOSAR Service related to a specific item (e.g. an NVRAM Block, a diagnostic event etc.). It defines the quality of service (ServiceNeeds) of this item as well as (optionally) references to additional elements. This information is required for tools in order to generate the related basic software configuration and ServiceSwComponentTypes.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// This self-reference returns the object already held in the field, so it does
					// not recurse.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceDependencyHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescriptor.Name = @"AssignedDataTypes";
						propDescriptor.XsdName = @"ASSIGNED-DATA-TYPES";
						propDescriptor.QualifiedName = @"ServiceDependency.assignedDataType";
						propDescriptor.Description = @"This is the role of the assignment data type in the given context. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
						propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRoleBasedDataTypeAssignmentHelper.TypeDescriptor);
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(0);
						// With a lower bound of 0 and an upper bound of int.MaxValue, the list may
						// be empty or hold any number of entries.
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(int.MaxValue);
						// IsSplitable, Splitkey and LatestBindingTime are set only on this
						// property in this file.
						propDescriptor.IsSplitable = true;
						// The split key is a single string naming two paths separated by a comma,
						// and it is stored verbatim.
						propDescriptor.Splitkey = @"assignedDataType, assignedDataType.variationPoint.shortLabel";
						// The binding time is stored as plain text, and nothing here checks it.
						propDescriptor.LatestBindingTime = @"preCompileTime";
						propDescriptor.LifeCycleStatus = @"valid";
					}
					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescriptor.Name = @"DiagnosticRelevance";
						propDescriptor.XsdName = @"DIAGNOSTIC-RELEVANCE";
						propDescriptor.QualifiedName = @"ServiceDependency.diagnosticRelevance";
						propDescriptor.Description = @"If this attribute indicates a relevance for diagnostics then the integrator has a much easier time identifying the candidates for the configuration of the diagnostic stack. Example: identification of mode conditions (e.g. communication between application and BswM) relevant for the Dcm.";
						// DiagnosticRelevance has no type descriptor attached, and its bounds of
						// 0..1 make it optional.
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(0);
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.LifeCycleStatus = @"valid";
					}
					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescriptor.Name = @"SymbolicNameProps";
						propDescriptor.XsdName = @"SYMBOLIC-NAME-PROPS";
						propDescriptor.QualifiedName = @"ServiceDependency.symbolicNameProps";
						propDescriptor.Description = @"This attribute can be taken to contribute to the creation of symbolic name values.";
						// SymbolicNameProps is typed by the symbolic-name properties descriptor,
						// which is built on this read if needed.
						propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISymbolicNamePropsHelper.TypeDescriptor);
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(0);
						// A lower bound of 0 and an upper bound of 1 allow at most one value,
						// which may be absent.
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.LifeCycleStatus = @"valid";
					}
				}
				// Each call after the first returns this same cached descriptor without rebuilding
				// it.
				return _typeDescriptor;
			}
		}
	}
}
