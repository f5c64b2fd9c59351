/*
 * Builds, on first access, the descriptor for McGroup: its XML names, the same nine base
 * interfaces as McFunction plus itself, and four property slots. Two slots are optional single
 * data sets typed by IMcGroupDataRefSetHelper. The other two are unbounded reference lists to
 * sub-groups and to McFunctions. Because the McFunctionRefs slot reads IMcFunctionObjectRefHelper,
 * the first access here can start the build of the McFunction descriptor chain.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a group element to be used as input to support measurement and calibration. It is used to provide selection lists (groups) of calibration parameters, measurement variables, and functions in a hierarchical manner (subGroups).
    /// </summary>
	public class IMcGroupHelper
    {
		/// <summary>
		/// Shared descriptor; it is null until the first read and is not reset by any shown code.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// Set before the realized interfaces and slots are added, so the self-read
					// below returns this object instead of entering the build block again.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IMcGroup) );
					_typeDescriptor.XsdName = "IMcGroup";
					_typeDescriptor.QualifiedName = "McGroup";
					_typeDescriptor.Description = "Represents a group element to be used as input to support measurement and calibration. It is used to provide selection lists (groups) of calibration parameters, measurement variables, and functions in a hierarchical manner (subGroups).";
					_typeDescriptor.IsInterface = new Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
				
			// Lists the descriptor itself first; each following entry may build its helper's
			// descriptor on first read.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				
        // Sub-groups give the hierarchy: a list of zero to int.MaxValue entries, each a reference
        // typed by IMcGroupObjectRefHelper.
        IPropertyDescriptor M_5E3EA499_0534_402b_86EE_70218D3A0F01 = _typeDescriptor.PropertyDescriptors.AddNew();
        M_5E3EA499_0534_402b_86EE_70218D3A0F01.Name = "SubGroupRefs";
        M_5E3EA499_0534_402b_86EE_70218D3A0F01.XsdName = "SUB-GROUP-REFS";
        M_5E3EA499_0534_402b_86EE_70218D3A0F01.QualifiedName = "McGroup.subGroup";
        M_5E3EA499_0534_402b_86EE_70218D3A0F01.Description = "A sub-group that is seen as part of the enclosing group.";
        M_5E3EA499_0534_402b_86EE_70218D3A0F01.TypeDescriptors.Add(IMcGroupObjectRefHelper.TypeDescriptor);
        M_5E3EA499_0534_402b_86EE_70218D3A0F01.LowerMultiplicity = 0;
        M_5E3EA499_0534_402b_86EE_70218D3A0F01.UpperMultiplicity = int.MaxValue;
        M_5E3EA499_0534_402b_86EE_70218D3A0F01.IsSplitable = true;
        M_5E3EA499_0534_402b_86EE_70218D3A0F01.Splitkey = "subGroup";
        M_5E3EA499_0534_402b_86EE_70218D3A0F01.LifeCycleStatus = "valid";
        
        // Uses the same Name and XML element REF-CALPRM-SET as the McFunction slot, but is typed
        // by the group data set descriptor. That helper describes its set as allowing FlatMap
        // entries and MC data instances to be mixed.
        IPropertyDescriptor M_43624532_B9F5_4f58_92CE_CE87FA2B57F0 = _typeDescriptor.PropertyDescriptors.AddNew();
        M_43624532_B9F5_4f58_92CE_CE87FA2B57F0.Name = "RefCalprmSet";
        M_43624532_B9F5_4f58_92CE_CE87FA2B57F0.XsdName = "REF-CALPRM-SET";
        M_43624532_B9F5_4f58_92CE_CE87FA2B57F0.QualifiedName = "McGroup.refCalprmSet";
        M_43624532_B9F5_4f58_92CE_CE87FA2B57F0.Description = "Refers to the set of adjustable data (= calibration parameters) referred by this McGroup.";
        M_43624532_B9F5_4f58_92CE_CE87FA2B57F0.TypeDescriptors.Add(IMcGroupDataRefSetHelper.TypeDescriptor);
        M_43624532_B9F5_4f58_92CE_CE87FA2B57F0.LowerMultiplicity = 0;
        M_43624532_B9F5_4f58_92CE_CE87FA2B57F0.UpperMultiplicity = 1;
        M_43624532_B9F5_4f58_92CE_CE87FA2B57F0.IsSplitable = true;
        M_43624532_B9F5_4f58_92CE_CE87FA2B57F0.Splitkey = "refCalprmSet";
        M_43624532_B9F5_4f58_92CE_CE87FA2B57F0.LifeCycleStatus = "valid";
        
        // An optional single set, like RefCalprmSet; McGroup has only this one measurement slot,
        // with no in, out or local variants.
        IPropertyDescriptor M_E749391C_60B3_433e_A3CE_EDA20ADB8416 = _typeDescriptor.PropertyDescriptors.AddNew();
        M_E749391C_60B3_433e_A3CE_EDA20ADB8416.Name = "RefMeasurementSet";
        M_E749391C_60B3_433e_A3CE_EDA20ADB8416.XsdName = "REF-MEASUREMENT-SET";
        M_E749391C_60B3_433e_A3CE_EDA20ADB8416.QualifiedName = "McGroup.refMeasurementSet";
        M_E749391C_60B3_433e_A3CE_EDA20ADB8416.Description = "Refers to the set of measurable belonging to this McGroup.";
        M_E749391C_60B3_433e_A3CE_EDA20ADB8416.TypeDescriptors.Add(IMcGroupDataRefSetHelper.TypeDescriptor);
        M_E749391C_60B3_433e_A3CE_EDA20ADB8416.LowerMultiplicity = 0;
        M_E749391C_60B3_433e_A3CE_EDA20ADB8416.UpperMultiplicity = 1;
        M_E749391C_60B3_433e_A3CE_EDA20ADB8416.IsSplitable = true;
        M_E749391C_60B3_433e_A3CE_EDA20ADB8416.Splitkey = "refMeasurementSet";
        M_E749391C_60B3_433e_A3CE_EDA20ADB8416.LifeCycleStatus = "valid";
        
        // Points at McFunctions through the same reference descriptor that McFunction uses for its
        // sub-functions, so both slots share one target type.
        IPropertyDescriptor M_7BEAE838_32E4_41b5_96EE_16597BA52BB8 = _typeDescriptor.PropertyDescriptors.AddNew();
        M_7BEAE838_32E4_41b5_96EE_16597BA52BB8.Name = "McFunctionRefs";
        M_7BEAE838_32E4_41b5_96EE_16597BA52BB8.XsdName = "MC-FUNCTION-REFS";
        M_7BEAE838_32E4_41b5_96EE_16597BA52BB8.QualifiedName = "McGroup.mcFunction";
        M_7BEAE838_32E4_41b5_96EE_16597BA52BB8.Description = "A McFunction that is seen as part of the enclosing group.";
        M_7BEAE838_32E4_41b5_96EE_16597BA52BB8.TypeDescriptors.Add(IMcFunctionObjectRefHelper.TypeDescriptor);
        M_7BEAE838_32E4_41b5_96EE_16597BA52BB8.LowerMultiplicity = 0;
        M_7BEAE838_32E4_41b5_96EE_16597BA52BB8.UpperMultiplicity = int.MaxValue;
        M_7BEAE838_32E4_41b5_96EE_16597BA52BB8.IsSplitable = true;
        M_7BEAE838_32E4_41b5_96EE_16597BA52BB8.Splitkey = "mcFunction";
        M_7BEAE838_32E4_41b5_96EE_16597BA52BB8.LifeCycleStatus = "valid";
        
				}
				// Every call returns the same stored object.
				return _typeDescriptor;
			}
		}
		
    }
}
