/*
 * Builds the descriptor for the obsolete IIeee1722Tp interface on the first read of TypeDescriptor
 * and caches it. The descriptor holds the type's names, a description, three realized interface
 * descriptors and four optional properties. Every later read returns that same shared object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IIeee1722TpHelper
	{
		/// <summary>
		/// Stays null until the first get of TypeDescriptor fills it, and nothing here resets it
		/// afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before the self-reference below, so the nested read of
					// IIeee1722TpHelper.TypeDescriptor finds a non-null field and returns this
					// same instance instead of recursing without end.
					_typeDescriptor = new TypeDescriptor(typeof(IIeee1722Tp));
					_typeDescriptor.XsdName = "IIeee1722Tp";
					_typeDescriptor.QualifiedName = "Ieee1722Tp";
					_typeDescriptor.Description = "Content Model for IEEE 1722 configuration.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "obsolete";
					// The list starts with the descriptor itself, followed by the two it extends;
					// reading those helpers builds their descriptors at this point if they have
					// not been built yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportProtocolConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					IPropertyDescriptor pd;
					
					// AddNew appends an entry that pd then fills. pd is reused for all four
					// properties, each with multiplicity 0..1 (optional, at most one value) and
					// marked obsolete like the type.
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "RelativeRepresentationTime";
					pd.XsdName = "RELATIVE-REPRESENTATION-TIME";
					pd.QualifiedName = "Ieee1722Tp.relativeRepresentationTime";
					pd.Description = "Defines the time when content shall be presented (in seconds). The actual absolute time is creation time plus relative presentation time. [LifeCycleStatus = OBSOLETE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "obsolete";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "StreamIdentifier";
					pd.XsdName = "STREAM-IDENTIFIER";
					pd.QualifiedName = "Ieee1722Tp.streamIdentifier";
					pd.Description = "IEEE 1722 stream identifier [LifeCycleStatus = OBSOLETE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "obsolete";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "SubType";
					pd.XsdName = "SUB-TYPE";
					pd.QualifiedName = "Ieee1722Tp.subType";
					pd.Description = "Protocol type. [LifeCycleStatus = OBSOLETE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "obsolete";
					
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "Version";
					pd.XsdName = "VERSION";
					pd.QualifiedName = "Ieee1722Tp.version";
					pd.Description = "Revision of Ieee1722 standard [LifeCycleStatus = OBSOLETE!!!]";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "obsolete";
				}
				return _typeDescriptor;
			}
		}
	}
}
