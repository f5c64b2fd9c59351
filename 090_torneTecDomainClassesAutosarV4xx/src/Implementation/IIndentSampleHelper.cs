/*
 * Builds and caches the type descriptor for IIndentSample on first read. After storing the new
 * descriptor in the static field, the getter sets its names and realized interfaces. It then adds
 * two property descriptors: ItemLabelPos, which is optional and has no element type registered,
 * and L2s, a required list typed by the LOverviewParagraph descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for domain class IIndentSample.
    /// </summary>
    /// <remarks>
    /// This class contains the type descriptor for the domain class IIndentSample.
    /// </remarks>
    public class IIndentSampleHelper
    {
        #region Static fields
        #region DomainClass stuff

        /// <summary>
        /// Null until the first read of TypeDescriptor; from then on it holds the shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
        #endregion

        #region Static properties
        #region DomainClass stuff

        /// <summary>
        /// the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Storing the descriptor before configuring it means the self-reference in the
                    // realized-interface list returns this instance and does not recurse.
                    _typeDescriptor = new TypeDescriptor(typeof(IIndentSample));
                    _typeDescriptor.XsdName = @"IIndentSample";
                    _typeDescriptor.QualifiedName = @"IndentSample";
                    _typeDescriptor.Description = "This represents the ability to specify indentation of a labeled list by providing a sample content. This content can be measured by the rendering system in order to determine the width of indentation.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor is added to its own realized-interface list, followed by the
                    // AutosarObject descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIndentSampleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor descriptorItemLabelPos = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorItemLabelPos.Name = @"ItemLabelPos";
                    descriptorItemLabelPos.XsdName = @"ITEM-LABEL-POS";
                    descriptorItemLabelPos.QualifiedName = @"IndentSample.itemLabelPos";
                    descriptorItemLabelPos.Description = "The position of the label in case the label is too long. The default is \"NO-NEWLINE\"";
                    // Unlike L2s, ItemLabelPos gets no entry in its TypeDescriptors here; a
                    // multiplicity of 0..1 leaves it optional and single-valued.
                    descriptorItemLabelPos.LowerMultiplicity = 0;
                    descriptorItemLabelPos.UpperMultiplicity = 1;
                    descriptorItemLabelPos.LifeCycleStatus = "valid";
                    IPropertyDescriptor descriptorL2s = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorL2s.Name = @"L2s";
                    descriptorL2s.XsdName = @"L-2";
                    descriptorL2s.QualifiedName = @"IndentSample.l2";
                    descriptorL2s.Description = "This represents the indent sample in one particular language.";
                    // Each L2s element is described by the LOverviewParagraph descriptor, which is
                    // built by that helper's getter on first access.
                    descriptorL2s.TypeDescriptors.Add(ILOverviewParagraphHelper.TypeDescriptor);
                    // A lower bound of 1 and an upper bound of Int32.MaxValue require at least one
                    // L2s entry, with no fixed maximum.
                    descriptorL2s.LowerMultiplicity = 1;
                    descriptorL2s.UpperMultiplicity = Int32.MaxValue;
                    descriptorL2s.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }

        #endregion
        #endregion
    }
}
