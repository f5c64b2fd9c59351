/*
 * Builds the descriptor for the variation-aware wrapper around a security event filter chain
 * reference, on first read, and caches it. It declares one required SecurityEventFilterChainRef
 * property that counts toward identity. The property is typed by
 * ISecurityEventFilterChainObjectRefHelper, so the first read here also builds that reference
 * descriptor and, through it, the filter-chain descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for the interface ISecurityEventFilterChainRefConditional
	/// </summary>
	/// <remarks>This class provides all meta-data information for ISecurityEventFilterChainRefConditional</remarks>
	public class ISecurityEventFilterChainRefConditionalHelper
	{
		#region Type descriptor
		/// <summary>
		/// Null until the first read of TypeDescriptor, then returned unchanged to every caller.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Returns the type descriptor of the interface ISecurityEventFilterChainRefConditional.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the rest is filled in, so the self-reference below
					// and any re-entrant read see this same partly built object.
					_typeDescriptor = new TypeDescriptor(typeof(ISecurityEventFilterChainRefConditional));
					_typeDescriptor.XsdName = "ISecurityEventFilterChainRefConditional"; 
					_typeDescriptor.QualifiedName = "SecurityEventFilterChainRefConditional"; 
					_typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype."; 
					_typeDescriptor.IsInterface = true; 
					_typeDescriptor.LifeCycleStatus = "valid";
					// Re-enters the getter, which returns the field, so the descriptor lists
					// itself as a realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor); 

					var securityEventFilterChainRef = _typeDescriptor.PropertyDescriptors.AddNew();
					securityEventFilterChainRef.Name = "SecurityEventFilterChainRef";
					securityEventFilterChainRef.XsdName = "SECURITY-EVENT-FILTER-CHAIN-REF";
					// As in the definition wrapper, the QualifiedName is the target class name
					// alone, not a Class.role form.
					securityEventFilterChainRef.QualifiedName = "SecurityEventFilterChain";
					securityEventFilterChainRef.TypeDescriptors.Add(ISecurityEventFilterChainObjectRefHelper.TypeDescriptor);
					securityEventFilterChainRef.LowerMultiplicity = 1;
					securityEventFilterChainRef.UpperMultiplicity = 1;
					// This sole property is flagged as an identity contributor, so the element's
					// declared identity rests on this one reference.
					securityEventFilterChainRef.IsIdentityContributor = true;
					securityEventFilterChainRef.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
