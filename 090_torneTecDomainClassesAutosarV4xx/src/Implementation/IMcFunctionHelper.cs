/*
 * Builds, once per process, the descriptor that maps the McFunction interface to its XML element
 * names, the interfaces it realizes and its seven property slots. The TypeDescriptor getter
 * creates and stores the descriptor on first access, and later accesses return that same stored
 * object. Property slots point at the descriptors of other helpers, so the first read here also
 * builds the IMcFunctionDataRefSetHelper and IMcFunctionObjectRefHelper descriptors.
 * IMcFunctionObjectRefHelper in turn reads this getter back while this one is still filling in its
 * slots.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a functional element to be used as input to support measurement and calibration. It is used to * assign calibration parameters to a logical function * assign measurement variables to a logical function * structure functions hierarchically
    /// </summary>
	public class IMcFunctionHelper
    {
		/// <summary>
		/// Holds the shared descriptor; it stays null until the getter first runs and no shown code
		/// resets it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		
		/// <summary>
		/// Callers go through this property, which builds the descriptor lazily, rather than
		/// through the field.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Null is the only "not yet built" marker, so the block below runs on first access
				// and is skipped once the field is set.
				if ( _typeDescriptor == null )
				{
					// The field is assigned before anything else because several later steps
					// re-enter this getter. Some do so directly, others through
					// IMcFunctionObjectRefHelper, whose Dest slot asks for this descriptor.
					// Because the field is already set, those calls get this same, partly filled
					// object instead of recursing without end.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IMcFunction) );
					_typeDescriptor.XsdName = "IMcFunction";
					_typeDescriptor.QualifiedName = "McFunction";
					_typeDescriptor.Description = "Represents a functional element to be used as input to support measurement and calibration. It is used to * assign calibration parameters to a logical function * assign measurement variables to a logical function * structure functions hierarchically";
					// IsInterface is nullable and is given an explicit true rather than being left
					// unset.
					_typeDescriptor.IsInterface = new Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
				
			// Reads this very getter; since the field is already set, it returns the descriptor
			// under construction, so the descriptor lists itself first among its realized
			// interfaces.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
			// The remaining entries are the bases the descriptor realizes; each comes from its
			// helper's own lazily built descriptor, so this step may build those as well.
			_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				
        // AddNew supplies the slot that the following lines fill in; the local only serves to set
        // up that slot and is not kept.
        IPropertyDescriptor M_F7E84C5B_E572_4b99_87C6_85E7795832DC = _typeDescriptor.PropertyDescriptors.AddNew();
        M_F7E84C5B_E572_4b99_87C6_85E7795832DC.Name = "DefCalprmSet";
        M_F7E84C5B_E572_4b99_87C6_85E7795832DC.XsdName = "DEF-CALPRM-SET";
        M_F7E84C5B_E572_4b99_87C6_85E7795832DC.QualifiedName = "McFunction.defCalprmSet";
        M_F7E84C5B_E572_4b99_87C6_85E7795832DC.Description = "Refers to the set of adjustable data (= calibration parameters) defined in this function.";
        M_F7E84C5B_E572_4b99_87C6_85E7795832DC.TypeDescriptors.Add(IMcFunctionDataRefSetHelper.TypeDescriptor);
        // Lower bound 0 and upper bound 1 make this an optional single value, so a function may
        // leave DEF-CALPRM-SET out entirely.
        M_F7E84C5B_E572_4b99_87C6_85E7795832DC.LowerMultiplicity = 0;
        M_F7E84C5B_E572_4b99_87C6_85E7795832DC.UpperMultiplicity = 1;
        // Splitkey holds the lower-case model member name, as in the QualifiedName, not the
        // capitalised Name set above.
        M_F7E84C5B_E572_4b99_87C6_85E7795832DC.IsSplitable = true;
        M_F7E84C5B_E572_4b99_87C6_85E7795832DC.Splitkey = "defCalprmSet";
        M_F7E84C5B_E572_4b99_87C6_85E7795832DC.LifeCycleStatus = "valid";
        
        // Same target type and optional single multiplicity as DefCalprmSet; only the names and
        // the description tell the two slots apart.
        IPropertyDescriptor M_FB61FBF9_E1E3_47f6_B87A_4CA55C62D55E = _typeDescriptor.PropertyDescriptors.AddNew();
        M_FB61FBF9_E1E3_47f6_B87A_4CA55C62D55E.Name = "RefCalprmSet";
        M_FB61FBF9_E1E3_47f6_B87A_4CA55C62D55E.XsdName = "REF-CALPRM-SET";
        M_FB61FBF9_E1E3_47f6_B87A_4CA55C62D55E.QualifiedName = "McFunction.refCalprmSet";
        M_FB61FBF9_E1E3_47f6_B87A_4CA55C62D55E.Description = "Refers to the set of adjustable data (= calibration parameters) referred by this function.";
        M_FB61FBF9_E1E3_47f6_B87A_4CA55C62D55E.TypeDescriptors.Add(IMcFunctionDataRefSetHelper.TypeDescriptor);
        M_FB61FBF9_E1E3_47f6_B87A_4CA55C62D55E.LowerMultiplicity = 0;
        M_FB61FBF9_E1E3_47f6_B87A_4CA55C62D55E.UpperMultiplicity = 1;
        M_FB61FBF9_E1E3_47f6_B87A_4CA55C62D55E.IsSplitable = true;
        M_FB61FBF9_E1E3_47f6_B87A_4CA55C62D55E.Splitkey = "refCalprmSet";
        M_FB61FBF9_E1E3_47f6_B87A_4CA55C62D55E.LifeCycleStatus = "valid";
        
        IPropertyDescriptor M_67A172F0_66C5_4898_B62C_884B3F5C9BE5 = _typeDescriptor.PropertyDescriptors.AddNew();
        M_67A172F0_66C5_4898_B62C_884B3F5C9BE5.Name = "InMeasurementSet";
        M_67A172F0_66C5_4898_B62C_884B3F5C9BE5.XsdName = "IN-MEASUREMENT-SET";
        M_67A172F0_66C5_4898_B62C_884B3F5C9BE5.QualifiedName = "McFunction.inMeasurementSet";
        M_67A172F0_66C5_4898_B62C_884B3F5C9BE5.Description = "Refers to the set of measurable input data for this function.";
        M_67A172F0_66C5_4898_B62C_884B3F5C9BE5.TypeDescriptors.Add(IMcFunctionDataRefSetHelper.TypeDescriptor);
        M_67A172F0_66C5_4898_B62C_884B3F5C9BE5.LowerMultiplicity = 0;
        M_67A172F0_66C5_4898_B62C_884B3F5C9BE5.UpperMultiplicity = 1;
        M_67A172F0_66C5_4898_B62C_884B3F5C9BE5.IsSplitable = true;
        M_67A172F0_66C5_4898_B62C_884B3F5C9BE5.Splitkey = "inMeasurementSet";
        M_67A172F0_66C5_4898_B62C_884B3F5C9BE5.LifeCycleStatus = "valid";
        
        // This entry stays registered with status "removed" next to the valid OutMeasurementSet
        // entry further down. The two spellings differ by one letter, so each has its own
        // descriptor. Unlike its neighbours, it sets no IsSplitable or Splitkey, so those keep
        // whatever value the new slot starts with.
        IPropertyDescriptor M_89BC5743_2554_4d42_B8U8_E8E639C655A2 = _typeDescriptor.PropertyDescriptors.AddNew();
        M_89BC5743_2554_4d42_B8U8_E8E639C655A2.Name = "OutMeasurmentSet";
        M_89BC5743_2554_4d42_B8U8_E8E639C655A2.XsdName = "OUT-MEASURMENT-SET";
        M_89BC5743_2554_4d42_B8U8_E8E639C655A2.QualifiedName = "McFunction.outMeasurmentSet";
        M_89BC5743_2554_4d42_B8U8_E8E639C655A2.Description = "Due to miss spell was set to obsolete. Please use outMeasurementSet instead. [LifeCycleStatus = REMOVED!!!]";
        M_89BC5743_2554_4d42_B8U8_E8E639C655A2.TypeDescriptors.Add(IMcFunctionDataRefSetHelper.TypeDescriptor);
        M_89BC5743_2554_4d42_B8U8_E8E639C655A2.LowerMultiplicity = 0;
        M_89BC5743_2554_4d42_B8U8_E8E639C655A2.UpperMultiplicity = 1;
        M_89BC5743_2554_4d42_B8U8_E8E639C655A2.LifeCycleStatus = "removed";
        
        IPropertyDescriptor M_893E2601_4EFB_4C23_B6E8_06E2DA341000 = _typeDescriptor.PropertyDescriptors.AddNew();
        M_893E2601_4EFB_4C23_B6E8_06E2DA341000.Name = "LocMeasurementSet";
        M_893E2601_4EFB_4C23_B6E8_06E2DA341000.XsdName = "LOC-MEASUREMENT-SET";
        M_893E2601_4EFB_4C23_B6E8_06E2DA341000.QualifiedName = "McFunction.locMeasurementSet";
        M_893E2601_4EFB_4C23_B6E8_06E2DA341000.Description = "Refers to the set of measurable local data in this function.";
        M_893E2601_4EFB_4C23_B6E8_06E2DA341000.TypeDescriptors.Add(IMcFunctionDataRefSetHelper.TypeDescriptor);
        M_893E2601_4EFB_4C23_B6E8_06E2DA341000.LowerMultiplicity = 0;
        M_893E2601_4EFB_4C23_B6E8_06E2DA341000.UpperMultiplicity = 1;
        M_893E2601_4EFB_4C23_B6E8_06E2DA341000.IsSplitable = true;
        M_893E2601_4EFB_4C23_B6E8_06E2DA341000.Splitkey = "locMeasurementSet";
        M_893E2601_4EFB_4C23_B6E8_06E2DA341000.LifeCycleStatus = "valid";
        
        IPropertyDescriptor M_9BEA364C_B0AC_43e0_94E4_B9A7F055B220 = _typeDescriptor.PropertyDescriptors.AddNew();
        M_9BEA364C_B0AC_43e0_94E4_B9A7F055B220.Name = "OutMeasurementSet";
        M_9BEA364C_B0AC_43e0_94E4_B9A7F055B220.XsdName = "OUT-MEASUREMENT-SET";
        M_9BEA364C_B0AC_43e0_94E4_B9A7F055B220.QualifiedName = "McFunction.outMeasurementSet";
        M_9BEA364C_B0AC_43e0_94E4_B9A7F055B220.Description = "Refers to the set of measurable output data from this function.";
        M_9BEA364C_B0AC_43e0_94E4_B9A7F055B220.TypeDescriptors.Add(IMcFunctionDataRefSetHelper.TypeDescriptor);
        M_9BEA364C_B0AC_43e0_94E4_B9A7F055B220.LowerMultiplicity = 0;
        M_9BEA364C_B0AC_43e0_94E4_B9A7F055B220.UpperMultiplicity = 1;
        M_9BEA364C_B0AC_43e0_94E4_B9A7F055B220.IsSplitable = true;
        M_9BEA364C_B0AC_43e0_94E4_B9A7F055B220.Splitkey = "outMeasurementSet";
        M_9BEA364C_B0AC_43e0_94E4_B9A7F055B220.LifeCycleStatus = "valid";
        
        // Unlike the data sets, sub-functions form a list: the upper bound int.MaxValue stands for
        // no limit, and the lower bound 0 allows none.
        IPropertyDescriptor M_93583FF8_294E_4b32_9024_7889A603AF80 = _typeDescriptor.PropertyDescriptors.AddNew();
        M_93583FF8_294E_4b32_9024_7889A603AF80.Name = "SubFunctionRefs";
        M_93583FF8_294E_4b32_9024_7889A603AF80.XsdName = "SUB-FUNCTION-REFS";
        M_93583FF8_294E_4b32_9024_7889A603AF80.QualifiedName = "McFunction.subFunction";
        M_93583FF8_294E_4b32_9024_7889A603AF80.Description = "A sub-function that is seen as part of the enclosing function.";
        // Sub-functions are held through reference objects whose Dest slot leads back to this
        // McFunction descriptor.
        M_93583FF8_294E_4b32_9024_7889A603AF80.TypeDescriptors.Add(IMcFunctionObjectRefHelper.TypeDescriptor);
        M_93583FF8_294E_4b32_9024_7889A603AF80.LowerMultiplicity = 0;
        M_93583FF8_294E_4b32_9024_7889A603AF80.UpperMultiplicity = int.MaxValue;
        M_93583FF8_294E_4b32_9024_7889A603AF80.IsSplitable = true;
        M_93583FF8_294E_4b32_9024_7889A603AF80.Splitkey = "subFunction";
        M_93583FF8_294E_4b32_9024_7889A603AF80.LifeCycleStatus = "valid";
        
				}
				// Returned on every call, including the re-entrant calls made while the block
				// above is still running.
				return _typeDescriptor;
			}
		}
		
    }
}
