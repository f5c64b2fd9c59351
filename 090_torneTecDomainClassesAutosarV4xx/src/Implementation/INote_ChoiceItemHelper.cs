/*
 * Builds and caches the descriptor for INote_ChoiceItem, the shared element interface of a note's
 * choice collection. The allowed element types are named only in the description text. The record
 * itself lists just itself and the base object descriptor as realized interfaces and declares no
 * properties. Unlike most records in these helpers, its QualifiedName equals its XsdName.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq
    /// </summary>

    public class INote_ChoiceItemHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INote_ChoiceItem));
                    _typeDescriptor.XsdName = "INote_ChoiceItem";
                    _typeDescriptor.QualifiedName = "INote_ChoiceItem";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // This returns the field assigned just above, so the descriptor lists itself
                    // first without being rebuilt.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

                    // After the base object descriptor is added, the build ends with two realized
                    // entries and an empty property list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }


    }
}
