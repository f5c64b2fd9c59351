/*
 * Lazily builds the cached metadata for an item type in the mixed-content choice collection of a
 * UDS severity enum variation point. Unlike the other descriptors here, it has no property
 * descriptors and realizes only itself and the Foundation root object descriptor. Its
 * QualifiedName also keeps the leading I, matching its XsdName.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject
	///</summary>
	public class IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if( _typeDescriptor == null )
				{
					// The field is set before the self-entry read below, so that read returns this
					// object instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem));
					_typeDescriptor.XsdName = "IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem";
					// This is the alternative string for interface Descriptor
					_typeDescriptor.QualifiedName = "IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				// The returned descriptor has an empty property list; the allowed item types
				// appear only in the description text.
				return _typeDescriptor;
			}
		}
	} 
}
