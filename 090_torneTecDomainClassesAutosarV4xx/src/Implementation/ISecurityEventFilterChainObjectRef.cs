/*
 * Builds the descriptor for the object-reference interface whose valid target is a security event
 * filter chain, on first read, and caches it in a static field. It realizes the reference
 * interfaces and declares one required, single-valued Dest property typed by the filter-chain
 * descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for the interface ISecurityEventFilterChainObjectRef
	/// </summary>
	/// <remarks>This class provides all meta-data information for ISecurityEventFilterChainObjectRef</remarks>
	public class ISecurityEventFilterChainObjectRefHelper
	{
		#region Type descriptor
		/// <summary>
		/// Null until the first read, then the one shared descriptor.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Returns the type descriptor of the interface ISecurityEventFilterChainObjectRef.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first so that the self-reference below returns this instance
					// instead of re-entering construction.
					_typeDescriptor = new TypeDescriptor(typeof(ISecurityEventFilterChainObjectRef));
					_typeDescriptor.XsdName = "ISecurityEventFilterChainObjectRef"; 
					_typeDescriptor.QualifiedName = "SecurityEventFilterChainRef"; 
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SecurityEventFilterChain"; 
					_typeDescriptor.IsInterface = true; 
					_typeDescriptor.LifeCycleStatus = "valid";
					// The getter is re-entered here and returns the field already set, so the
					// reference descriptor lists itself as a realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 

					var dest = _typeDescriptor.PropertyDescriptors.AddNew();
					dest.Name = "Dest";
					dest.XsdName = "DEST";
					dest.Description = "Attribute DEST.";
					// If the filter-chain descriptor has not been built yet, this read builds it,
					// along with its four filter helper descriptors.
					dest.TypeDescriptors.Add(ISecurityEventFilterChainHelper.TypeDescriptor);
					// Bounds of 1..1 make the target required and single.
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
