/*
 * Builds and caches, on first read, the descriptor for the shared interface of Entry's
 * choice-collection elements. It only names the type, flags it as an interface and lists the type
 * itself and the AutosarObject descriptor as realized interfaces; it adds no property descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    #region Design time codings
    #endregion
    public class IEntry_ChoiceItemHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so the self-referencing Add below re-enters the getter and
                    // gets this object back instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEntry_ChoiceItem));
                    _typeDescriptor.XsdName = "IEntry_ChoiceItem";
                    _typeDescriptor.QualifiedName = "IEntry_ChoiceItem";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
