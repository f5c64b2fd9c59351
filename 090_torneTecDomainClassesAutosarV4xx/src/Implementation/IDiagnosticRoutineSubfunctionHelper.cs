/*
 * Builds and caches, on the first read, the metadata descriptor for IDiagnosticRoutineSubfunction.
 * The descriptor holds its names, description, realized interface descriptors and one property,
 * AccessPermissionRef. Later reads return the stored instance unchanged.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticRoutineSubfunctionHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor. After that it holds the one descriptor that
		/// all callers share.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned first, so the self-reference added to the realized
					// interfaces, like any other re-entrant read, returns this instance rather
					// than triggering a new build.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRoutineSubfunction));
					_typeDescriptor.XsdName = "IDiagnosticRoutineSubfunction";
					_typeDescriptor.QualifiedName = "DiagnosticRoutineSubfunction";
					_typeDescriptor.Description = "This meta-class acts as an abstract base class to routine subfunctions.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The IDiagnosticRoutineSubfunction is derived from the following interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each Add triggers the named helper's own lazy build on its first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					IPropertyDescriptor property;
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name keeps the Ref suffix, while QualifiedName ends in accessPermission. A
					// lookup must use whichever form matches the field it searches.
					property.Name = "AccessPermissionRef";
					property.XsdName = "ACCESS-PERMISSION-REF";
					property.QualifiedName = "DiagnosticRoutineSubfunction.accessPermission";
					property.Description = "This reference represents the access permission of the owning routine subfunction.";
					// The value type is the object-reference descriptor for access permissions,
					// not an access-permission element descriptor.
					property.TypeDescriptors.Add(IDiagnosticAccessPermissionObjectRefHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}

				// Returns the cached descriptor.
				return _typeDescriptor;
			}
		}
	}
}
