/*
 * Lazily creates and caches the type descriptor for the IDocumentationBlock interface. Its single
 * property, ChoiceItems, is a mixed collection. The allowed element types are gathered from eleven
 * other helpers, each read through that helper's TypeDescriptor and so built on first use. Later
 * reads return the cached descriptor without rebuilding.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    public class IDocumentationBlockHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDocumentationBlock));
                    _typeDescriptor.XsdName = "IDocumentationBlock";
                    _typeDescriptor.QualifiedName = "IDocumentationBlock";
                    _typeDescriptor.Description = "This class represents a documentation block. It is made of basic text structure elements which can be displayed in a table cell.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter is already holding the new object in the field, so this read
                    // returns it and the type lists itself as a realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDesc;
                    propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDesc.Name = "ChoiceItems";
                    // XsdName repeats the member name rather than an upper-case tag, and no
                    // QualifiedName is set for this property.
                    propDesc.XsdName = "ChoiceItems";
                    propDesc.Description = "Direct choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq";
                    // The eleven descriptors added from here on are the allowed item types, in the
                    // same order as the list in the description text; changing one set without the
                    // other leaves them out of step.
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMsrQueryP2Helper.TypeDescriptor);
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultiLanguageParagraphHelper.TypeDescriptor);
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultiLanguageVerbatimHelper.TypeDescriptor);
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IListHelper.TypeDescriptor);
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDefListHelper.TypeDescriptor);
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILabeledListHelper.TypeDescriptor);
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMlFormulaHelper.TypeDescriptor);
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMlFigureHelper.TypeDescriptor);
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INoteHelper.TypeDescriptor);
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableTextHelper.TypeDescriptor);
                    propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStructuredReqHelper.TypeDescriptor);
                    propDesc.LowerMultiplicity = 0;
                    // Bounds 0..int.MaxValue let a block hold no items or any number of them.
                    propDesc.UpperMultiplicity = int.MaxValue;
                    propDesc.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
