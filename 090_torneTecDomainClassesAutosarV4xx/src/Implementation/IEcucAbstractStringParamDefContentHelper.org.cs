/*
 * Builds and caches the descriptor for IEcucAbstractStringParamDefContent, which carries the
 * string-parameter attributes. Its qualified name is EcucAbstractStringParamDef, and its
 * description ties it to an atpVariation stereotype. It realizes only itself and the base object
 * interface. It adds four optional, single-valued property descriptors: a default value, minimum
 * and maximum length, and a validating regular expression. The first read of TypeDescriptor builds
 * everything, and later reads return the cached object.
 */
#pragma warning disable 1591
using System.Diagnostics;
using DCA = torneTec.DomainClasses.Autosar;
using DCAI = torneTec.DomainClasses.Autosar.Foundation.Implementation;
using DCAT = torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucAbstractStringParamDefContentHelper
    {
        /// <summary>
        /// Static cache that stays null until the first read of TypeDescriptor.
        /// </summary>
        static DCAT.ITypeDescriptor _typeDescriptor;
        public static DCAT.ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough]
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new DCAI.TypeDescriptor(typeof(IEcucAbstractStringParamDefContent));
                    _typeDescriptor.XsdName = "IEcucAbstractStringParamDefContent";
                    // This qualified name is the same one used by
                    // IEcucAbstractStringParamDefHelper, while the XsdName keeps the Content
                    // suffix. Only the XsdName and the CLR type tell the two descriptors apart.
                    _typeDescriptor.QualifiedName = "EcucAbstractStringParamDef";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Only two realized interfaces are listed: this descriptor itself, and the one
                    // from DCAI.IAutosarObjectHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucAbstractStringParamDefContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(DCAI.IAutosarObjectHelper.TypeDescriptor);
                    {
                        DCAT.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = "DefaultValue";
                        p.XsdName = "DEFAULT-VALUE";
                        p.QualifiedName = "EcucAbstractStringParamDef.defaultValue";
                        p.Description = @"Default value of the string configuration parameter.";
                        // DefaultValue is the only one of the four properties given a type
                        // descriptor. It is typed as a verbatim string, so reading this descriptor
                        // also builds the IVerbatimStringHelper one.
                        p.TypeDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }
                    {
                        DCAT.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        // MaxLength, MinLength and RegularExpression get no type descriptor, just
                        // as the flag properties in the reference helpers do.
                        p.Name = "MaxLength";
                        p.XsdName = "MAX-LENGTH";
                        p.QualifiedName = "EcucAbstractStringParamDef.maxLength";
                        p.Description = @"Max length allowed for this string.";
                        // Both length bounds are optional, so a definition may give neither, one,
                        // or both.
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }
                    {
                        DCAT.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        p.Name = "MinLength";
                        p.XsdName = "MIN-LENGTH";
                        p.QualifiedName = "EcucAbstractStringParamDef.minLength";
                        p.Description = @"Min length allowed for this string.";
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }
                    {
                        DCAT.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
                        // The description states that this pattern is meant to validate the string
                        // parameter's value. Nothing here applies it.
                        p.Name = "RegularExpression";
                        p.XsdName = "REGULAR-EXPRESSION";
                        p.QualifiedName = "EcucAbstractStringParamDef.regularExpression";
                        p.Description = @"This represents the regular expression which shall be used to validate the string parameter value.";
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
