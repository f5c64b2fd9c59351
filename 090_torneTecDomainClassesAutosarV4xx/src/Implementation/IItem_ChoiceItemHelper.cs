/*
 * Creates the descriptor of the shared interface for elements allowed in an item's choice
 * collection on first read, then reuses it. It declares no properties; it carries only names, a
 * description listing the allowed element kinds, and two realized interfaces, one of which is
 * itself.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;
  
  public class IItem_ChoiceItemHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor of the IItem_ChoiceItem interface. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IItem_ChoiceItem));
          _typeDescriptor.XsdName = "IItem_ChoiceItem";
          _typeDescriptor.QualifiedName = "IItem_ChoiceItem";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
    
          // This returns the partly built instance already held in the field, so the descriptor
          // lists itself first.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IItem_ChoiceItemHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
