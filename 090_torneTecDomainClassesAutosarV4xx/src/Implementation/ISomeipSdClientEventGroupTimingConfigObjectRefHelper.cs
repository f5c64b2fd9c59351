using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ISomeipSdClientEventGroupTimingConfigObjectRefHelper
	/// <summary>
	/// Descriptor for a reference element whose only target kind is the event-group timing config.
	/// </summary>
	public class ISomeipSdClientEventGroupTimingConfigObjectRefHelper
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
					// Keyed on the reference interface type, separate from the descriptor of the
					// element it points to.
					_typeDescriptor = new TypeDescriptor(typeof(ISomeipSdClientEventGroupTimingConfigObjectRef));
					_typeDescriptor.XsdName = "ISomeipSdClientEventGroupTimingConfigObjectRef";  // Abstract type ISomeipSdClientEventGroupTimingConfigObjectRef can be used in meta-model autosar url http://autosar.org/schema/r4.0
					// QualifiedName ends in "Ref" while XsdName ends in "ObjectRef". The two are
					// not derived from each other.
					_typeDescriptor.QualifiedName = "SomeipSdClientEventGroupTimingConfigRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     SomeipSdClientEventGroupTimingConfig";
					_typeDescriptor.IsInterface = true;  // Class is an interface
					_typeDescriptor.LifeCycleStatus = "valid";  // Class is currently in status "valid" 
					// ISomeipSdClientEventGroupTimingConfigObjectRef realizes/inherits from ISomeipSdClientEventGroupTimingConfigObjectRef interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfigObjectRef realizes/inherits from IAutosarObjectRef interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfigObjectRef realizes/inherits from IRef interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfigObjectRef realizes/inherits from IAutosarObject interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Dest
					IPropertyDescriptor newProperty0 = _typeDescriptor.PropertyDescriptors.AddNew();
					newProperty0.Name = "Dest";  // Property Dest has name Dest in .NET interfaces
					newProperty0.XsdName = "DEST";  // Property Dest Element DEST in Schema 
					newProperty0.Description = "Attribute DEST.";  // Description of property Dest
					// Allowed types are SomeipSdClientEventGroupTimingConfig which are in relation to property Dest
					newProperty0.TypeDescriptors.Add(ISomeipSdClientEventGroupTimingConfigHelper.TypeDescriptor);
					// Property Dest has lower multiplicity 1 and upper multiplicity 1
					newProperty0.LowerMultiplicity = 1;
					// 1..1 means a reference without a DEST target does not satisfy this
					// descriptor.
					newProperty0.UpperMultiplicity = 1;
					newProperty0.LifeCycleStatus = "valid";  // Property is currently in status "valid" 
				}
				// Reading this may also trigger the first build of the target config descriptor
				// through the Dest allowed type.
				return _typeDescriptor;
			}
		}
	} // ISomeipSdClientEventGroupTimingConfigObjectRefHelper
	#endregion

}
