/*
 * Lazily builds and caches the descriptor for a reference type that can point only at
 * configuration parameter instances. It is narrower than the general configuration reference,
 * which also admits bulk data. The mapping helper uses it as the target of its ServiceInstanceRef
 * property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticSovdConfigurationParameterObjectRefHelper
	{
		/// <summary>
		/// Cached descriptor; null until the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// Stored first, so the self-lookup below returns this object instead of
					// re-entering the build.
					_typeDescriptor = new TypeDescriptor(typeof(DomainClasses.Autosar.V4xx.IDiagnosticSovdConfigurationParameterObjectRef));
					_typeDescriptor.XsdName = "IDiagnosticSovdConfigurationParameterObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticSovdConfigurationParameterRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticSovdConfigurationParameter";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Like the other reference helpers, the chain is just the reference base
					// descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationParameterObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "Dest";
					pd.XsdName = "DEST";
					pd.Description = "Attribute DEST.";
					// A single target descriptor, so Dest accepts only parameter instances.
					// Reading it runs that helper's build if needed.
					pd.TypeDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSovdConfigurationParameterHelper.TypeDescriptor);
					// Dest is mandatory with exactly one value.
					pd.LowerMultiplicity = 1;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
				}

				// Later calls return the cached instance.
				return _typeDescriptor;
			}
		}
	}
}
