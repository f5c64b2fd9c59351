/*
 * Lazily builds the cached descriptor for the value collection interface, which has the longest
 * realized list here at ten entries, plus two association properties. The single ECU extract
 * reference is optional, while the module configuration value references can be many, are
 * splittable and carry a latest binding time. The first read builds every helper named here, and
 * the static field then returns the same instance on later reads.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Type Descriptor class that describes the IEcucValueCollectionHelper type
	/// </summary>
	public class IEcucValueCollectionHelper
	{	
		
		/// <summary>
		/// Holds the type descriptor instance
		/// </summary>
		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor of the IEcucValueCollectionHelper type
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The null test gates the first-time build; the return below serves both the newly
				// built and the cached descriptor.
				if (IEcucValueCollectionHelper._typeDescriptor == null)
				{
					// The field holds the new object before the self-entry is added, which is what
					// lets that self-lookup return instead of recursing.
					IEcucValueCollectionHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucValueCollection));
					IEcucValueCollectionHelper._typeDescriptor.XsdName = "IEcucValueCollection";
					IEcucValueCollectionHelper._typeDescriptor.QualifiedName = "EcucValueCollection";
					IEcucValueCollectionHelper._typeDescriptor.Description = @"This represents the anchor point of the ECU configuration description.";
					IEcucValueCollectionHelper._typeDescriptor.IsInterface = true;
					IEcucValueCollectionHelper._typeDescriptor.LifeCycleStatus = @"valid";

					
					IEcucValueCollectionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucValueCollectionHelper.TypeDescriptor);
					// GalroDorElementHelper is added second, before the packageable and
					// collectable entries, and its descriptor is built on first use like the
					// others.
					IEcucValueCollectionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					IEcucValueCollectionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					IEcucValueCollectionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					IEcucValueCollectionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					IEcucValueCollectionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					IEcucValueCollectionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					IEcucValueCollectionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					IEcucValueCollectionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IEcucValueCollectionHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// Associations
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propEcuExtract = IEcucValueCollectionHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// The local variable is named propEcuExtract, but the property Name is
					// EcuExtractRef and the qualified role is ecuExtract.
					propEcuExtract.Name = @"EcuExtractRef";
					propEcuExtract.XsdName = @"ECU-EXTRACT-REF";
					propEcuExtract.QualifiedName = @"EcucValueCollection.ecuExtract";
					propEcuExtract.Description = @"Represents the extract of the System Configuration that is relevant for the ECU configured with that ECU Configuration Description.";
					propEcuExtract.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISystemObjectRefHelper.TypeDescriptor);
					// The ECU extract is an optional single reference, zero or one, typed by the
					// system object reference helper.
					propEcuExtract.LowerMultiplicity = 0;
					propEcuExtract.UpperMultiplicity = 1;
					propEcuExtract.LifeCycleStatus = @"valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propEcucValues = IEcucValueCollectionHelper._typeDescriptor.PropertyDescriptors.AddNew();
					propEcucValues.Name = @"EcucValues";
					propEcucValues.XsdName = @"ECUC-VALUES";
					propEcucValues.QualifiedName = @"EcucValueCollection.ecucValue";
					propEcucValues.Description = @"References to the configuration of individual software modules that are present on this ECU. atpVariation: [RS_ECUC_00079] This property was modified due to atpVariation (DirectedAssociationPattern).";
					// The element type comes from the conditional module configuration values
					// reference helper, which is built here on first use.
					propEcucValues.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucModuleConfigurationValuesRefConditionalHelper.TypeDescriptor);
					// Zero to Int32.MaxValue entries are allowed: a collection with no module
					// configuration references and one with many both fit the range.
					propEcucValues.LowerMultiplicity = 0;
					propEcucValues.UpperMultiplicity = Int32.MaxValue;
					propEcucValues.IsSplitable = true;
					// With IsSplitable set, the split key names two comma-separated paths: the
					// referenced module configuration values and the variation point short label.
					propEcucValues.Splitkey = @"ecucValue.ecucModuleConfigurationValues, ecucValue.variationPoint.shortLabel";
					// Among all the descriptors in these helpers, LatestBindingTime is set only on
					// this property, and its value is the string preCompileTime.
					propEcucValues.LatestBindingTime = @"preCompileTime";
					propEcucValues.LifeCycleStatus = @"valid";
				}

				return IEcucValueCollectionHelper._typeDescriptor;
			}
		}
	}
}
