using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Refers to a set of data assigned to an McGroup in a particular role. The data are given * either by entries in a FlatMap * or by data instances that are part of MC support data. These two possibilities can be mixed within a given McGroupDataRefSet. Which one to use depends on the process and tool environment. The set is subject to variability because the same functional model may be used with various representation of the data.
    /// </summary>
	public class IMcGroupDataRefSetHelper
    {
		/// <summary>
		/// Cached descriptor for McGroupDataRefSet. It is built lazily and shared by every McGroup
		/// role that uses it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The field is set before the variants property reads the conditional helper,
				// which keeps a consistent build order with the other helpers.
				if ( _typeDescriptor == null )
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IMcGroupDataRefSet) );
					_typeDescriptor.XsdName = "IMcGroupDataRefSet";
					_typeDescriptor.QualifiedName = "McGroupDataRefSet";
					_typeDescriptor.Description = "Refers to a set of data assigned to an McGroup in a particular role. The data are given * either by entries in a FlatMap * or by data instances that are part of MC support data. These two possibilities can be mixed within a given McGroupDataRefSet. Which one to use depends on the process and tool environment. The set is subject to variability because the same functional model may be used with various representation of the data.";
					_typeDescriptor.IsInterface = new Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
				
			_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				
        // At least one conditional variant is required, with no upper limit (int.MaxValue).
        IPropertyDescriptor M_8C179CEA_36EC_4978_BD48_213ECB91D1E4 = _typeDescriptor.PropertyDescriptors.AddNew();
        M_8C179CEA_36EC_4978_BD48_213ECB91D1E4.Name = "McGroupDataRefSetVariants";
        M_8C179CEA_36EC_4978_BD48_213ECB91D1E4.XsdName = "MC-GROUP-DATA-REF-SET-VARIANTS";
        M_8C179CEA_36EC_4978_BD48_213ECB91D1E4.QualifiedName = "McGroupDataRefSet.mcGroupDataRefSetVariant";
        M_8C179CEA_36EC_4978_BD48_213ECB91D1E4.Description = "This element was generated/modified due to an atpVariation stereotype.";
        // The variant type is the conditional helper, which realizes the Content interface that
        // holds the actual references.
        M_8C179CEA_36EC_4978_BD48_213ECB91D1E4.TypeDescriptors.Add(IMcGroupDataRefSetConditionalHelper.TypeDescriptor);
        M_8C179CEA_36EC_4978_BD48_213ECB91D1E4.LowerMultiplicity = 1;
        M_8C179CEA_36EC_4978_BD48_213ECB91D1E4.UpperMultiplicity = int.MaxValue;
        M_8C179CEA_36EC_4978_BD48_213ECB91D1E4.IsSplitable = true;
        // The two-part split key covers the variant role and its variation point short label. This
        // mirrors the McFunctionDataRefSet variants key.
        M_8C179CEA_36EC_4978_BD48_213ECB91D1E4.Splitkey = "mcGroupDataRefSetVariant, mcGroupDataRefSetVariant.variationPoint.shortLabel";
        M_8C179CEA_36EC_4978_BD48_213ECB91D1E4.LifeCycleStatus = "valid";
        
				}
				return _typeDescriptor;
			}
		}
		
    }
}
