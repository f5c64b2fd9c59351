/*
 * Lazily builds the cached descriptor for the textual parameter value interface, with five
 * realized interface descriptors and one optional value property typed by the verbatim string
 * helper's descriptor. The static field is filled on the first read that finds it null and is
 * returned unchanged on every later read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Type Descriptor class that describes the IEcucTextualParamValueHelper type
	/// </summary>
	public class IEcucTextualParamValueHelper
	{	
		
		/// <summary>
		/// Holds the type descriptor instance
		/// </summary>
		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor of the IEcucTextualParamValueHelper type
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (IEcucTextualParamValueHelper._typeDescriptor == null)
				{
					// Because this assignment comes before the realized list, the self-lookup
					// several lines on returns this same object rather than starting a second
					// build.
					IEcucTextualParamValueHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucTextualParamValue));
					IEcucTextualParamValueHelper._typeDescriptor.XsdName = "IEcucTextualParamValue";
					IEcucTextualParamValueHelper._typeDescriptor.QualifiedName = "EcucTextualParamValue";
					IEcucTextualParamValueHelper._typeDescriptor.Description = @"Holding a value which is not subject to variation.";
					IEcucTextualParamValueHelper._typeDescriptor.IsInterface = true;
					IEcucTextualParamValueHelper._typeDescriptor.LifeCycleStatus = @"valid";

					
					// Unlike the parameter definition helpers, this list mixes value bases with
					// the variation point descriptor and has no referrable entries.
					IEcucTextualParamValueHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucTextualParamValueHelper.TypeDescriptor);
					IEcucTextualParamValueHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParameterValueHelper.TypeDescriptor);
					IEcucTextualParamValueHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucIndexableValueHelper.TypeDescriptor);
					IEcucTextualParamValueHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IEcucTextualParamValueHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// Associations
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propValue = IEcucTextualParamValueHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// A single property descriptor is added. The value is optional (lower bound 0)
					// and single (upper bound 1), so an instance with no value or one value
					// matches, while two values do not.
					propValue.Name = @"Value";
					propValue.XsdName = @"VALUE";
					propValue.QualifiedName = @"EcucTextualParamValue.value";
					propValue.Description = @"Value of the parameter, not subject to variant handling.";
					// The element type comes from the verbatim string helper, which is built on
					// its first use here.
					propValue.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IVerbatimStringHelper.TypeDescriptor);
					propValue.LowerMultiplicity = 0;
					propValue.UpperMultiplicity = 1;
					propValue.LifeCycleStatus = @"valid";
				}

				return IEcucTextualParamValueHelper._typeDescriptor;
			}
		}
	}
}
