/*
 * Lazily creates the static descriptor for ILabeledItem, describing an item of a labeled list with
 * an optional help entry, a required label and a choice collection of content elements. This
 * descriptor and ILabeledListHelper's descriptor refer to each other: this one lists the labeled
 * list among its choice item types, and the labeled list's LabeledItems property points back here.
 * Because each getter stores its field before adding properties, whichever is read first hands a
 * partly built instance to the other, and that instance is completed once control returns to it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ILabeledItemHelper
  {
    /// <summary>
    /// Cached descriptor; null until first read, then reused by every later read, including a read
    /// from ILabeledListHelper while this one is still being built.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    ///        Information about the UML type.
    ///        This member is required to handle the merging of external stored models,
    ///        to support auto-completion and to provide additional information.
    ///      </summary>
    [Browsable(false)]
    [ReadOnly(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILabeledItem));
          _typeDescriptor.XsdName = @"ILabeledItem";
          _typeDescriptor.QualifiedName = @"LabeledItem";
          _typeDescriptor.Description = @"this represents an item of a labeled list.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Returns the instance just stored in the field, making the item descriptor one of its
          // own realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          
          #region PropertyDescriptor: HelpEntry
          
          var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = @"HelpEntry";
          propertyDescriptor1.XsdName = @"HELP-ENTRY";
          propertyDescriptor1.QualifiedName = @"LabeledItem.helpEntry";
          propertyDescriptor1.Description = @"This specifies an entry point in an online help system to be linked with the parent class. The syntax shall be defined by the applied help system respectively help system generator.";
          // 0..1 makes HelpEntry optional and single-valued; unlike ItemLabel, it attaches no
          // element type descriptor.
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = 1;
          propertyDescriptor1.LifeCycleStatus = @"valid";
          #endregion

          #region PropertyDescriptor: ItemLabel
          
          var propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor2.Name = @"ItemLabel";
          propertyDescriptor2.XsdName = @"ITEM-LABEL";
          propertyDescriptor2.QualifiedName = @"LabeledItem.itemLabel";
          propertyDescriptor2.Description = @"This is the label of the item.";
          // The label's element type comes from IMultiLanguageOverviewParagraphHelper, whose
          // getter is read here and so runs before this getter returns.
          propertyDescriptor2.TypeDescriptors.Add(IMultiLanguageOverviewParagraphHelper.TypeDescriptor);
          // 1..1: every labeled item must carry exactly one label.
          propertyDescriptor2.LowerMultiplicity = 1;
          propertyDescriptor2.UpperMultiplicity = 1;
          propertyDescriptor2.LifeCycleStatus = @"valid";
          #endregion

          #region PropertyDescriptor: ChoiceItems
          
          var propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor3.Name = @"ChoiceItems";
          // Unlike the other properties here, XsdName repeats the property name and no
          // QualifiedName is assigned.
          propertyDescriptor3.XsdName = @"ChoiceItems";
          propertyDescriptor3.Description = @"Direct choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq";
          // Eleven permitted element types are added in the order the description lists them, each
          // by reading that helper's TypeDescriptor getter.
          propertyDescriptor3.TypeDescriptors.Add(IMsrQueryP2Helper.TypeDescriptor);
          propertyDescriptor3.TypeDescriptors.Add(IMultiLanguageParagraphHelper.TypeDescriptor);
          propertyDescriptor3.TypeDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor);
          propertyDescriptor3.TypeDescriptors.Add(IListHelper.TypeDescriptor);
          propertyDescriptor3.TypeDescriptors.Add(IDefListHelper.TypeDescriptor);
          // Closes the cycle with ILabeledListHelper: if that getter is already running, it
          // returns its stored, partly filled descriptor; otherwise the list descriptor is built
          // now, and its LabeledItems property receives this still unfinished item descriptor.
          propertyDescriptor3.TypeDescriptors.Add(ILabeledListHelper.TypeDescriptor);
          propertyDescriptor3.TypeDescriptors.Add(IMlFormulaHelper.TypeDescriptor);
          propertyDescriptor3.TypeDescriptors.Add(IMlFigureHelper.TypeDescriptor);
          propertyDescriptor3.TypeDescriptors.Add(INoteHelper.TypeDescriptor);
          propertyDescriptor3.TypeDescriptors.Add(ITraceableTextHelper.TypeDescriptor);
          propertyDescriptor3.TypeDescriptors.Add(IStructuredReqHelper.TypeDescriptor);
          // Choice items are optional and unbounded: 0 up to int.MaxValue.
          propertyDescriptor3.LowerMultiplicity = 0;
          propertyDescriptor3.UpperMultiplicity = int.MaxValue;
          propertyDescriptor3.LifeCycleStatus = @"valid";
          #endregion
        }
        
        return _typeDescriptor;
      }
    }
  }
}
