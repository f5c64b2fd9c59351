/*
 * Lazily creates one shared descriptor for the IIeee1722TpIidcConnection interface, marked
 * candidate, with twelve realized interface descriptors and eight optional IIDC properties. The
 * first read of TypeDescriptor does all the work in a fixed order. It stores the new object in the
 * static field, then reads each realized interface's descriptor from its helper, which may build
 * that descriptor on demand, and then appends the property descriptors. Every later read skips the
 * block and returns the stored instance, so changes made through one caller are seen by all.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIeee1722TpIidcConnectionHelper
	{
		/// <summary>
		/// Null means the descriptor has not been built yet; the getter below is the only code here
		/// that writes this field.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Storing the instance first lets the self-entry a few lines down read back
					// this same object rather than re-entering the null branch and building a
					// second descriptor.
					_typeDescriptor = new TypeDescriptor(typeof(IIeee1722TpIidcConnection));
					_typeDescriptor.XsdName = "IIeee1722TpIidcConnection";
					_typeDescriptor.QualifiedName = "IEEE1722TpIidcConnection";
					_typeDescriptor.Description = "AV IEEE1722Tp IIDC connection.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Entries go from the type itself, through IIeee1722TpAvConnection and
					// IIeee1722TpConnection, to the more general interfaces, ending with
					// IAutosarObject and IHasVariationPoint. Each Add triggers that helper's own
					// lazy build if it has not run yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpIidcConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAvConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					// pd serves as a cursor: each block below calls AddNew, which appends a fresh
					// entry, and then sets that entry's fields through pd.
					IPropertyDescriptor pd;
					
					// All eight IIDC properties use LowerMultiplicity 0 and UpperMultiplicity 1,
					// so each may be absent or appear once. Their LifeCycleStatus matches the
					// type's candidate status, and the bracketed note in each Description repeats
					// it.
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "IidcChannel";
					pd.XsdName = "IIDC-CHANNEL";
					pd.QualifiedName = "IEEE1722TpIidcConnection.iidcChannel";
					pd.Description = "Definition of the IIDC channel. [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "IidcDataBlockSize";
					pd.XsdName = "IIDC-DATA-BLOCK-SIZE";
					pd.QualifiedName = "IEEE1722TpIidcConnection.iidcDataBlockSize";
					pd.Description = "Definition of the IIDC data block size (DBS). [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "IidcFractionNumber";
					pd.XsdName = "IIDC-FRACTION-NUMBER";
					pd.QualifiedName = "IEEE1722TpIidcConnection.iidcFractionNumber";
					pd.Description = "Definition of the IIDC fractionNumber (FN). [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "IidcSourcePacketHeader";
					pd.XsdName = "IIDC-SOURCE-PACKET-HEADER";
					pd.QualifiedName = "IEEE1722TpIidcConnection.iidcSourcePacketHeader";
					pd.Description = "Defines the IIDC source packet header (SPH) existence. [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "IidcStreamFormat";
					pd.XsdName = "IIDC-STREAM-FORMAT";
					pd.QualifiedName = "IEEE1722TpIidcConnection.iidcStreamFormat";
					pd.Description = "Definition of the IIDC stream format (FMT). [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "IidcSy";
					pd.XsdName = "IIDC-SY";
					pd.QualifiedName = "IEEE1722TpIidcConnection.iidcSy";
					pd.Description = "Definition of the IIDC sy. [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "IidcTCode";
					pd.XsdName = "IIDC-T-CODE";
					pd.QualifiedName = "IEEE1722TpIidcConnection.iidcTCode";
					pd.Description = "Definition of the IIDC tcode. [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					// Last of the eight entries. They are added in alphabetical order of Name,
					// from IidcChannel to IidcTag, and that is the order in which they sit in
					// PropertyDescriptors.
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "IidcTag";
					pd.XsdName = "IIDC-TAG";
					pd.QualifiedName = "IEEE1722TpIidcConnection.iidcTag";
					pd.Description = "Definition of the IIDC tag. [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
				}
				// Reached both right after the first build and on every later call, which returns
				// the cached object unchanged.
				return _typeDescriptor;
			}
		}
	}
}
