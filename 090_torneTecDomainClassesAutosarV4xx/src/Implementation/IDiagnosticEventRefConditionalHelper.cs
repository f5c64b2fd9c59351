/*
 * Lazily builds and caches the descriptor for the DiagnosticEventRefConditional interface, which
 * realizes only itself and two base interfaces. It has a single reference to a DiagnosticEvent
 * that must occur exactly once and contributes to the element's identity.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using Foundation;
	using Foundation.Implementation;
	using DomainClasses;

	/// <summary>
	/// AUTOSAR element <b>IDiagnosticEventRefConditional</b>.<br/>
	/// This element was generated/modified due to an atpVariation stereotype.
	/// </summary>
	public class IDiagnosticEventRefConditionalHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>typeDescriptor for the IDiagnosticEventRefConditional</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if ( _typeDescriptor == null )
				{
					// Storing the new instance before the interface list is filled lets the
					// self-reference below read back this same object instead of recursing.
					_typeDescriptor = new TypeDescriptor( typeof(IDiagnosticEventRefConditional));
					_typeDescriptor.XsdName = "IDiagnosticEventRefConditional";
					_typeDescriptor.QualifiedName = "DiagnosticEventRefConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true; /* False by default */
					_typeDescriptor.LifeCycleStatus = "valid";
					/*MetaInformationEnd:IDiagnosticEventRefConditional*/

					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticEventRefConditionalHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
					IPropertyDescriptor propertyDescriptor;
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "DiagnosticEventRef";
					propertyDescriptor.XsdName = "DIAGNOSTIC-EVENT-REF";
					propertyDescriptor.QualifiedName = "DiagnosticEvent";
					propertyDescriptor.TypeDescriptors.Add( IDiagnosticEventObjectRefHelper.TypeDescriptor );
					// Lower and upper bounds of 1 make the event reference mandatory and single,
					// unlike the optional 0..1 references of the mapping descriptors.
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					// This is the one property here marked as an identity contributor.
					propertyDescriptor.IsIdentityContributor = true; /* False by default */
					/*MetaInformationEnd:IDiagnosticEventRefConditional.IDiagnosticEventObjectRefHelper*/
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
