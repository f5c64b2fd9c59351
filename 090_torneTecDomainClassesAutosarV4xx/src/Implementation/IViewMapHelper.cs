/*
 * Builds and caches the type descriptor for IViewMap. On the first read the getter creates it,
 * sets its names and status, and lists six realized interfaces from the helpers. It then adds five
 * property descriptors: an optional Role typed by IIdentifier, and four lists. Two lists hold
 * plain references typed by IReferrableObjectRef and two hold instance references typed by
 * IAnyInstanceRef. Each list has a lower bound of 0 and an upper bound of int.MaxValue. Every
 * later read returns the same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The helper class of the <see cref="IViewMap"/> 
    /// </summary>
    public  class IViewMapHelper
    {

        /// <summary>
        /// Cached descriptor. It is null before the first read and is not reset in the class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the TypeDescriptor of the <see cref="IViewMap"/> 
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned first so that the self-lookup and any re-entrant
                    // helper reads get this instance rather than building another.
                    _typeDescriptor = new TypeDescriptor(typeof(IViewMap));
                    _typeDescriptor.XsdName = "IViewMap";
                    _typeDescriptor.QualifiedName = "ViewMap";
                    _typeDescriptor.Description = @"The ViewMap allows to relate any number of elements on the ""first"" side to any number of elements on the ""second"" side. Since the ViewMap does not address a specific mapping use-case the roles ""first"" and ""second"" shall imply this generality. This mapping allows to trace transformations of artifacts within the AUTOSAR environment. The references to the mapped elements can be plain references and/or InstanceRefs.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
    					
					// The descriptor registers itself as its own first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IViewMapHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Role is the only single-valued property here. Its bounds are 0..1 and its
					// value type is taken from IIdentifierHelper.
					IPropertyDescriptor def_Role = _typeDescriptor.PropertyDescriptors.AddNew();
					def_Role.Name = "Role";
					def_Role.XsdName = "ROLE";
					def_Role.QualifiedName = "ViewMap.role";
					def_Role.Description = @"This attribute is used to describe specific mapping scenarios, e.g. the mappings: * AR_AbstractSystemDescription_SystemDescription * AR_SystemDescription_SystemExtract";
					def_Role.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
					def_Role.LowerMultiplicity = 0;
 					def_Role.UpperMultiplicity = 1;
					def_Role.LifeCycleStatus = "valid";
					
					// First of the four list properties. The plain-reference pair and the
					// instance-reference pair are each set up alike, differing only in first
					// versus second side.
					IPropertyDescriptor def_firstElement_7 = _typeDescriptor.PropertyDescriptors.AddNew();
					def_firstElement_7.Name = "FirstElementRefs";
					def_firstElement_7.XsdName = "FIRST-ELEMENT-REFS";
					def_firstElement_7.QualifiedName = "ViewMap.firstElement";
					def_firstElement_7.Description = @"Reference to identifiable elements on the first ""side"".";
					// Each plain reference is typed by the referrable-object reference descriptor,
					// so the list holds references, not the referenced elements.
					def_firstElement_7.TypeDescriptors.Add(IReferrableObjectRefHelper.TypeDescriptor);
					def_firstElement_7.LowerMultiplicity = 0;
 					// int.MaxValue serves as the upper bound, so any count from 0 up is within
 					// range; for example, 0, 1 or 500 references all fit.
 					def_firstElement_7.UpperMultiplicity = int.MaxValue;
					def_firstElement_7.LifeCycleStatus = "valid";


					// Same shape as FirstElementRefs, with the same type and bounds
					// 0..int.MaxValue, but for the second side.
					IPropertyDescriptor def_secondElement_8 = _typeDescriptor.PropertyDescriptors.AddNew();
					def_secondElement_8.Name = "SecondElementRefs";
					def_secondElement_8.XsdName = "SECOND-ELEMENT-REFS";
					def_secondElement_8.QualifiedName = "ViewMap.secondElement";
					def_secondElement_8.Description = @"Reference to identifiable elements on the second ""side"".";
					def_secondElement_8.TypeDescriptors.Add(IReferrableObjectRefHelper.TypeDescriptor);
					def_secondElement_8.LowerMultiplicity = 0;
 					def_secondElement_8.UpperMultiplicity = int.MaxValue;
					def_secondElement_8.LifeCycleStatus = "valid";
					
					// Instance references use the IAnyInstanceRef descriptor rather than the
					// plain-reference one, which separates them from the two plain-reference
					// lists.
					IPropertyDescriptor def_firstElementInstance_10 = _typeDescriptor.PropertyDescriptors.AddNew();
					def_firstElementInstance_10.Name = "FirstElementInstanceIrefs";
					def_firstElementInstance_10.XsdName = "FIRST-ELEMENT-INSTANCE-IREFS";
					def_firstElementInstance_10.QualifiedName = "ViewMap.firstElementInstance";
					def_firstElementInstance_10.Description = @"InstanceRefs to elements on the first ""side"". This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					// The value type comes from IAnyInstanceRefHelper. Its first read here may
					// build that descriptor as well.
					def_firstElementInstance_10.TypeDescriptors.Add(IAnyInstanceRefHelper.TypeDescriptor);
					def_firstElementInstance_10.LowerMultiplicity = 0;
 					def_firstElementInstance_10.UpperMultiplicity = int.MaxValue;
					def_firstElementInstance_10.LifeCycleStatus = "valid";


					// Second-side counterpart of FirstElementInstanceIrefs, with the same type,
					// bounds and status.
					IPropertyDescriptor def_secondElementInstance_11 = _typeDescriptor.PropertyDescriptors.AddNew();
					def_secondElementInstance_11.Name = "SecondElementInstanceIrefs";
					def_secondElementInstance_11.XsdName = "SECOND-ELEMENT-INSTANCE-IREFS";
					def_secondElementInstance_11.QualifiedName = "ViewMap.secondElementInstance";
					def_secondElementInstance_11.Description = @"InstanceRefs to elements on the second ""side"". This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					def_secondElementInstance_11.TypeDescriptors.Add(IAnyInstanceRefHelper.TypeDescriptor);
					def_secondElementInstance_11.LowerMultiplicity = 0;
 					def_secondElementInstance_11.UpperMultiplicity = int.MaxValue;
					def_secondElementInstance_11.LifeCycleStatus = "valid";
				 }
                return _typeDescriptor;
              }
          }
     }
 }
