/*
 * Lazily builds the shared descriptor for ILParagraph, a paragraph in one language. On the first
 * read of TypeDescriptor it creates the descriptor, stores it in the static field, names it and
 * records three realized interfaces. It then adds one property, MixedContentItems, listing the
 * fourteen element types that collection may hold. Later reads return the stored instance. Storing
 * the descriptor before filling it is what lets the self-reference among the realized interfaces
 * return without recursing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This is the text for a paragraph in one particular language. The language is denoted in the attribute l.
	/// </summary>
	public class ILParagraphHelper
	{
		#region type descriptor

        /// <summary>
        /// Null until the first read of TypeDescriptor, then the single shared instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
		/// [NotNull]
		/// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ILParagraph));
                    _typeDescriptor.XsdName = "ILParagraph";
                    // Qualified name is the schema name without its leading I.
                    _typeDescriptor.QualifiedName = "LParagraph";
                    _typeDescriptor.Description = "This is the text for a paragraph in one particular language. The language is denoted in the attribute l.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                  
                    // Reads the field assigned above, so this returns the descriptor under
                    // construction rather than building a second one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILParagraphHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILanguageSpecificHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // The only property of this type; unlike the overview paragraph descriptor
                    // there is no BlueprintValue entry.
                    IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and schema name are the same here, and no QualifiedName is set for this
                    // property.
                    property.Name = "MixedContentItems";
                    property.XsdName = "MixedContentItems";
                    property.Description = "Mixed content collection. Valid element types are:     SlParagraph     TraceableTraceObjectRef     Tt     Br     Xref     XrefTarget     EmphasisText     SupscriptSupObject     SupscriptSubObject     IndexEntry     Std     Xdoc     Xfile     StringObject";
                    // This list differs from the overview paragraph list: it uses the SlParagraph
                    // type and also admits Std, Xdoc and Xfile, fourteen types in the order the
                    // description gives.
                    property.TypeDescriptors.Add(ISlParagraphHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(ITraceableObjectRefHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(ITtHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IBrHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IXrefHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IXrefTargetHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IEmphasisTextHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(ISupscriptSupObjectHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(ISupscriptSubObjectHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IIndexEntryHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IStdHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IXdocHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IXfileHelper.TypeDescriptor);
                    property.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    // int.MaxValue serves as the open upper bound; with the lower bound of 0 the
                    // collection may be empty.
                    property.UpperMultiplicity = int.MaxValue;
                    property.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }

		#endregion
	}
}
