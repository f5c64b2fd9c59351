/*
 * Builds and caches the descriptor for INote, a documentation note. It declares three properties
 * in order: the optional NoteType, the optional Label, and ChoiceItems, a mixed collection of
 * documentation blocks with no practical upper limit. Filling ChoiceItems reads the descriptors of
 * eleven block types, one of which is this one. The first access can therefore cascade into
 * building many helper records. The entry for this descriptor itself resolves to the field that is
 * already assigned.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents a note in a documentation, which may be used to highlight specific issues such as hints or caution notes.
    /// 
    /// N.B., Documentation notes can be nested recursively, even if this is not really intended. In case of nested notes e.g. the note icon of inner notes might be omitted while rendering the note.
    /// </summary>

    public class INoteHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the realized list and the properties are
                    // filled. This lets the two self-references further down return this record
                    // instead of starting the build again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INote));
                    _typeDescriptor.XsdName = "INote";
                    _typeDescriptor.QualifiedName = "Note";
                    _typeDescriptor.Description = @"This represents a note in a documentation, which may be used to highlight specific issues such as hints or caution notes. N.B., Documentation notes can be nested recursively, even if this is not really intended. In case of nested notes e.g. the note icon of inner notes might be omitted while rendering the note.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Returns the record that is under construction, so the note descriptor lists
                    // itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // NoteType gets only naming, a description, a 0..1 multiplicity and a status.
                    // It may be left out, and no type descriptor is attached to it here.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "NoteType";
                    propertyDescriptor1.XsdName = "NOTE-TYPE";
                    propertyDescriptor1.QualifiedName = "Note.noteType";
                    // This is a regular string rather than a verbatim one, because the escaped
                    // quotes around HINT must appear in the stored text.
                    propertyDescriptor1.Description = "Type of the Note. Default is \"HINT\"";
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "Label";
                    propertyDescriptor2.XsdName = "LABEL";
                    propertyDescriptor2.QualifiedName = "Note.label";
                    propertyDescriptor2.Description = "This label can be used to superseed the default label specified by the noteType attribute. It is in particular useful for noteType=\"other\".";
                    // The label's value type is the multilanguage long-name descriptor, which is
                    // read here and built on first use.
                    propertyDescriptor2.TypeDescriptors.Add(IMultilanguageLongNameHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";

                    // ChoiceItems uses the same text for Name and XsdName and sets no
                    // QualifiedName, unlike the two properties above it.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "ChoiceItems";
                    propertyDescriptor3.XsdName = "ChoiceItems";
                    propertyDescriptor3.Description = @"Direct choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq";
                    // Each Add registers one allowed element type. The eleven entries follow the
                    // order of the names in the description, with MsrQueryP2 first and
                    // StructuredReq last.
                    propertyDescriptor3.TypeDescriptors.Add(IMsrQueryP2Helper.TypeDescriptor);
                    propertyDescriptor3.TypeDescriptors.Add(IMultiLanguageParagraphHelper.TypeDescriptor);
                    propertyDescriptor3.TypeDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor);
                    propertyDescriptor3.TypeDescriptors.Add(IListHelper.TypeDescriptor);
                    propertyDescriptor3.TypeDescriptors.Add(IDefListHelper.TypeDescriptor);
                    propertyDescriptor3.TypeDescriptors.Add(ILabeledListHelper.TypeDescriptor);
                    propertyDescriptor3.TypeDescriptors.Add(IMlFormulaHelper.TypeDescriptor);
                    propertyDescriptor3.TypeDescriptors.Add(IMlFigureHelper.TypeDescriptor);
                    // The note's own descriptor is an allowed item, so notes may contain notes.
                    // Because the field is already set, this returns the record in progress and
                    // does not recurse.
                    propertyDescriptor3.TypeDescriptors.Add(TypeDescriptor);
                    propertyDescriptor3.TypeDescriptors.Add(ITraceableTextHelper.TypeDescriptor);
                    propertyDescriptor3.TypeDescriptors.Add(IStructuredReqHelper.TypeDescriptor);
                    propertyDescriptor3.LowerMultiplicity = 0;
                    // A lower bound of 0 and an upper bound of int.MaxValue let the collection be
                    // empty or hold as many items as an int can count.
                    propertyDescriptor3.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor3.LifeCycleStatus = "valid";


                }
                return _typeDescriptor;
            }
        }


    }
}
