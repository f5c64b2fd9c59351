/*
 * Lazily builds and caches the descriptor for the abstract configuration service-instance
 * interface. The bulk data and parameter descriptors list it directly after themselves among their
 * realized interfaces. It carries only naming, a description, lifecycle status and the
 * realized-interface chain, and declares no properties of its own. Those are added by the more
 * specific helpers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticSovdConfigurationHelper
	{
		/// <summary>
		/// Cached descriptor; null until the first read of TypeDescriptor fills it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// The field is set before the lookups below, because the first of them reads
					// this same property and must get the object already being built.
					_typeDescriptor = new TypeDescriptor(typeof(DomainClasses.Autosar.V4xx.IDiagnosticSovdConfiguration));
					_typeDescriptor.XsdName = "IDiagnosticSovdConfiguration";
					_typeDescriptor.QualifiedName = "DiagnosticSovdConfiguration";
					_typeDescriptor.Description = "This abstract meta-class represents a \"configuration\" SOVD service instance. The concrete nature of the service instance is defined by sub-classes.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// The list starts with this type and moves through the service-instance and
					// common-element ancestors. Sub-type helpers repeat this sequence after their
					// own entry.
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
				}

				// Every call after the first returns the same cached instance without rebuilding
				// it.
				return _typeDescriptor;
			}
		}
	}
}
