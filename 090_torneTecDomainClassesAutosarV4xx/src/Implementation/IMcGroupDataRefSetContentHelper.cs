/*
 * Builds, once on first access, the descriptor holding the two reference lists of a
 * McGroupDataRefSet: entries in a FlatMap and data instances in MC support data. Both lists allow
 * from zero to int.MaxValue items, and the descriptor sets no rule that keeps both from being
 * filled at once. IMcGroupDataRefSetConditionalHelper lists this descriptor among its realized
 * interfaces.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
	public class IMcGroupDataRefSetContentHelper
    {
		private static ITypeDescriptor _typeDescriptor = null;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IMcGroupDataRefSetContent) );
					_typeDescriptor.XsdName = "IMcGroupDataRefSetContent";
					// This QualifiedName repeats the "McGroupDataRefSet" text used by the
					// IMcGroupDataRefSetHelper descriptor. The XsdName differs, so XsdName is what
					// tells the two apart.
					_typeDescriptor.QualifiedName = "McGroupDataRefSet";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = new Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
				
			// The field is already set, so this returns the object under construction and the
			// descriptor lists itself.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				
        IPropertyDescriptor M_58A9242A_6300_47d4_BFD3_948FC36BC86E = _typeDescriptor.PropertyDescriptors.AddNew();
        M_58A9242A_6300_47d4_BFD3_948FC36BC86E.Name = "FlatMapEntryRefs";
        M_58A9242A_6300_47d4_BFD3_948FC36BC86E.XsdName = "FLAT-MAP-ENTRY-REFS";
        M_58A9242A_6300_47d4_BFD3_948FC36BC86E.QualifiedName = "McGroupDataRefSet.flatMapEntry";
        M_58A9242A_6300_47d4_BFD3_948FC36BC86E.Description = "Refers to an entry in a FlatMap that is part of the set, for example a calibration parameter or measured variable.";
        M_58A9242A_6300_47d4_BFD3_948FC36BC86E.TypeDescriptors.Add(IFlatInstanceDescriptorObjectRefHelper.TypeDescriptor);
        // Lower bound 0 with upper bound int.MaxValue means a set may hold no FlatMap entries at
        // all, for example when all of its data come through McDataInstanceRefs.
        M_58A9242A_6300_47d4_BFD3_948FC36BC86E.LowerMultiplicity = 0;
        M_58A9242A_6300_47d4_BFD3_948FC36BC86E.UpperMultiplicity = int.MaxValue;
        M_58A9242A_6300_47d4_BFD3_948FC36BC86E.IsSplitable = true;
        M_58A9242A_6300_47d4_BFD3_948FC36BC86E.Splitkey = "flatMapEntry";
        M_58A9242A_6300_47d4_BFD3_948FC36BC86E.LifeCycleStatus = "valid";
        
        IPropertyDescriptor M_6C5E602C_BA30_4c26_8AB6_2B10ABF53B18 = _typeDescriptor.PropertyDescriptors.AddNew();
        M_6C5E602C_BA30_4c26_8AB6_2B10ABF53B18.Name = "McDataInstanceRefs";
        M_6C5E602C_BA30_4c26_8AB6_2B10ABF53B18.XsdName = "MC-DATA-INSTANCE-REFS";
        M_6C5E602C_BA30_4c26_8AB6_2B10ABF53B18.QualifiedName = "McGroupDataRefSet.mcDataInstance";
        M_6C5E602C_BA30_4c26_8AB6_2B10ABF53B18.Description = "Refers to a data instance within MC support data that is part of the set, i.e. a calibration parameter or measured variable.";
        // Targets the reference descriptor for MC data instances, which its own helper builds on
        // this first read if needed.
        M_6C5E602C_BA30_4c26_8AB6_2B10ABF53B18.TypeDescriptors.Add(IMcDataInstanceObjectRefHelper.TypeDescriptor);
        M_6C5E602C_BA30_4c26_8AB6_2B10ABF53B18.LowerMultiplicity = 0;
        M_6C5E602C_BA30_4c26_8AB6_2B10ABF53B18.UpperMultiplicity = int.MaxValue;
        M_6C5E602C_BA30_4c26_8AB6_2B10ABF53B18.IsSplitable = true;
        M_6C5E602C_BA30_4c26_8AB6_2B10ABF53B18.Splitkey = "mcDataInstance";
        M_6C5E602C_BA30_4c26_8AB6_2B10ABF53B18.LifeCycleStatus = "valid";
        
				}
				return _typeDescriptor;
			}
		}
		
    }
}
