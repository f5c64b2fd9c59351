/*
 * Builds on first read, and then caches, the metadata descriptor for the IHasVariationPoint
 * interface. Unlike the other helpers, both its XSD name and its model name keep the full name
 * IHasVariationPoint. Apart from listing itself as a realized interface, it defines one property,
 * VariationPoint. That property is typed by another helper's descriptor and is marked as
 * contributing to identity.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Interface for elements which have a VariationPoint.
	/// </summary>
	public class IHasVariationPointHelper
	{
		#region OMG Type: IHasVariationPoint
		/// <summary>
		/// Gets the TypeDescriptor which describe this element.
		/// The TypeDescriptor can be used to get informations of this element the Attributes, ...
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IHasVariationPoint));
					_typeDescriptor.XsdName = "IHasVariationPoint";
					_typeDescriptor.QualifiedName = "IHasVariationPoint";
					_typeDescriptor.Description = "Interface for elements which have a VariationPoint.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set at this point, so this read returns the object
					// being built, and the list holds the descriptor itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

					IPropertyDescriptor propdescr_VariationPoint = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_VariationPoint.Name = "VariationPoint";
					propdescr_VariationPoint.XsdName = "VARIATION-POINT";
					propdescr_VariationPoint.QualifiedName = "IHasVariationPoint.variationPoint";
					propdescr_VariationPoint.Description = "This element was generated/modified due to an atpVariation stereotype. Applicable for: SdgContents.sdg Not Applicable for: AdminData.sdg Not Applicable for: BuildActionEnvironment.sdg Not Applicable for: BuildActionInvocator.sdg Not Applicable for: BuildActionIoElement.sdg Not Applicable for: FileInfoComment.sdg Not Applicable for: RptHook.sdg Not Applicable for: VariationPoint.sdg";
					// Links the property's value type to the descriptor from
					// IVariationPointHelper, whose getter builds it now if nothing has read it
					// yet.
					propdescr_VariationPoint.TypeDescriptors.Add(IVariationPointHelper.TypeDescriptor);
					propdescr_VariationPoint.LowerMultiplicity = 0;
					propdescr_VariationPoint.UpperMultiplicity = 1;
					// Marks VariationPoint as part of the element's identity, while the
					// multiplicity of 0..1 still allows the value to be absent.
					propdescr_VariationPoint.IsIdentityContributor = true;
					propdescr_VariationPoint.LifeCycleStatus = "valid";

				}
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
