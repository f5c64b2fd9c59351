/*
 * Builds the descriptor for the object-reference interface whose valid target is a security event
 * mapping, on first read, and caches it. It declares one required, single-valued Dest property
 * typed by the mapping descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for the interface ISecurityEventMappingObjectRef
	/// </summary>
	/// <remarks>This class provides all meta-data information for ISecurityEventMappingObjectRef</remarks>
	public class ISecurityEventMappingObjectRefHelper
	{
		#region Type descriptor
		/// <summary>
		/// Null until the first read, then the single shared instance.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Returns the type descriptor of the interface ISecurityEventMappingObjectRef.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the self-reference below, so re-entering the getter returns this
					// instance instead of building another.
					_typeDescriptor = new TypeDescriptor(typeof(ISecurityEventMappingObjectRef));
					_typeDescriptor.XsdName = "ISecurityEventMappingObjectRef"; 
					_typeDescriptor.QualifiedName = "SecurityEventMappingRef"; 
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SecurityEventMapping"; 
					_typeDescriptor.IsInterface = true; 
					_typeDescriptor.LifeCycleStatus = "valid";
					// The re-entrant read returns the field, so the descriptor lists itself as a
					// realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 

					var dest = _typeDescriptor.PropertyDescriptors.AddNew();
					dest.Name = "Dest";
					dest.XsdName = "DEST";
					dest.Description = "Attribute DEST.";
					// Reading the mapping helper here builds the mapping descriptor if needed, and
					// through it the process, port-prototype and event-definition reference
					// descriptors.
					dest.TypeDescriptors.Add(ISecurityEventMappingHelper.TypeDescriptor);
					// Bounds of 1..1 mean Dest must name exactly one mapping.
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
