/*
 * Lazily builds and caches the type descriptor for IDiagnosticEnvBswModeElement, with its names,
 * description and life-cycle status. It records the list of realized interfaces, including
 * IDiagnosticEnvModeElement and the referrable and base object interfaces. It also records one
 * optional mode instance-reference property. On the first read, the static getter fills the
 * private field and may trigger the helpers it names to build their own descriptors. Later reads
 * return the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using System.ComponentModel.Design;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Facade for interface IDiagnosticEnvBswModeElement
	/// </summary>
	public class IDiagnosticEnvBswModeElementHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the Add calls, because the first of them reads this
					// getter again. That read must find the field filled and return the same
					// object.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvBswModeElement));
					_typeDescriptor.XsdName = @"IDiagnosticEnvBswModeElement";
					_typeDescriptor.QualifiedName = @"DiagnosticEnvBswModeElement";
					_typeDescriptor.Description = @"This meta-class represents the ability to refer to a specific ModeDeclaration in the scope of a BswModuleDescription.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// SuperTypes
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvBswModeElementHelper.TypeDescriptor);
					// Each supertype descriptor comes from its helper's own cached getter.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvModeElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Properties
					IPropertyDescriptor propertyDescriptor;

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = @"ModeIref";
					propertyDescriptor.XsdName = @"MODE-IREF";
					propertyDescriptor.QualifiedName = @"DiagnosticEnvBswModeElement.mode";
					propertyDescriptor.Description = @"This reference identifies both the ModeDeclarationGroupPrototype and the ModeDeclaration for the specific mode comparison.";
					// The value type is an instance-reference descriptor into a BSW module
					// description, not a plain object reference.
					propertyDescriptor.TypeDescriptors.Add(IModeInBswModuleDescriptionInstanceRefHelper.TypeDescriptor);
					// Optional and single: an element may carry no mode reference or exactly one.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
