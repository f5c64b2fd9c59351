/*
 * Builds and caches, on first read, the descriptor for
 * IDiagnosticDynamicallyDefineDataIdentifierClass, the class-level element of the
 * DynamicallyDefineDataIdentifier service. It realizes itself, the diagnostic service class and
 * common element descriptors, and their ancestors. It then declares three property descriptors,
 * each obtained from PropertyDescriptors.AddNew and filled in place inside its own brace block.
 * IDiagnosticDynamicallyDefineDataIdentifierClassObjectRefHelper reads this property to get the
 * target type for its Dest reference.
 */
using System.Security.Cryptography;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticDynamicallyDefineDataIdentifierClassHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDynamicallyDefineDataIdentifierClass))
					{
						XsdName = "IDiagnosticDynamicallyDefineDataIdentifierClass",
						QualifiedName = "DiagnosticDynamicallyDefineDataIdentifierClass",
						Description = @"This meta-class contains attributes shared by all instances of the ""Dynamically Define Data Identifier"" diagnostic service.",
						IsInterface = true,
						LifeCycleStatus = "valid"
					};
					// Returns the instance assigned above, since the field is no longer null, so
					// the descriptor lists itself first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// In this list IHasVariationPoint comes after IAutosarObject, while in the
					// port interface descriptors it sits mid-chain. Code that reads these lists by
					// position cannot assume one fixed order across descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Optional single flag (0..1). No type descriptor is attached, so only the
					// names, description and multiplicity describe it here.
					IPropertyDescriptor pCheckPerSourceId = _typeDescriptor.PropertyDescriptors.AddNew();
					{
						pCheckPerSourceId.Name = "CheckPerSourceId";
						pCheckPerSourceId.XsdName = "CHECK-PER-SOURCE-ID";
						pCheckPerSourceId.QualifiedName = "DiagnosticDynamicallyDefineDataIdentifierClass.checkPerSourceId";
						pCheckPerSourceId.Description = @"If set to TRUE, the Dcm module shall check the session, security and mode dependencies per source DIDs with a ReadDataByIdentifier (0x22) with DID in the range 0xF200 to 0xF3FF. If set to FALSE. the Dcm module shall not check the session, security and mode dependencies per source DIDs with a ReadDataByIdentifier (0x22) with DID in the range 0xF200 to 0xF3FF.";
						pCheckPerSourceId.LowerMultiplicity = 0;
						pCheckPerSourceId.UpperMultiplicity = 1;
						pCheckPerSourceId.LifeCycleStatus = "valid";
					}
					// Also 0..1 and untyped here; the descriptor records only naming, description
					// and multiplicity.
					IPropertyDescriptor pConfigurationHandling = _typeDescriptor.PropertyDescriptors.AddNew();
					{
						pConfigurationHandling.Name = "ConfigurationHandling";
						pConfigurationHandling.XsdName = "CONFIGURATION-HANDLING";
						pConfigurationHandling.QualifiedName = "DiagnosticDynamicallyDefineDataIdentifierClass.configurationHandling";
						pConfigurationHandling.Description = @"This configuration switch defines whether DDDID definition is handled as non-volatile information or not.";
						pConfigurationHandling.LowerMultiplicity = 0;
						pConfigurationHandling.UpperMultiplicity = 1;
						pConfigurationHandling.LifeCycleStatus = "valid";
					}
					// UpperMultiplicity int.MaxValue marks this as an unbounded list (0..*) rather
					// than a single value. The QualifiedName ends in the singular subfunction
					// while Name and XsdName are plural, so lookups by qualified name must use the
					// singular form.
					IPropertyDescriptor pSubfunctions = _typeDescriptor.PropertyDescriptors.AddNew();
					{
						pSubfunctions.Name = "Subfunctions";
						pSubfunctions.XsdName = "SUBFUNCTIONS";
						pSubfunctions.QualifiedName = "DiagnosticDynamicallyDefineDataIdentifierClass.subfunction";
						pSubfunctions.Description = @"This attribute contains a list of applicable subfunctions for all DiagnosticDynamicallyDefineDataIdentifier that reference the DiagnosticDynamicallyDefineDataIdentifierClass.";
						pSubfunctions.LowerMultiplicity = 0;
						pSubfunctions.UpperMultiplicity = int.MaxValue;
						pSubfunctions.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
