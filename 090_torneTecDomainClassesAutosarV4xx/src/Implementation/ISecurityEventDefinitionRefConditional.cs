/*
 * Builds the descriptor for the variation-aware wrapper around a security event definition
 * reference, on first read, and caches it. It realizes the object and variation-point interfaces
 * and declares one required SecurityEventDefinitionRef property. That property's type comes from
 * ISecurityEventDefinitionObjectRefHelper, whose Dest property in turn needs the definition
 * descriptor. The first read here therefore builds that whole chain of helper descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for the interface ISecurityEventDefinitionRefConditional
	/// </summary>
	/// <remarks>This class provides all meta-data information for ISecurityEventDefinitionRefConditional</remarks>
	public class ISecurityEventDefinitionRefConditionalHelper
	{
		#region Type descriptor
		/// <summary>
		/// Null until the first read of TypeDescriptor, then shared by every caller.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Returns the type descriptor of the interface ISecurityEventDefinitionRefConditional.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set first so that the self-reference below and any nested helper that reads
					// this property back get this instance rather than recursing.
					_typeDescriptor = new TypeDescriptor(typeof(ISecurityEventDefinitionRefConditional));
					_typeDescriptor.XsdName = "ISecurityEventDefinitionRefConditional"; 
					_typeDescriptor.QualifiedName = "SecurityEventDefinitionRefConditional"; 
					_typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype."; 
					_typeDescriptor.IsInterface = true; 
					_typeDescriptor.LifeCycleStatus = "valid";
					// Re-enters the getter, which now returns the field, so the descriptor lists
					// itself as a realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor); 

					var securityEventDefinitionRef = _typeDescriptor.PropertyDescriptors.AddNew();
					securityEventDefinitionRef.Name = "SecurityEventDefinitionRef";
					securityEventDefinitionRef.XsdName = "SECURITY-EVENT-DEFINITION-REF";
					// Here the property's QualifiedName is the bare target class name, not a
					// Class.role pair like the filter-chain and mapping properties use.
					securityEventDefinitionRef.QualifiedName = "SecurityEventDefinition";
					securityEventDefinitionRef.TypeDescriptors.Add(ISecurityEventDefinitionObjectRefHelper.TypeDescriptor);
					securityEventDefinitionRef.LowerMultiplicity = 1;
					securityEventDefinitionRef.UpperMultiplicity = 1;
					// Flags the reference as an identity contributor. It is the only property
					// declared here, so it alone makes up the identity this descriptor declares.
					securityEventDefinitionRef.IsIdentityContributor = true;
					securityEventDefinitionRef.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
