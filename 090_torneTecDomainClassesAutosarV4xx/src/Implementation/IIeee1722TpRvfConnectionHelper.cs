/*
 * Lazily builds and caches the descriptor for the IIeee1722TpRvfConnection interface, a candidate
 * type whose eight optional properties describe an RVF video stream. On the first get, the new
 * descriptor goes into the static field before anything else. The getter then gathers twelve
 * realized interface descriptors from their helpers, which builds any that do not exist yet, and
 * adds the property entries. Later gets return the same shared instance, so edits made to it by
 * any caller are visible to every other caller.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIeee1722TpRvfConnectionHelper
	{
		/// <summary>
		/// Holds the single descriptor once built; it is null only before the first read of
		/// TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning here, ahead of the Add calls, is what keeps the self-reference at
					// the head of the realized list from recursing: that read sees a non-null
					// field and gets this object back.
					_typeDescriptor = new TypeDescriptor(typeof(IIeee1722TpRvfConnection));
					_typeDescriptor.XsdName = "IIeee1722TpRvfConnection";
					_typeDescriptor.QualifiedName = "IEEE1722TpRvfConnection";
					_typeDescriptor.Description = "AV IEEE1722Tp RVF connection.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Same twelve-entry sequence as the IIDC connection helper: this type first,
					// then the AV and general IEEE1722Tp connection descriptors, then the broader
					// AUTOSAR element interfaces, with IHasVariationPoint last.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpRvfConnectionHelper.TypeDescriptor);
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
					
					// Reused for every property: each AddNew call appends one empty entry to
					// PropertyDescriptors, and the following assignments fill in that entry only.
					IPropertyDescriptor pd;
					
					// Each of the eight entries gets the name triple (Name, upper-case hyphenated
					// XsdName, and QualifiedName prefixed with IEEE1722TpRvfConnection),
					// multiplicity 0..1 and candidate status. So a configuration may leave out any
					// of them but cannot repeat one.
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "RvfActivePixels";
					pd.XsdName = "RVF-ACTIVE-PIXELS";
					pd.QualifiedName = "IEEE1722TpRvfConnection.rvfActivePixels";
					pd.Description = "Definition of the RVF stream active_pixels. [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "RvfColorSpace";
					pd.XsdName = "RVF-COLOR-SPACE";
					pd.QualifiedName = "IEEE1722TpRvfConnection.rvfColorSpace";
					pd.Description = "Definition of the RVF stream colorspace. [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "RvfEventDefault";
					pd.XsdName = "RVF-EVENT-DEFAULT";
					pd.QualifiedName = "IEEE1722TpRvfConnection.rvfEventDefault";
					pd.Description = "Definition of the RVF stream event (evt) default value. [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "RvfFrameRate";
					pd.XsdName = "RVF-FRAME-RATE";
					pd.QualifiedName = "IEEE1722TpRvfConnection.rvfFrameRate";
					pd.Description = "Definition of the RVF stream frame_rate. [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "RvfInterlaced";
					pd.XsdName = "RVF-INTERLACED";
					pd.QualifiedName = "IEEE1722TpRvfConnection.rvfInterlaced";
					pd.Description = "Defines the RVF stream interlaced (i). [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "RvfPixelDepth";
					pd.XsdName = "RVF-PIXEL-DEPTH";
					pd.QualifiedName = "IEEE1722TpRvfConnection.rvfPixelDepth";
					pd.Description = "Definition of the RVF stream pixel_depth. [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "RvfPixelFormat";
					pd.XsdName = "RVF-PIXEL-FORMAT";
					pd.QualifiedName = "IEEE1722TpRvfConnection.rvfPixelFormat";
					pd.Description = "Definition of the RVF stream pixel_format. [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					
					// Final entry; the eight run in alphabetical order from RvfActivePixels to
					// RvfTotalLines, and PropertyDescriptors keeps them in that append order.
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "RvfTotalLines";
					pd.XsdName = "RVF-TOTAL-LINES";
					pd.QualifiedName = "IEEE1722TpRvfConnection.rvfTotalLines";
					pd.Description = "Definition of the RVF stream total_lines. [LifeCycleStatus = CANDIDATE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
				}
				// On the first call this returns the freshly built descriptor; on every later call
				// the null check is false and the cached one comes straight back.
				return _typeDescriptor;
			}
		}
	}
}
