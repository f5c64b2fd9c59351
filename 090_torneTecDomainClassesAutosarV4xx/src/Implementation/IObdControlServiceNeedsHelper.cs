/*
 * Lazily builds the metadata record for the ObdControlServiceNeeds interface. Both the type and
 * its only property carry life-cycle status "removed". It registers eight realized interfaces,
 * from itself through diagnostic capability element, service needs, identifiable, multilanguage
 * referrable, referrable and AUTOSAR referrable object, down to AUTOSAR object. It then adds the
 * single property TestId. The record is built on the first read and cached, and every later read
 * returns that instance.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides static helper functionality for IObdControlServiceNeeds...
	/// </summary>
	public class IObdControlServiceNeedsHelper
	{
		/// <summary>
		/// Cache for the built descriptor. It is null until the first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// This property provides the TypeDescriptor instance for the type IObdControlServiceNeeds.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Setting the field before the realized interfaces are added lets the first of
					// them, TypeDescriptor itself, resolve to this instance instead of starting
					// another build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IObdControlServiceNeeds));
					_typeDescriptor.XsdName = "IObdControlServiceNeeds";
					_typeDescriptor.QualifiedName = "ObdControlServiceNeeds";
					_typeDescriptor.Description = "Specifies the abstract needs of a component or module on the configuration of OBD Service 08 (request control of on-board system) in relation to a particular test-Identifier (TID) supported by this component or module.";
					_typeDescriptor.IsInterface = true;
					// The status is "removed" rather than "valid". The getter does not act on this
					// value; the record is built and returned the same way as for valid types.
					_typeDescriptor.LifeCycleStatus = "removed";
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IDiagnosticCapabilityElementHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IServiceNeedsHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IIdentifiableHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IMultilanguageReferrableHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IReferrableHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IAutosarReferrableObjectHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IAutosarObjectHelper.TypeDescriptor));
					// This type has a single property.
					IPropertyDescriptor propertyDescriptor;
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();

					propertyDescriptor.Name = "TestId";
					propertyDescriptor.XsdName = "TEST-ID";
					propertyDescriptor.QualifiedName = "ObdControlServiceNeeds.testId";
					// Only names, description, multiplicity and status are set for TestId. Its
					// TypeDescriptors collection gets no entries here, whereas the properties in
					// the other helpers each register at least one allowed type.
					propertyDescriptor.Description = "Test Identifier (TID) according to ISO 15031-5. [LifeCycleStatus = REMOVED!!!]";
					// 0..1: TestId is optional and single-valued.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					// The property's status matches the owning type's "removed" status.
					propertyDescriptor.LifeCycleStatus = "removed";
				}
				return _typeDescriptor;
			}
		}
	}
}
