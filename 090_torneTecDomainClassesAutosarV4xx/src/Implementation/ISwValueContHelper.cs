/*
 * Lazily builds and caches the descriptor for the ISwValueCont interface. It records the
 * interface's names and description, lists itself and IAutosarObject as realized interfaces, and
 * adds four optional, single-valued properties. Each property is typed by another helper's
 * descriptor: a unit reference, unit display names, a value list and the ISwValues list. The first
 * read therefore also builds each of those descriptors that is not yet cached.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a helper class for the <see cref="ISwValueCont"/> type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Artop FrameworkGenerator", "4.52.0.1")]
    public class ISwValueContHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor and is reused from then on.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Returns the reflection information for the corresponding type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check is the only guard, so construction happens on the first read and
                // is skipped afterwards.
                if (_typeDescriptor == null)
                {
                    // The field is set first, so the self-reference below and any helper that
                    // reads this descriptor back during the build see this instance rather than
                    // triggering a second build.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwValueCont));
                    _typeDescriptor.XsdName = "ISwValueCont";
                    _typeDescriptor.QualifiedName = "SwValueCont";
                    _typeDescriptor.Description = "This metaclass represents the content of one particular SwInstance.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field is already assigned, this nested getter call returns the
                    // instance being built, which makes the descriptor appear in its own
                    // realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                    // Each AddNew call returns a new property descriptor that is filled in place;
                    // this one is UnitRef.
                    IPropertyDescriptor iPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor1.Name = "UnitRef";
                    iPropertyDescriptor1.XsdName = "UNIT-REF";
                    iPropertyDescriptor1.QualifiedName = "SwValueCont.unit";
                    iPropertyDescriptor1.Description = "This represents the physical unit of the provided values.";
                    // UnitRef is typed by the IUnitObjectRef descriptor; its bounds of 0 to 1 make
                    // it optional and single-valued.
                    iPropertyDescriptor1.TypeDescriptors.Add(IUnitObjectRefHelper.TypeDescriptor);
                    iPropertyDescriptor1.LowerMultiplicity = 0;
                    iPropertyDescriptor1.UpperMultiplicity = 1;
                    iPropertyDescriptor1.LifeCycleStatus = "valid";
                    
                    IPropertyDescriptor iPropertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor2.Name = "UnitDisplayName";
                    iPropertyDescriptor2.XsdName = "UNIT-DISPLAY-NAME";
                    iPropertyDescriptor2.QualifiedName = "SwValueCont.unitDisplayName";
                    iPropertyDescriptor2.Description = "This specifies how the physical units of the current value set shall be displayed in documents or in user interfaces of tools.";
                    // UnitDisplayName is typed by the ISingleLanguageUnitNames descriptor, which
                    // is built here on first use.
                    iPropertyDescriptor2.TypeDescriptors.Add(ISingleLanguageUnitNamesHelper.TypeDescriptor);
                    iPropertyDescriptor2.LowerMultiplicity = 0;
                    iPropertyDescriptor2.UpperMultiplicity = 1;
                    iPropertyDescriptor2.LifeCycleStatus = "valid";
                    
                    IPropertyDescriptor iPropertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor3.Name = "SwArraysize";
                    iPropertyDescriptor3.XsdName = "SW-ARRAYSIZE";
                    iPropertyDescriptor3.QualifiedName = "SwValueCont.swArraysize";
                    iPropertyDescriptor3.Description = "This attribute defines the size of each dimension for compound primitives CURVE, MAP, CUBOID, CUBE_4, CUBE_5, COM_AXIS, RES_AXIS, VAL_BLK. For each dimension one value has to be defined, e.g. one in case of COM_AXIS and two or more in case of MAP.";
                    // SwArraysize holds at most one IValueList. The per-dimension sizes that the
                    // description mentions live inside that list, not in the multiplicity here.
                    iPropertyDescriptor3.TypeDescriptors.Add(IValueListHelper.TypeDescriptor);
                    iPropertyDescriptor3.LowerMultiplicity = 0;
                    iPropertyDescriptor3.UpperMultiplicity = 1;
                    iPropertyDescriptor3.LifeCycleStatus = "valid";
                    
                    IPropertyDescriptor iPropertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    iPropertyDescriptor4.Name = "SwValuesPhys";
                    iPropertyDescriptor4.XsdName = "SW-VALUES-PHYS";
                    iPropertyDescriptor4.QualifiedName = "SwValueCont.swValuesPhys";
                    iPropertyDescriptor4.Description = "swValuesPhys represents the values in the physical domain.";
                    // SwValuesPhys refers to the ISwValues descriptor, whose own getter builds the
                    // choice-item list with five possible element types.
                    iPropertyDescriptor4.TypeDescriptors.Add(ISwValuesHelper.TypeDescriptor);
                    iPropertyDescriptor4.LowerMultiplicity = 0;
                    iPropertyDescriptor4.UpperMultiplicity = 1;
                    iPropertyDescriptor4.LifeCycleStatus = "valid";
                }
                // Callers share the single cached descriptor together with its four property
                // entries.
                return _typeDescriptor;
            }
        }
    }
}
