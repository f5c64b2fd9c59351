/*
 * Lazily builds the static descriptor for ILanguageSpecific, which carries a single required
 * property L for the language of a document entity. Unlike the other type descriptors here, no
 * Description is assigned to the type itself, so it keeps the value the TypeDescriptor constructor
 * gives it.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ILanguageSpecificHelper
  {
    /// <summary>
    /// Null until first read; then the one instance returned by every read.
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
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILanguageSpecific));
          _typeDescriptor.XsdName = @"ILanguageSpecific";
          _typeDescriptor.QualifiedName = @"LanguageSpecific";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Resolves to the instance assigned above, so the descriptor realizes itself plus
          // IAutosarObjectHelper's descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          
          #region PropertyDescriptor: L
          
          // L has no element type descriptor attached; the rules on its values are stated only in
          // its description text.
          var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = @"L";
          propertyDescriptor1.XsdName = @"L";
          propertyDescriptor1.QualifiedName = @"LanguageSpecific.l";
          propertyDescriptor1.Description = @"This attribute denotes the language in which the language specific document entity is given. Note that ""FOR-ALL"" means, that the entity is applicable to all languages. It is language neutral. It follows ISO 639-1:2002 and is specified in upper case.";
          // 1..1 makes the language mandatory and single-valued.
          propertyDescriptor1.LowerMultiplicity = 1;
          propertyDescriptor1.UpperMultiplicity = 1;
          propertyDescriptor1.LifeCycleStatus = @"valid";
          #endregion
        }
        
        return _typeDescriptor;
      }
    }
  }
}
