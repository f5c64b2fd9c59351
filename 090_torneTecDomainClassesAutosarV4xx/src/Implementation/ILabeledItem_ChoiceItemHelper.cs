/*
 * Lazily builds the static descriptor for ILabeledItem_ChoiceItem, an interface with no property
 * descriptors that realizes only itself and IAutosarObjectHelper's descriptor. Its XsdName and
 * QualifiedName are the same string, both keeping the leading I.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ILabeledItem_ChoiceItemHelper
  {
    /// <summary>
    /// Holds the one descriptor instance after the first read; null before it.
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
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILabeledItem_ChoiceItem));
          _typeDescriptor.XsdName = @"ILabeledItem_ChoiceItem";
          _typeDescriptor.QualifiedName = @"ILabeledItem_ChoiceItem";
          _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Yields the object stored in the field above, so this call does not recurse; both adds
          // must stay after that assignment.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        
        return _typeDescriptor;
      }
    }
  }
}
