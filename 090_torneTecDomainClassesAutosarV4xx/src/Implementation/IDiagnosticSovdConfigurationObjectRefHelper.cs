/*
 * Lazily builds and caches the descriptor for a reference type that points at a SOVD configuration
 * service instance. Its single required Dest property admits either of two target descriptors,
 * bulk data or configuration parameter. Reading it therefore triggers both of those helpers'
 * builds.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticSovdConfigurationObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// Stored first, so the self-lookup below finds the object already being built.
					_typeDescriptor = new TypeDescriptor(typeof(DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationObjectRef));
					_typeDescriptor.XsdName = "IDiagnosticSovdConfigurationObjectRef";
					// The qualified name drops "Object", while the schema name keeps the full
					// interface name.
					_typeDescriptor.QualifiedName = "DiagnosticSovdConfigurationRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticSovdConfigurationBulkData     DiagnosticSovdConfigurationParameter";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "Dest";
					pd.XsdName = "DEST";
					pd.Description = "Attribute DEST.";
					// Two target descriptors are listed, so Dest may refer to either kind. Each
					// read here runs that helper's lazy build if needed.
					pd.TypeDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationBulkDataHelper.TypeDescriptor);
					pd.TypeDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationParameterHelper.TypeDescriptor);
					// Bounds of 1 and 1 make Dest mandatory and single-valued.
					pd.LowerMultiplicity = 1;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
				}

				// Cached instance on every later call.
				return _typeDescriptor;
			}
		}
	}
}
