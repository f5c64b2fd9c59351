/*
 * Builds the metadata descriptor for IDiagnosticRoutineNeeds on the first read and caches it in a
 * static field. The descriptor holds its names, description, realized interface descriptors and
 * two properties, DiagRoutineType and RidNumber. Reading it also triggers the lazy build of each
 * helper named in the realized-interface list.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticRoutineNeedsHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read. After that it holds the shared instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the members are filled in. A re-entrant read during
					// construction, such as the self-reference added below, therefore returns this
					// object instead of building another one.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRoutineNeeds));
					_typeDescriptor.XsdName = "IDiagnosticRoutineNeeds";
					_typeDescriptor.QualifiedName = "DiagnosticRoutineNeeds";
					_typeDescriptor.Description = "Specifies the general needs on the configuration of the Diagnostic Communication Manager (Dcm) which are not related to a particular item (e.g. a PID). The main use case is the mapping of service ports to the Dcm which are not related to a particular item.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The IDiagnosticRoutineNeeds is derived from the following interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The entries are appended in the order written. Each one is built by its own
					// helper on first access.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					IPropertyDescriptor property;
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "DiagRoutineType";
					property.XsdName = "DIAG-ROUTINE-TYPE";
					property.QualifiedName = "DiagnosticRoutineNeeds.diagRoutineType";
					property.Description = "This denotes the type of diagnostic routine which is implemented by the referenced server port.";
					// DiagRoutineType is given no value type descriptor, only its names,
					// description, bounds and status.
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "RidNumber";
					property.XsdName = "RID-NUMBER";
					property.QualifiedName = "DiagnosticRoutineNeeds.ridNumber";
					property.Description = "This represents a routine identifier for the diagnostic routine. This allows to predefine the RID number if the a function developer has received a particular requirement from the OEM or from a standardization body. [LifeCycleStatus = REMOVED!!!]";
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					// RidNumber is marked removed rather than left out, so it still appears among
					// the property descriptors with status "removed", and its description text
					// repeats that status.
					property.LifeCycleStatus = "removed";
				}

				// Every read after the first returns this same cached instance.
				return _typeDescriptor;
			}
		}
	}
}
