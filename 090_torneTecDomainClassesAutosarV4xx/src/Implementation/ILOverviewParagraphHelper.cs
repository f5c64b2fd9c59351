/*
 * Builds, on first read, the shared metadata descriptor for the ILOverviewParagraph interface: its
 * schema and qualified names, the interface descriptors it realizes and two property descriptors.
 * TypeDescriptor is the only entry point. The first call creates and fills the static
 * _typeDescriptor, and every later call returns that same instance. The descriptor is stored in
 * the field before it is filled. Because of that, recursive reads of this helper, or of other
 * helpers that reach back here while it is being filled, get the partly built object instead of
 * starting the build again.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// MixedContentForOverviewParagraph in one particular language. The language is denoted in the attribute l.
	/// </summary>
	public class ILOverviewParagraphHelper
	{
		#region type descriptor

        /// <summary>
        /// Stays null until the first read of TypeDescriptor; from then on it holds the one
        /// descriptor that every caller shares.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
		/// [NotNull]
		/// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read takes this branch; later reads skip straight to the return
                // with the object already built.
                if (_typeDescriptor == null)
                {
                    // Assigned before any attribute or list is filled, so the self-reference among
                    // the realized interfaces below finds a non-null field and returns at once
                    // instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ILOverviewParagraph));
                    _typeDescriptor.XsdName = "ILOverviewParagraph";
                    // The qualified name is the schema name without its leading I.
                    _typeDescriptor.QualifiedName = "LOverviewParagraph";
                    _typeDescriptor.Description = "MixedContentForOverviewParagraph in one particular language. The language is denoted in the attribute l.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                  
                    // The descriptor lists itself among the interfaces it realizes; this read
                    // returns the object under construction, because the field was set above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILOverviewParagraphHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // AddNew attaches a fresh property descriptor to PropertyDescriptors and
                    // returns it; the same local variable is reused for the second property.
                    IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "BlueprintValue";
                    property.XsdName = "BLUEPRINT-VALUE";
                    property.QualifiedName = "LOverviewParagraph.blueprintValue";
                    property.Description = "This represents a description that documents how the value shall be defined when deriving objects from the blueprint. [LifeCycleStatus = DRAFT!!!]";
                    property.LowerMultiplicity = 0;
                    // Lower bound 0 and upper bound 1 make BlueprintValue optional and
                    // single-valued.
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "draft";
                    
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "MixedContentItems";
                    property.XsdName = "MixedContentItems";
                    property.Description = "Mixed content collection. Valid element types are:     Br     SlOverviewParagraph     TraceableTraceObjectRef     Tt     Xref     XrefTarget     EmphasisText     SupscriptSupObject     SupscriptSubObject     IndexEntry     StringObject";
                    // Each Add names one element type the mixed content collection may hold,
                    // eleven in all, in the order of the description above.
                    property.TypeDescriptors.Add(IBrHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(ISlOverviewParagraphHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(ITraceableObjectRefHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(ITtHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IXrefHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IXrefTargetHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IEmphasisTextHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(ISupscriptSupObjectHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(ISupscriptSubObjectHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IIndexEntryHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    // int.MaxValue serves as the open upper bound, so with the lower bound of 0
                    // the collection may be empty or hold any number of items.
                    property.UpperMultiplicity = int.MaxValue;
                    property.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }

		#endregion
	}
}
