/*
 * Builds, on first request, one shared metadata object describing the LGraphic interface, and
 * keeps it in a static field for every later caller. The descriptor records its XSD and qualified
 * names and the interfaces it realizes. It also records two properties: a required single Graphic
 * and an optional single Map, each typed by another helper's descriptor, so the first read also
 * builds those helpers' descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface type LGraphic.
    /// </summary>
    public class ILGraphicHelper {
        /// <summary>
        /// the type descriptor of this interface
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the TypeDescriptor for interface LGraphic
        /// </summary>
        /// <value>
        /// type descriptor of  LGraphic
        /// </value>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // The field is assigned before any other helper is touched. When the lines below
                // read ILGraphicHelper.TypeDescriptor again, they get this same half-built object
                // instead of recursing without end.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(ILGraphic));
                    _typeDescriptor.XsdName = @"ILGraphic";
                    _typeDescriptor.QualifiedName = @"LGraphic";
                    _typeDescriptor.Description = @"This meta-class represents the figure in one particular language.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILGraphicHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    #region property Graphic

                    // AddNew hands back a property descriptor that is then filled in place; no
                    // separate add call follows. Multiplicity 1..1 marks Graphic as required and
                    // single.
                    var LGraphic_GRAPHIC = _typeDescriptor.PropertyDescriptors.AddNew();
                    LGraphic_GRAPHIC.Name = @"Graphic";
                    LGraphic_GRAPHIC.XsdName = @"GRAPHIC";
                    LGraphic_GRAPHIC.QualifiedName = @"LGraphic.graphic";
                    LGraphic_GRAPHIC.Description = @"Reference to the actual graphic represented in the figure.";
                    LGraphic_GRAPHIC.TypeDescriptors.Add(IGraphicHelper.TypeDescriptor);
                    LGraphic_GRAPHIC.LowerMultiplicity = 1;
                    LGraphic_GRAPHIC.UpperMultiplicity = 1;
                    LGraphic_GRAPHIC.LifeCycleStatus = @"valid";
                    #endregion


                    #region property Map

                    var LGraphic_MAP = _typeDescriptor.PropertyDescriptors.AddNew();
                    LGraphic_MAP.Name = @"Map";
                    LGraphic_MAP.XsdName = @"MAP";
                    LGraphic_MAP.QualifiedName = @"LGraphic.map";
                    LGraphic_MAP.Description = @"Image maps enable authors to specify regions of an image or object and assign a specific action to each region.";
                    LGraphic_MAP.TypeDescriptors.Add(IMapHelper.TypeDescriptor);
                    // Lower bound 0 with upper bound 1 makes Map optional, with at most one value.
                    LGraphic_MAP.LowerMultiplicity = 0;
                    LGraphic_MAP.UpperMultiplicity = 1;
                    LGraphic_MAP.LifeCycleStatus = @"valid";
                    #endregion


                }
                // After the first call this returns the cached instance unchanged, so any change a
                // caller makes to it is seen by all later callers.
                return _typeDescriptor;
            }
        }
    }
}
