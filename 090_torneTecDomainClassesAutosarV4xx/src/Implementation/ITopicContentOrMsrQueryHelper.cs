/*
 * Builds, on first read, one shared descriptor for the ITopicContentOrMsrQuery interface and keeps
 * it in a static field, so every later read returns the same object. The descriptor holds naming,
 * description and life-cycle metadata, and lists the interfaces it realizes. It defines one
 * ChoiceItems property whose allowed element types come from fourteen other helpers'
 * TypeDescriptor properties. Each of those helpers builds its own descriptor lazily in the same
 * way the first time it is read here.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITopicContentOrMsrQueryHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the one descriptor
        /// returned to every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other helper is read. Any read of
                    // TypeDescriptor made while building, including the one a few lines below,
                    // therefore sees a non-null field and returns this instance instead of
                    // starting the build again.
                    _typeDescriptor = new TypeDescriptor(typeof(ITopicContentOrMsrQuery));
                    _typeDescriptor.XsdName = "ITopicContentOrMsrQuery";
                    _typeDescriptor.QualifiedName = "ITopicContentOrMsrQuery";
                    _typeDescriptor.Description = "This meta-class represents a topic or a topic content which is generated using queries.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here returns the object still being built, so the
                    // descriptor lists itself among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor;
                    // AddNew appends an empty property descriptor to the type and returns it; the
                    // assignments that follow fill it in.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ChoiceItems";
                    propertyDescriptor.XsdName = "ChoiceItems";
                    propertyDescriptor.Description = "Direct choice collection. Valid element types are:     MsrQueryP1     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable";
                    // These Add calls follow the same order as the element types named in the
                    // description text above.
                    propertyDescriptor.TypeDescriptors.Add(IMsrQueryP1Helper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IMsrQueryP2Helper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IMultiLanguageParagraphHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IMultiLanguageVerbatimHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IListHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IDefListHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ILabeledListHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IMlFormulaHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IMlFigureHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(INoteHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ITraceableTextHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(IStructuredReqHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ITableHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ITraceableTableHelper.TypeDescriptor);
                    // A lower bound of 0 and an upper bound of int.MaxValue let the collection be
                    // empty or hold any number of items.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
