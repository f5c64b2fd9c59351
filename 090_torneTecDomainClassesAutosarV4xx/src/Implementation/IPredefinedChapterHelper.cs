/*
 * Lazily builds and caches the descriptor for the predefined chapter interface. Its one property,
 * ChoiceItems, is an unbounded, unordered collection that may hold elements of any of the nineteen
 * item types listed in its TypeDescriptors. The matching choice item interface is described by a
 * separate helper. Later reads reuse the cached descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  public class IPredefinedChapterHelper {
    static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor {
      get {
        if (_typeDescriptor == null) {
          
          _typeDescriptor = new TypeDescriptor(typeof(IPredefinedChapter));
          _typeDescriptor.XsdName = "IPredefinedChapter";
          // Unlike the port descriptors, the QualifiedName here keeps the leading I, so it matches
          // the XsdName.
          _typeDescriptor.QualifiedName = "IPredefinedChapter";
          _typeDescriptor.Description = "This represents a predefined chapter.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPredefinedChapterHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            // ChoiceItems uses its own name as the XsdName and not an upper-case element tag,
            // since it is the direct choice collection and not a single element.
            var pdesc = _typeDescriptor.PropertyDescriptors.AddNew();
            pdesc.Name = "ChoiceItems";
            pdesc.XsdName = "ChoiceItems";
            pdesc.Description = "Direct choice collection. Valid element types are:     MsrQueryP1     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable     Prms     Topic1     MsrQueryTopic1     Chapter     MsrQueryChapter";
            // Each Add widens the set of allowed element types; the nineteen Adds follow the same
            // order as the list in the Description, so both must change together.
            pdesc.TypeDescriptors.Add(IMsrQueryP1Helper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(IMsrQueryP2Helper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(IMultiLanguageParagraphHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(IListHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(IDefListHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(ILabeledListHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(IMlFormulaHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(IMlFigureHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(INoteHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(ITraceableTextHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(IStructuredReqHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(ITableHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(ITraceableTableHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(IPrmsHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(ITopic1Helper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(IMsrQueryTopic1Helper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(IChapterHelper.TypeDescriptor);
            pdesc.TypeDescriptors.Add(IMsrQueryChapterHelper.TypeDescriptor);
            // Bounds 0..int.MaxValue allow an empty chapter or any number of items, and IsOrdered
            // is not set on this collection.
            pdesc.LowerMultiplicity = 0;
            pdesc.UpperMultiplicity = int.MaxValue;
            pdesc.LifeCycleStatus = "valid";
          }
          
        }
        return _typeDescriptor;
      }
    }
  }
}
