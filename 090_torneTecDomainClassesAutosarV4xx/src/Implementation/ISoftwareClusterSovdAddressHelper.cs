/*
 * Lazily builds and caches the descriptor for ISoftwareClusterSovdAddress. The type realizes
 * itself, ISoftwareClusterDiagnosticAddress and IAutosarObject, and has one optional
 * ComponentQualifier property. Both the type and its property carry LifeCycleStatus "candidate",
 * while the other helpers here use "valid".
 */
using System.CodeDom.Compiler;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to define a diagnostic address
	/// specifically for the SOVD case.
	/// </summary>
	public class ISoftwareClusterSovdAddressHelper
	{
		static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Gets type descriptor which represents type ISoftwareClusterSovdAddress.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before the self-reference on the first
					// RealizedInterfaceDescriptors line, so that call returns this instance
					// instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISoftwareClusterSovdAddress));

					_typeDescriptor.XsdName = "ISoftwareClusterSovdAddress";
					_typeDescriptor.QualifiedName = "SoftwareClusterSovdAddress";
					_typeDescriptor.Description = @"This meta-class represents the ability to define a diagnostic address specifically for the SOVD case.";
					_typeDescriptor.IsInterface = true;
					// The type and its one property both carry "candidate". Code that filters by
					// status will treat this type differently from its UDS sibling.
					_typeDescriptor.LifeCycleStatus = @"candidate";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterSovdAddressHelper.TypeDescriptor);
					// The UDS address helper lists this same diagnostic-address parent, so both
					// address kinds share it in their realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDiagnosticAddressHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "ComponentQualifier";
					propertyDescriptor1.XsdName = "COMPONENT-QUALIFIER";
					propertyDescriptor1.QualifiedName = "SoftwareClusterSovdAddress.componentQualifier";
					// The candidate note is part of the description text itself, separate from the
					// LifeCycleStatus field set below. If the status changes, the two must be
					// edited together.
					propertyDescriptor1.Description = "This attribute is used to specify the component qualifier for the usage in an SOVD query. [LifeCycleStatus = CANDIDATE!!!]";
					propertyDescriptor1.LowerMultiplicity = 0;
					propertyDescriptor1.UpperMultiplicity = 1;
					propertyDescriptor1.LifeCycleStatus = @"candidate";
				}

				return _typeDescriptor;
			}
		}
	}
}
