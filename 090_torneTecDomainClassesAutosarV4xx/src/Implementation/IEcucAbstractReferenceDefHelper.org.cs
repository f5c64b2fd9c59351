/*
 * Builds and caches the descriptor for IEcucAbstractReferenceDef, the common reference-definition
 * interface. The internal and external reference-definition helpers list this descriptor among
 * their realized interfaces. The getter creates the descriptor once, stores it in the static field
 * before filling it, and returns the cached object afterwards. It records the realized interfaces
 * and a single optional property, WithAuto, whose description fixes how the flag governs the
 * isAutoValue attribute on the value side.
 */
#pragma warning disable 1591
using System.Diagnostics;
using DCA = torneTec.DomainClasses.Autosar;
using DCAI = torneTec.DomainClasses.Autosar.Foundation.Implementation;
using DCAT = torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucAbstractReferenceDefHelper
    {
        /// <summary>
        /// Shared static cache that stays null until the first read of TypeDescriptor.
        /// </summary>
        static DCAT.ITypeDescriptor _typeDescriptor;
        public static DCAT.ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough]
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new DCAI.TypeDescriptor(typeof(IEcucAbstractReferenceDef));
                    _typeDescriptor.XsdName = "IEcucAbstractReferenceDef";
                    _typeDescriptor.QualifiedName = "EcucAbstractReferenceDef";
                    _typeDescriptor.Description = @"Common class to gather the attributes for the definition of references.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The list starts with this descriptor itself, which works only because the
                    // field is already assigned. It ends with the descriptor from
                    // DCAI.IAutosarObjectHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucCommonAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(DCAI.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // One property descriptor is appended and filled in place. p is scoped to
                        // the braces so more property blocks could follow with the same variable
                        // name.
                        DCAT.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Name is the member name used in code. XsdName is the upper-case,
                        // hyphenated element name. QualifiedName pairs the type's qualified name
                        // with the lower-camel attribute name.
                        p.Name = "WithAuto";
                        p.XsdName = "WITH-AUTO";
                        p.QualifiedName = "EcucAbstractReferenceDef.withAuto";
                        p.Description = @"Specifies whether it shall be allowed on the value side to specify this reference value as ""AUTO"". If withAuto is ""true"" it shall be possible to set the ""isAutoValue"" attribute of the respective reference to ""true"". This means that the actual value will not be considered during ECU Configuration but will be (re-)calculated by the code generator and stored in the value attribute afterwards. These implicit updated values might require a re-generation of other modules which reference these values. If withAuto is ""false"" it shall not be possible to set the ""isAutoValue"" attribute of the respective reference to ""true"". If withAuto is not present the default is ""false"".";
                        // Lower multiplicity 0 lets the element be absent, which the description
                        // above treats as false.
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
#pragma warning restore 1591
