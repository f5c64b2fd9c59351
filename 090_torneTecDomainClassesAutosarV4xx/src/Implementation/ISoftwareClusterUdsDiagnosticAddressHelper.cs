/*
 * Lazily builds and caches the descriptor for ISoftwareClusterUdsDiagnosticAddress. It has the
 * same three realized interfaces as the SOVD address type and one optional property, but its
 * status is "valid" instead of "candidate".
 */
using System.CodeDom.Compiler;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to define a diagnostic address
	/// specifically for the UDS case
	/// </summary>
	public class ISoftwareClusterUdsDiagnosticAddressHelper
	{
		static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Gets type descriptor which represents type ISoftwareClusterUdsDiagnosticAddress.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the self-reference two lines down, so that call gets
					// this instance and the build does not recurse.
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterUdsDiagnosticAddress));

					_typeDescriptor.XsdName = "ISoftwareClusterUdsDiagnosticAddress";
					_typeDescriptor.QualifiedName = "SoftwareClusterUdsDiagnosticAddress";
					_typeDescriptor.Description = @"This meta-class represents the ability to define a diagnostic address specifically for the UDS case";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterUdsDiagnosticAddressHelper.TypeDescriptor);
					// The SOVD address helper lists this same diagnostic-address parent, so the
					// two descriptors share it as a common entry.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDiagnosticAddressHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "DiagnosticAddress";
					propertyDescriptor1.XsdName = "DIAGNOSTIC-ADDRESS";
					propertyDescriptor1.QualifiedName = "SoftwareClusterUdsDiagnosticAddress.diagnosticAddress";
					propertyDescriptor1.Description = @"This attribute represents the collection of diagnostic addresses the SoftwareCluster occupies.";
					// Bounds of 0 to 1 allow at most one DiagnosticAddress value. No
					// TypeDescriptors entry is added for the property.
					propertyDescriptor1.LowerMultiplicity = 0;
					propertyDescriptor1.UpperMultiplicity = 1;
					propertyDescriptor1.LifeCycleStatus = @"valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
