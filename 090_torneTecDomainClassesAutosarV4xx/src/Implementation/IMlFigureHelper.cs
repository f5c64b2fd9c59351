/*
 * Builds, once, the descriptor for the IMlFigure interface and keeps it in a static field for
 * reuse. The getter records the type's names and status and adds five realized interfaces,
 * including itself. It then appends six property descriptors through PropertyDescriptors.AddNew,
 * each configured right after creation. Properties that point at other model types pull in those
 * helpers' descriptors, such as the caption, graphic and verbatim helpers, which builds them on
 * demand. Every property is optional. Only the graphics list allows more than one value.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This metaclass represents the ability to embed a figure.
    /// </summary>
    /// <remarks>QualifiedName: MlFigure</remarks>
    public class IMlFigureHelper
    {
        /// <summary>
        /// Gets the type descriptor for IMlFigure.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The body below runs only while the field is null. Every later call returns the
                // stored object directly.
                if ( _typeDescriptor == null )
                {
                    // Assigned first so that the self-read of TypeDescriptor in the
                    // realized-interface list returns this instance rather than looping.
                    _typeDescriptor = new TypeDescriptor( typeof( IMlFigure ) );
                    _typeDescriptor.XsdName = "IMlFigure";
                    _typeDescriptor.QualifiedName = "MlFigure";
                    _typeDescriptor.Description = "This metaclass represents the ability to embed a figure.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Evaluates to the descriptor being built, making it one of its own realized
                    // interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IPaginateableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IDocumentViewSelectableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    // The variation-point interface is listed last of the five realized
                    // interfaces. The order here is the order the collection receives them in.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Frame";
                    propertyDescriptor1.XsdName = "FRAME";
                    propertyDescriptor1.QualifiedName = "MlFigure.frame";
                    // The allowed frame values are given only as prose in this description.
                    // Nothing in this descriptor restricts the property to those values.
                    propertyDescriptor1.Description = "Used to defined the frame line around a figure. It can assume the following values: * TOP - Border at the top of the figure * BOTTOM - Border at the bottom of the figure * TOPBOT - Borders at the top and bottom of the figure * ALL - Borders all around the figure * SIDES - Borders at the sides of the figure * NONE - No borders around the figure";
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "HelpEntry";
                    propertyDescriptor2.XsdName = "HELP-ENTRY";
                    propertyDescriptor2.QualifiedName = "MlFigure.helpEntry";
                    propertyDescriptor2.Description = "This specifies an entry point in an online help system to be linked with the parent class. The syntax shall be defined by the applied help system respectively help system generator.";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "Pgwide";
                    propertyDescriptor3.XsdName = "PGWIDE";
                    propertyDescriptor3.QualifiedName = "MlFigure.pgwide";
                    // As with the frame, the two permitted values are stated in the description
                    // text only and are not enforced here.
                    propertyDescriptor3.Description = "Used to indicate wether the figure should take the complete page width (value = \"pgwide\") or not (value = \"noPgwide\").";
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor4.Name = "FigureCaption";
                    propertyDescriptor4.XsdName = "FIGURE-CAPTION";
                    propertyDescriptor4.QualifiedName = "MlFigure.figureCaption";
                    propertyDescriptor4.Description = "This element specifies the title of an illustration.";
                    // Uses the same caption helper that the formula descriptor uses for its
                    // caption property, so both share one cached caption descriptor.
                    propertyDescriptor4.TypeDescriptors.Add( ICaptionHelper.TypeDescriptor );
                    propertyDescriptor4.LowerMultiplicity = 0;
                    propertyDescriptor4.UpperMultiplicity = 1;
                    propertyDescriptor4.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Unlike its siblings, this property sets no QualifiedName or Description, so
                    // those stay at whatever TypeDescriptor's property defaults are.
                    propertyDescriptor5.Name = "LGraphics";
                    propertyDescriptor5.XsdName = "L-GRAPHIC";
                    propertyDescriptor5.TypeDescriptors.Add( ILGraphicHelper.TypeDescriptor );
                    propertyDescriptor5.LowerMultiplicity = 0;
                    // An upper bound of int.MaxValue makes this the only multi-valued property of
                    // the figure. It can hold any number of graphics, including none.
                    propertyDescriptor5.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor5.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor6.Name = "Verbatim";
                    propertyDescriptor6.XsdName = "VERBATIM";
                    propertyDescriptor6.QualifiedName = "MlFigure.verbatim";
                    propertyDescriptor6.Description = "&lt;verbatim&gt; is a paragraph in which white-space (in particular blanks and line feeds) is obeyed. This enables basic preformatting to be carried out, which can even be displayed on simple devices. Behavior is the same as PRE in HTML . This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    // The verbatim content is described by the multi-language verbatim helper's
                    // descriptor, which is built here if no earlier caller has built it.
                    propertyDescriptor6.TypeDescriptors.Add( IMultiLanguageVerbatimHelper.TypeDescriptor );
                    propertyDescriptor6.LowerMultiplicity = 0;
                    propertyDescriptor6.UpperMultiplicity = 1;
                    propertyDescriptor6.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Cache for the figure descriptor, written once by the getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}
