/*
 * Lazily builds and caches the descriptor for the interface shared by every element allowed in a
 * predefined chapter's choice collection. It realizes only itself and the object root, and defines
 * no properties; the allowed element types are listed only in its description text.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  public class IPredefinedChapter_ChoiceItemHelper {
    static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          
          _typeDescriptor = new TypeDescriptor(typeof(IPredefinedChapter_ChoiceItem));
          _typeDescriptor.XsdName = "IPredefinedChapter_ChoiceItem";
          _typeDescriptor.QualifiedName = "IPredefinedChapter_ChoiceItem";
          // This description lists the same nineteen types as the ChoiceItems property of the
          // predefined chapter helper, so the two lists must change together.
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     MsrQueryP1     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable     Prms     Topic1     MsrQueryTopic1     Chapter     MsrQueryChapter";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // As in the other helpers, this self-reference resolves to the instance assigned above.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPredefinedChapter_ChoiceItemHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          
        }
        return _typeDescriptor;
      }
    }
  }
}
