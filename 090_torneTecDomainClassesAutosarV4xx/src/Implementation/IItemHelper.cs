/*
 * Supplies a lazily created, cached descriptor for a list item whose content is an open choice
 * collection. The item is recorded as realizing paging, document-view selection, base object and
 * variation-point interfaces. Its ChoiceItems property accepts eleven element kinds, and each kind
 * is represented by the descriptor another helper returns. The first read of TypeDescriptor
 * therefore triggers construction of all those helper descriptors as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;
  
  public class IItemHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the IItem interface.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The first read fills the field; every later read skips this block.
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IItem));
          _typeDescriptor.XsdName = "IItem";
          _typeDescriptor.QualifiedName = "Item";
          _typeDescriptor.Description = "This meta-class represents one particular item in a list.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
    
          // Because the field is assigned above, this returns the descriptor being built, so it
          // appears first among its own realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IItemHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
    
          IPropertyDescriptor pd_ChoiceItems = _typeDescriptor.PropertyDescriptors.AddNew();
          pd_ChoiceItems.Name = "ChoiceItems";
          pd_ChoiceItems.XsdName = "ChoiceItems";
          pd_ChoiceItems.Description = "Direct choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq";
          // The eleven accepted element descriptors are added in the same order as the names in
          // the description string above. Keep the two matched when an element kind is added or
          // removed.
          pd_ChoiceItems.TypeDescriptors.Add(IMsrQueryP2Helper.TypeDescriptor);
          pd_ChoiceItems.TypeDescriptors.Add(IMultiLanguageParagraphHelper.TypeDescriptor);
          pd_ChoiceItems.TypeDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor);
          pd_ChoiceItems.TypeDescriptors.Add(IListHelper.TypeDescriptor);
          pd_ChoiceItems.TypeDescriptors.Add(IDefListHelper.TypeDescriptor);
          pd_ChoiceItems.TypeDescriptors.Add(ILabeledListHelper.TypeDescriptor);
          pd_ChoiceItems.TypeDescriptors.Add(IMlFormulaHelper.TypeDescriptor);
          pd_ChoiceItems.TypeDescriptors.Add(IMlFigureHelper.TypeDescriptor);
          pd_ChoiceItems.TypeDescriptors.Add(INoteHelper.TypeDescriptor);
          pd_ChoiceItems.TypeDescriptors.Add(ITraceableTextHelper.TypeDescriptor);
          pd_ChoiceItems.TypeDescriptors.Add(IStructuredReqHelper.TypeDescriptor);
          // The bounds 0 to int.MaxValue let an item hold no choice elements at all or practically
          // any number of them.
          pd_ChoiceItems.LowerMultiplicity = 0;
          pd_ChoiceItems.UpperMultiplicity = int.MaxValue;
          pd_ChoiceItems.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
