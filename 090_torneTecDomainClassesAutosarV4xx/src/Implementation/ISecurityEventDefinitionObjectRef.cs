/*
 * Builds the metadata descriptor for the object-reference interface whose valid target is a
 * security event definition, on first read, and keeps it in a static field for all later callers.
 * The descriptor names the interface, lists the interface descriptors it realizes, and declares
 * one Dest property typed by the security event definition descriptor. Reading it therefore also
 * makes that helper build its own descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for the interface ISecurityEventDefinitionObjectRef
	/// </summary>
	/// <remarks>This class provides all meta-data information for ISecurityEventDefinitionObjectRef</remarks>
	public class ISecurityEventDefinitionObjectRefHelper
	{
		#region Type descriptor
		/// <summary>
		/// Stays null until TypeDescriptor is first read; after that, every read returns this same
		/// instance.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Returns the type descriptor of the interface ISecurityEventDefinitionObjectRef.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything else is filled in, so the
					// self-reference below and any re-entrant read get this partly built instance
					// instead of starting a new one.
					_typeDescriptor = new TypeDescriptor(typeof(ISecurityEventDefinitionObjectRef));
					_typeDescriptor.XsdName = "ISecurityEventDefinitionObjectRef"; 
					_typeDescriptor.QualifiedName = "SecurityEventDefinitionRef"; 
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SecurityEventDefinition"; 
					_typeDescriptor.IsInterface = true; 
					_typeDescriptor.LifeCycleStatus = "valid";
					// Lists the descriptor among its own realized interfaces. The call re-enters
					// the getter, finds the field already set and returns it; if the assignment
					// moved below this line, the getter would recurse without end.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 

					var dest = _typeDescriptor.PropertyDescriptors.AddNew();
					dest.Name = "Dest";
					dest.XsdName = "DEST";
					dest.Description = "Attribute DEST.";
					dest.TypeDescriptors.Add(ISecurityEventDefinitionHelper.TypeDescriptor);
					// Lower and upper multiplicity of 1 make Dest required and single-valued.
					dest.LowerMultiplicity = 1;
					dest.UpperMultiplicity = 1;
					dest.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
