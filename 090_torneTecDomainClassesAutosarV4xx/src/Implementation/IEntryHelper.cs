/*
 * Defines the type descriptor for a table-cell entry interface once and hands the same cached
 * instance to every reader. The first read creates the descriptor, registers the type itself and
 * the AutosarObject descriptor as realized interfaces, and then adds eleven optional layout
 * attributes followed by a ChoiceItems collection. ChoiceItems is the only property bound to other
 * types. It lists eleven element descriptors, and reading each helper's TypeDescriptor builds that
 * helper on demand, so the first access here can cascade into the setup of all eleven.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    #region Design time codings
    #endregion
    public class IEntryHelper
    {
        /// <summary>
        /// Null until the first getter call; it holds the cached descriptor afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read passes this check; every later read returns the cached
                // instance unchanged.
                if (_typeDescriptor == null)
                {
                    // Must be set before the self-referencing Add below, which reads
                    // TypeDescriptor again. With the field still null, that read would restart
                    // this block and never return.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEntry));
                    _typeDescriptor.XsdName = "IEntry";
                    _typeDescriptor.QualifiedName = "Entry";
                    _typeDescriptor.Description = "This represents one particular table cell.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-entering the getter here returns the field just assigned, so the entry
                    // descriptor appears as the first of its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Each AddNew call yields a property descriptor belonging to this type, and
                    // the assignments that follow fill it in.
                    IPropertyDescriptor alignProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    alignProperty.Name = "Align";
                    alignProperty.XsdName = "ALIGN";
                    alignProperty.QualifiedName = "Entry.align";
                    alignProperty.Description = "Specifies how the cell ENTRY shall be horizontally aligned. Default is \"LEFT\"";
                    alignProperty.LowerMultiplicity = 0;
                    alignProperty.UpperMultiplicity = 1;
                    alignProperty.LifeCycleStatus = "valid";

                    IPropertyDescriptor bgcolorProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    bgcolorProperty.Name = "Bgcolor";
                    bgcolorProperty.XsdName = "BGCOLOR";
                    bgcolorProperty.QualifiedName = "Entry.bgcolor";
                    bgcolorProperty.Description = "This allows to recommend a background color of the entry. It is specified bases on 6 digits RGB hex-code.";
                    // Bgcolor, like every other scalar property of Entry here, is 0..1.
                    bgcolorProperty.LowerMultiplicity = 0;
                    bgcolorProperty.UpperMultiplicity = 1;
                    bgcolorProperty.LifeCycleStatus = "valid";

                    IPropertyDescriptor colnameProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    colnameProperty.Name = "Colname";
                    colnameProperty.XsdName = "COLNAME";
                    colnameProperty.QualifiedName = "Entry.colname";
                    colnameProperty.Description = "Indicate the name of the column, where the entry should appear.";
                    colnameProperty.LowerMultiplicity = 0;
                    colnameProperty.UpperMultiplicity = 1;
                    colnameProperty.LifeCycleStatus = "valid";

                    IPropertyDescriptor colsepProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    colsepProperty.Name = "Colsep";
                    colsepProperty.XsdName = "COLSEP";
                    colsepProperty.QualifiedName = "Entry.colsep";
                    colsepProperty.Description = "Indicates whether a line should be displayed end of this entry.";
                    colsepProperty.LowerMultiplicity = 0;
                    colsepProperty.UpperMultiplicity = 1;
                    colsepProperty.LifeCycleStatus = "valid";

                    // Morerows counts rows beyond the first. Going by its description, a cell
                    // spanning three rows would carry 2, and the default of 0 means a single row.
                    IPropertyDescriptor morerowsProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    morerowsProperty.Name = "Morerows";
                    morerowsProperty.XsdName = "MOREROWS";
                    morerowsProperty.QualifiedName = "Entry.morerows";
                    morerowsProperty.Description = "Number of additional rows. Default is \"0\"";
                    morerowsProperty.LowerMultiplicity = 0;
                    morerowsProperty.UpperMultiplicity = 1;
                    morerowsProperty.LifeCycleStatus = "valid";

                    // Namest and Nameend together bound a horizontal span, so a cell covering
                    // columns c1 to c3 would carry Namest c1 and Nameend c3. Both are optional, so
                    // a cell that spans nothing leaves them unset.
                    IPropertyDescriptor nameendProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    nameendProperty.Name = "Nameend";
                    nameendProperty.XsdName = "NAMEEND";
                    nameendProperty.QualifiedName = "Entry.nameend";
                    nameendProperty.Description = "When an entry spans multiple column this is the name of the last column.";
                    nameendProperty.LowerMultiplicity = 0;
                    nameendProperty.UpperMultiplicity = 1;
                    nameendProperty.LifeCycleStatus = "valid";

                    IPropertyDescriptor namestProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    namestProperty.Name = "Namest";
                    namestProperty.XsdName = "NAMEST";
                    namestProperty.QualifiedName = "Entry.namest";
                    namestProperty.Description = "When an entry spans multiple column this is the name of the first column.";
                    namestProperty.LowerMultiplicity = 0;
                    namestProperty.UpperMultiplicity = 1;
                    namestProperty.LifeCycleStatus = "valid";

                    // Going by its description, 0 is the default and 1 turns the content 90
                    // degrees counterclockwise. No type descriptor is attached, so nothing in this
                    // descriptor limits the value to those two.
                    IPropertyDescriptor rotateProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    rotateProperty.Name = "Rotate";
                    rotateProperty.XsdName = "ROTATE";
                    rotateProperty.QualifiedName = "Entry.rotate";
                    rotateProperty.Description = "Indicates if the cellcontent shall be rotated. Default is 0; 1 would rotate the contents 90 degree counterclockwise. This attribute is defined by OASIS.";
                    rotateProperty.LowerMultiplicity = 0;
                    rotateProperty.UpperMultiplicity = 1;
                    rotateProperty.LifeCycleStatus = "valid";

                    IPropertyDescriptor rowsepProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    rowsepProperty.Name = "Rowsep";
                    rowsepProperty.XsdName = "ROWSEP";
                    rowsepProperty.QualifiedName = "Entry.rowsep";
                    rowsepProperty.Description = "Indicates whether a line should be displayed at the bottom end of the cell.";
                    rowsepProperty.LowerMultiplicity = 0;
                    rowsepProperty.UpperMultiplicity = 1;
                    rowsepProperty.LifeCycleStatus = "valid";

                    IPropertyDescriptor spannameProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    spannameProperty.Name = "Spanname";
                    spannameProperty.XsdName = "SPANNAME";
                    spannameProperty.QualifiedName = "Entry.spanname";
                    spannameProperty.Description = "Capture the name of entry merging multiple columns.";
                    spannameProperty.LowerMultiplicity = 0;
                    spannameProperty.UpperMultiplicity = 1;
                    spannameProperty.LifeCycleStatus = "valid";

                    IPropertyDescriptor valignProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    valignProperty.Name = "Valign";
                    valignProperty.XsdName = "VALIGN";
                    valignProperty.QualifiedName = "Entry.valign";
                    valignProperty.Description = "Indicates how the content of the cell shall be aligned. Default is inherited from row or tbody, otherwise \"TOP\"";
                    valignProperty.LowerMultiplicity = 0;
                    valignProperty.UpperMultiplicity = 1;
                    valignProperty.LifeCycleStatus = "valid";

                    // Unlike the attribute properties above, ChoiceItems sets no QualifiedName and
                    // uses the plain name as its XsdName. It is also the only property of this
                    // type with an unbounded upper multiplicity.
                    IPropertyDescriptor choiceItemsProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    choiceItemsProperty.Name = "ChoiceItems";
                    choiceItemsProperty.XsdName = "ChoiceItems";
                    choiceItemsProperty.Description = "Direct choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq";
                    // Each of these eleven reads builds the named helper's descriptor if needed.
                    // If one of those helpers read IEntryHelper.TypeDescriptor during its own
                    // setup, it would receive this partly filled descriptor, since the field is
                    // already set.
                    choiceItemsProperty.TypeDescriptors.Add(IMsrQueryP2Helper.TypeDescriptor);
                    choiceItemsProperty.TypeDescriptors.Add(IMultiLanguageParagraphHelper.TypeDescriptor);
                    choiceItemsProperty.TypeDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor);
                    choiceItemsProperty.TypeDescriptors.Add(IListHelper.TypeDescriptor);
                    choiceItemsProperty.TypeDescriptors.Add(IDefListHelper.TypeDescriptor);
                    choiceItemsProperty.TypeDescriptors.Add(ILabeledListHelper.TypeDescriptor);
                    choiceItemsProperty.TypeDescriptors.Add(IMlFormulaHelper.TypeDescriptor);
                    choiceItemsProperty.TypeDescriptors.Add(IMlFigureHelper.TypeDescriptor);
                    choiceItemsProperty.TypeDescriptors.Add(INoteHelper.TypeDescriptor);
                    choiceItemsProperty.TypeDescriptors.Add(ITraceableTextHelper.TypeDescriptor);
                    choiceItemsProperty.TypeDescriptors.Add(IStructuredReqHelper.TypeDescriptor);
                    // 0..int.MaxValue lets an entry hold no content at all or any number of items
                    // of the eleven listed kinds within this one collection.
                    choiceItemsProperty.LowerMultiplicity = 0;
                    choiceItemsProperty.UpperMultiplicity = int.MaxValue;
                    choiceItemsProperty.LifeCycleStatus = "valid";
                }
                // The same object comes back on every call, so every caller shares it and any
                // change one makes is visible to all.
                return _typeDescriptor;
            }
        }
    }
}
