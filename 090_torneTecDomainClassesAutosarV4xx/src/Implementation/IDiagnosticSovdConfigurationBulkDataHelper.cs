/*
 * Builds, on first read, a descriptor object holding the metadata for the
 * IDiagnosticSovdConfigurationBulkData interface: its schema and qualified names, a description,
 * its lifecycle status, the list of interface descriptors it realizes, and two optional
 * properties. The descriptor is cached in a static field, so every later read of TypeDescriptor
 * returns that same instance. Other helpers in this namespace pull it in through this property.
 * One example is the configuration reference helper, whose Dest property lists bulk data as a
 * permitted target.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticSovdConfigurationBulkDataHelper
	{
		/// <summary>
		/// The single cached descriptor. It stays null until the first read of TypeDescriptor fills
		/// it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// The field is assigned before any realized-interface lookups run. Without
					// that, the self-reference a few lines below would find a null field and start
					// the build again instead of returning this same object.
					_typeDescriptor = new TypeDescriptor(typeof(DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationBulkData));
					_typeDescriptor.XsdName = "IDiagnosticSovdConfigurationBulkData";
					_typeDescriptor.QualifiedName = "DiagnosticSovdConfigurationBulkData";
					_typeDescriptor.Description = "This meta-class represents a \"Configuration Bulk Data\" SOVD service instance.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Lists the type's own descriptor first, then its ancestors from most specific
					// to most general. Reading our own property here returns the instance still
					// under construction.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationBulkDataHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// AddNew creates the entry inside the collection and returns it, so the
					// assignments that follow change the stored property descriptor directly.
					DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "ContentType";
					pd.XsdName = "CONTENT-TYPE";
					pd.QualifiedName = "DiagnosticSovdConfigurationBulkData.contentType";
					pd.Description = "This attribute represents the setting of the content (i.e. MIME) type of the bulk data. Please note that the number of supported content types is not restricted by the CYREVIK SOVD standard and therefore it is unfortunately not possible to constrain the possible settings of this attribute. [LifeCycleStatus = CANDIDATE!!!]";
					// Bounds of 0 and 1 make ContentType optional with at most one value. No
					// TypeDescriptors entry is added, unlike the reference properties declared by
					// the neighbouring helpers.
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "candidate";
					DomainClasses.Autosar.Foundation.IPropertyDescriptor pd2 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd2.Name = "Version";
					pd2.XsdName = "VERSION";
					pd2.QualifiedName = "DiagnosticSovdConfigurationBulkData.version";
					pd2.Description = "This attribute represents a version information. Please note that the structure of the version information is not restricted by the CYREVIK SOVD standard and therefore the structure of the content of this attribute cannot be constrained further in the scope of AUTOSAR. [LifeCycleStatus = CANDIDATE!!!]";
					// Version follows the same 0 to 1 rule as ContentType: the property may be
					// absent or present once.
					pd2.LowerMultiplicity = 0;
					pd2.UpperMultiplicity = 1;
					pd2.LifeCycleStatus = "candidate";
				}

				// After the first call the if-block is skipped and the cached descriptor is
				// returned unchanged.
				return _typeDescriptor;
			}
		}
	}
}
