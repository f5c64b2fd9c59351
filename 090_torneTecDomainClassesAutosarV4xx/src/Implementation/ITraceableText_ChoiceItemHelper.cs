/*
 * Lazily builds and caches the metadata descriptor for ITraceableText_ChoiceItem, the element
 * interface of the traceable text choice collection. It declares no properties, only its name,
 * description, status and two ancestors: itself and the base object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;

    public class ITraceableText_ChoiceItemHelper
    {
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITraceableText_ChoiceItem));
                    _typeDescriptor.XsdName = @"ITraceableText_ChoiceItem";
                    _typeDescriptor.QualifiedName = @"ITraceableText_ChoiceItem";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Ancestors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableText_ChoiceItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}
