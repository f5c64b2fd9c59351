using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ISomeipSdClientServiceInstanceConfigObjectRefHelper
	/// <summary>
	/// Descriptor for a reference whose only target kind is the client service instance config.
	/// </summary>
	public class ISomeipSdClientServiceInstanceConfigObjectRefHelper
	{
		/// <summary>
		/// Built once on first access and then reused.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			// Field is set before the build so that the self-registration below resolves to this
			// instance.
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(ISomeipSdClientServiceInstanceConfigObjectRef));
					_typeDescriptor.XsdName = "ISomeipSdClientServiceInstanceConfigObjectRef";  // Abstract type ISomeipSdClientServiceInstanceConfigObjectRef can be used in meta-model autosar url http://autosar.org/schema/r4.0
					// QualifiedName ends in "Ref", not "ObjectRef", so it does not match XsdName.
					_typeDescriptor.QualifiedName = "SomeipSdClientServiceInstanceConfigRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     SomeipSdClientServiceInstanceConfig";
					_typeDescriptor.IsInterface = true;  // Class is an interface
					_typeDescriptor.LifeCycleStatus = "valid";  // Class is currently in status "valid" 
					// ISomeipSdClientServiceInstanceConfigObjectRef realizes/inherits from ISomeipSdClientServiceInstanceConfigObjectRef interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfigObjectRef realizes/inherits from IAutosarObjectRef interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfigObjectRef realizes/inherits from IRef interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfigObjectRef realizes/inherits from IAutosarObject interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Dest
					IPropertyDescriptor newProperty0 = _typeDescriptor.PropertyDescriptors.AddNew();
					newProperty0.Name = "Dest";  // Property Dest has name Dest in .NET interfaces
					newProperty0.XsdName = "DEST";  // Property Dest Element DEST in Schema 
					newProperty0.Description = "Attribute DEST.";  // Description of property Dest
					// Allowed types are SomeipSdClientServiceInstanceConfig which are in relation to property Dest
					newProperty0.TypeDescriptors.Add(ISomeipSdClientServiceInstanceConfigHelper.TypeDescriptor);
					// Property Dest has lower multiplicity 1 and upper multiplicity 1
					newProperty0.LowerMultiplicity = 1;
					// DEST is required, so a reference with no target does not fit this
					// descriptor.
					newProperty0.UpperMultiplicity = 1;
					newProperty0.LifeCycleStatus = "valid";  // Property is currently in status "valid" 
				}
				// The first read may also build the service instance config descriptor through the
				// Dest allowed type.
				return _typeDescriptor;
			}
		}
	} // ISomeipSdClientServiceInstanceConfigObjectRefHelper
	#endregion

}
