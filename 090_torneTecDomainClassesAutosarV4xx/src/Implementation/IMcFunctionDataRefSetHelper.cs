using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Refers to a set of data assigned to an McFunction in a particular role. The data are given * either by entries in a FlatMap * or by data instances that are part of MC support data. These two possibilities are exclusive within a given McFunctionDataRefSet. Which one to use depends on the process and tool environment. The set is subject to variability because the same functional model may be used with various representation of the data.
    /// </summary>
	public class IMcFunctionDataRefSetHelper
    {
		/// <summary>
		/// Cached descriptor shared by every caller; it stays null until the first read of
		/// TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The field is assigned before any interface or property is added. Calls back into
				// this getter during setup therefore get the partly built instance instead of
				// recursing without end.
				if ( _typeDescriptor == null )
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IMcFunctionDataRefSet) );
					_typeDescriptor.XsdName = "IMcFunctionDataRefSet";
					_typeDescriptor.QualifiedName = "McFunctionDataRefSet";
					_typeDescriptor.Description = "Refers to a set of data assigned to an McFunction in a particular role. The data are given * either by entries in a FlatMap * or by data instances that are part of MC support data. These two possibilities are exclusive within a given McFunctionDataRefSet. Which one to use depends on the process and tool environment. The set is subject to variability because the same functional model may be used with various representation of the data.";
					_typeDescriptor.IsInterface = new Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
				
			// This adds the descriptor to its own realized interfaces. It works only because the
			// field was assigned above, so this read returns that same instance.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				
        // The variants property has lower multiplicity 1 and an unbounded upper bound
        // (int.MaxValue). A data ref set always holds at least one conditional variant.
        IPropertyDescriptor M_12B91FAA_A994_4B12_AEC3_67E6E24D29CE = _typeDescriptor.PropertyDescriptors.AddNew();
        M_12B91FAA_A994_4B12_AEC3_67E6E24D29CE.Name = "McFunctionDataRefSetVariants";
        M_12B91FAA_A994_4B12_AEC3_67E6E24D29CE.XsdName = "MC-FUNCTION-DATA-REF-SET-VARIANTS";
        M_12B91FAA_A994_4B12_AEC3_67E6E24D29CE.QualifiedName = "McFunctionDataRefSet.mcFunctionDataRefSetVariant";
        M_12B91FAA_A994_4B12_AEC3_67E6E24D29CE.Description = "This element was generated/modified due to an atpVariation stereotype.";
        // Each variant is described by the conditional helper. Reading it here builds that
        // descriptor on first use, if it has not been built yet.
        M_12B91FAA_A994_4B12_AEC3_67E6E24D29CE.TypeDescriptors.Add(IMcFunctionDataRefSetConditionalHelper.TypeDescriptor);
        M_12B91FAA_A994_4B12_AEC3_67E6E24D29CE.LowerMultiplicity = 1;
        M_12B91FAA_A994_4B12_AEC3_67E6E24D29CE.UpperMultiplicity = int.MaxValue;
        M_12B91FAA_A994_4B12_AEC3_67E6E24D29CE.IsSplitable = true;
        // The split key has two parts: the variant role, and the short label of each variant's
        // variation point. Variants with different labels can then be told apart when the set is
        // split.
        M_12B91FAA_A994_4B12_AEC3_67E6E24D29CE.Splitkey = "mcFunctionDataRefSetVariant, mcFunctionDataRefSetVariant.variationPoint.shortLabel";
        M_12B91FAA_A994_4B12_AEC3_67E6E24D29CE.LifeCycleStatus = "valid";
        
				}
				return _typeDescriptor;
			}
		}
		
    }
}
