/*
 * Lazily constructs and caches the descriptor for the IMlFormula interface, which models a formula
 * that may carry several alternative representations. The getter stores the new object in the
 * static field before filling it in. That lets the self-reference among the realized interfaces
 * resolve to the same instance. Five property descriptors follow: an optional caption, an
 * unbounded graphics list, and optional verbatim, TeX and generic math text. Each references
 * another helper's descriptor and so triggers that helper's one-time build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to express a formula in a documentation. The formula can be expressed by various means. If more than one representation is available, they need to be consistent. The rendering system can use the representation which is most appropriate.
    /// </summary>
    /// <remarks>QualifiedName: MlFormula</remarks>
    public class IMlFormulaHelper
    {
        /// <summary>
        /// Gets the type descriptor for IMlFormula.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build happens only on the first read. Afterwards the same instance is
                // returned to every caller.
                if ( _typeDescriptor == null )
                {
                    // Assignment precedes all other setup so that re-entrant reads of
                    // TypeDescriptor see this object instead of null.
                    _typeDescriptor = new TypeDescriptor( typeof( IMlFormula ) );
                    _typeDescriptor.XsdName = "IMlFormula";
                    _typeDescriptor.QualifiedName = "MlFormula";
                    _typeDescriptor.Description = "This meta-class represents the ability to express a formula in a documentation. The formula can be expressed by various means. If more than one representation is available, they need to be consistent. The rendering system can use the representation which is most appropriate.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Resolves to the descriptor under construction, so it lists itself as a
                    // realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IPaginateableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IDocumentViewSelectableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "FormulaCaption";
                    propertyDescriptor1.XsdName = "FORMULA-CAPTION";
                    propertyDescriptor1.QualifiedName = "MlFormula.formulaCaption";
                    propertyDescriptor1.Description = "This element specifies the identification or heading of a formula.";
                    // Same caption type as the figure's caption property, so captions on figures
                    // and formulas are described by one shared descriptor.
                    propertyDescriptor1.TypeDescriptors.Add( ICaptionHelper.TypeDescriptor );
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Like the figure's graphics property, this one sets no QualifiedName or
                    // Description.
                    propertyDescriptor2.Name = "LGraphics";
                    propertyDescriptor2.XsdName = "L-GRAPHIC";
                    propertyDescriptor2.TypeDescriptors.Add( ILGraphicHelper.TypeDescriptor );
                    propertyDescriptor2.LowerMultiplicity = 0;
                    // Lower 0 and upper int.MaxValue let the formula hold any number of graphic
                    // representations, including none.
                    propertyDescriptor2.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor2.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "Verbatim";
                    propertyDescriptor3.XsdName = "VERBATIM";
                    propertyDescriptor3.QualifiedName = "MlFormula.verbatim";
                    propertyDescriptor3.Description = "this represents a formula using only text and white-space. It can be used to denote the formula in a kind of pseudo code or whatever appears approprate. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    // Verbatim text reuses the multi-language verbatim descriptor, which the
                    // figure's verbatim property also uses.
                    propertyDescriptor3.TypeDescriptors.Add( IMultiLanguageVerbatimHelper.TypeDescriptor );
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "TexMath";
                    propertyDescriptor4.XsdName = "TEX-MATH";
                    propertyDescriptor4.QualifiedName = "MlFormula.texMath";
                    propertyDescriptor4.Description = "this is the TeX representation of TeX formula. A TeX formula can be processed by a TeX or a LaTeX processor.";
                    // TeX text is described by the multi-language plain text descriptor.
                    propertyDescriptor4.TypeDescriptors.Add( IMultiLanguagePlainTextHelper.TypeDescriptor );
                    propertyDescriptor4.LowerMultiplicity = 0;
                    propertyDescriptor4.UpperMultiplicity = 1;
                    propertyDescriptor4.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor5.Name = "GenericMath";
                    propertyDescriptor5.XsdName = "GENERIC-MATH";
                    propertyDescriptor5.QualifiedName = "MlFormula.genericMath";
                    propertyDescriptor5.Description = "this rpresents the semantic and mathematical descriptions which are processed by a math-processor.";
                    // GenericMath uses the same plain text descriptor as TexMath, so the two
                    // differ here only in name, XSD name, qualified name and description.
                    propertyDescriptor5.TypeDescriptors.Add( IMultiLanguagePlainTextHelper.TypeDescriptor );
                    propertyDescriptor5.LowerMultiplicity = 0;
                    propertyDescriptor5.UpperMultiplicity = 1;
                    propertyDescriptor5.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor, whether it was just built or came from an earlier
                // call.
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Static cache for the formula descriptor; null until first use.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}
