/*
 * Builds and caches, on first access, the descriptor for ISecureCommunicationPropsSet. Its
 * realized interfaces run from itself through IFibexElementHelper down to
 * IHasVariationPointHelper. It registers two list-valued properties, one holding authentication
 * property entries and one holding freshness property entries. Each list is typed through the
 * matching helper's cached descriptor, and both may be empty or hold any number of entries.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ISecureCommunicationPropsSetHelper
	{
		/// <summary>
		/// Null until first access; after that it holds the one cached instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the self-reference below, so that call returns this instance
					// instead of building again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecureCommunicationPropsSet));
					_typeDescriptor.XsdName = "ISecureCommunicationPropsSet";
					_typeDescriptor.QualifiedName = "SecureCommunicationPropsSet";
					_typeDescriptor.Description = "Collection of properties used to configure SecuredIPdus.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name and XsdName end in Propss/PROPSS, while the QualifiedName uses
					// authenticationProps. Match each key exactly as written.
					pd.Name = "AuthenticationPropss";
					pd.XsdName = "AUTHENTICATION-PROPSS";
					pd.QualifiedName = "SecureCommunicationPropsSet.authenticationProps";
					pd.Description = "Authentication properties used to configure SecuredIPdus.";
					pd.TypeDescriptors.Add(ISecureCommunicationAuthenticationPropsHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					// int.MaxValue as the upper bound stands for an unbounded list. With a lower
					// bound of 0, the list may also be empty.
					pd.UpperMultiplicity = int.MaxValue;
					pd.LifeCycleStatus = "valid";
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "FreshnessPropss";
					pd.XsdName = "FRESHNESS-PROPSS";
					pd.QualifiedName = "SecureCommunicationPropsSet.freshnessProps";
					pd.Description = "Freshness properties used to configure SecuredIPdus.";
					// Entries in this list must match the descriptor from
					// ISecureCommunicationFreshnessPropsHelper, read here on first build of this
					// descriptor.
					pd.TypeDescriptors.Add(ISecureCommunicationFreshnessPropsHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = int.MaxValue;
					pd.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
