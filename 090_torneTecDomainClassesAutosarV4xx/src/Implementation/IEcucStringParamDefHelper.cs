/*
 * Lazily builds the cached descriptor for the string configuration parameter definition interface.
 * Beyond the name fields and eleven realized interface descriptors, it defines one association
 * property. That property's element type is the conditional descriptor from the neighbouring
 * helper, so first access here also builds that helper's descriptor. Every read after the first
 * build returns the same instance, including the partial one seen through the self-reference while
 * the build is running.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Type Descriptor class that describes the IEcucStringParamDefHelper type
	/// </summary>
	public class IEcucStringParamDefHelper
	{	
		
		/// <summary>
		/// Holds the type descriptor instance
		/// </summary>
		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor of the IEcucStringParamDefHelper type
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (IEcucStringParamDefHelper._typeDescriptor == null)
				{
					// Assigning the field before filling in the rest is required, because the
					// self-lookup at the head of the realized list reads this field and would
					// otherwise recurse.
					IEcucStringParamDefHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucStringParamDef));
					IEcucStringParamDefHelper._typeDescriptor.XsdName = "IEcucStringParamDef";
					IEcucStringParamDefHelper._typeDescriptor.QualifiedName = "EcucStringParamDef";
					IEcucStringParamDefHelper._typeDescriptor.Description = @"Configuration parameter type for String.";
					IEcucStringParamDefHelper._typeDescriptor.IsInterface = true;
					IEcucStringParamDefHelper._typeDescriptor.LifeCycleStatus = @"valid";

					
					// Entries are added in the order written here: the type itself first, then its
					// string, parameter, definition and referrable bases, and the foundation
					// object descriptor last.
					IEcucStringParamDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucStringParamDefHelper.TypeDescriptor);
					IEcucStringParamDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractStringParamDefHelper.TypeDescriptor);
					IEcucStringParamDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParameterDefHelper.TypeDescriptor);
					IEcucStringParamDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucCommonAttributesHelper.TypeDescriptor);
					IEcucStringParamDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementHelper.TypeDescriptor);
					IEcucStringParamDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpDefinitionHelper.TypeDescriptor);
					IEcucStringParamDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					IEcucStringParamDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					IEcucStringParamDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					IEcucStringParamDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					IEcucStringParamDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Associations
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propEcucStringParamDefVariants = IEcucStringParamDefHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// The new property descriptor comes from AddNew on this type's collection and
					// is then filled in field by field. Name is the member name, XsdName is the
					// hyphenated upper-case element name, and QualifiedName is the owner-dot-role
					// path.
					propEcucStringParamDefVariants.Name = @"EcucStringParamDefVariants";
					propEcucStringParamDefVariants.XsdName = @"ECUC-STRING-PARAM-DEF-VARIANTS";
					propEcucStringParamDefVariants.QualifiedName = @"EcucStringParamDef.ecucStringParamDefVariant";
					propEcucStringParamDefVariants.Description = @"This element was generated/modified due to an atpVariation stereotype.";
					// Each element of the variants property is typed by the conditional
					// descriptor, so building this descriptor can force the conditional helper's
					// first build.
					propEcucStringParamDefVariants.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucStringParamDefConditionalHelper.TypeDescriptor);
					// A lower bound of 1 with Int32.MaxValue as the upper bound means at least one
					// variant is required and the count is effectively unbounded. For example, 0
					// variants falls below the range, while 3 or 300 are within it.
					propEcucStringParamDefVariants.LowerMultiplicity = 1;
					propEcucStringParamDefVariants.UpperMultiplicity = Int32.MaxValue;
					propEcucStringParamDefVariants.IsSplitable = true;
					// The split key holds two comma-separated paths, the variant itself and its
					// variation point short label, and goes together with IsSplitable above.
					propEcucStringParamDefVariants.Splitkey = @"ecucStringParamDefVariant, ecucStringParamDefVariant.variationPoint.shortLabel";
					propEcucStringParamDefVariants.LifeCycleStatus = @"valid";
				}

				return IEcucStringParamDefHelper._typeDescriptor;
			}
		}
	}
}
