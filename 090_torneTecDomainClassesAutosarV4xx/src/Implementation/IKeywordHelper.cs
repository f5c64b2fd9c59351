/*
 * Builds, once on first access, a static descriptor of the IKeyword interface that records its XSD
 * and qualified names, a description, the interface descriptors it realizes and two property
 * descriptors with their multiplicities. The getter assigns the backing field before filling it
 * in, so any read made during construction, including the descriptor's own self-reference, gets
 * the same instance. Descriptors of other helpers are pulled in by calling their TypeDescriptor
 * getters, which build them on demand.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IKeywordHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor; afterwards it holds the single shared
    /// descriptor returned by every later read.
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
        // Only the first call enters this block; later calls skip straight to the return with the
        // cached instance.
        if (_typeDescriptor == null)
        {
          // Must be assigned before anything below reads TypeDescriptor: the self-add a few lines
          // down re-enters this getter, and with the field still null it would start building
          // again and recurse without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IKeyword));
          _typeDescriptor.XsdName = @"IKeyword";
          _typeDescriptor.QualifiedName = @"Keyword";
          _typeDescriptor.Description = @"This meta-class represents the ability to predefine keywords which may subsequently be used to construct names following a given naming convention, e.g. the AUTOSAR naming conventions. Note that such names is not only shortName. It could be symbol, or even longName. Application of keywords is not limited to particular names.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Re-enters the getter, which now finds the field set and returns the same object, so
          // the descriptor lists itself among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          
          #region PropertyDescriptor: AbbrName
          
          // AddNew returns a new entry in the descriptor's property list, which is then filled in
          // field by field.
          var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = @"AbbrName";
          propertyDescriptor1.XsdName = @"ABBR-NAME";
          propertyDescriptor1.QualifiedName = @"Keyword.abbrName";
          propertyDescriptor1.Description = @"This attribute specifies an abbreviated name of a keyword. This abbreviation may e.g. be used for constructing valid shortNames according to the AUTOSAR naming conventions. Unlike shortName, it may contain any name token. E.g. it may consist of digits only.";
          // Lower and upper bounds of 1 make AbbrName required and single-valued; no element type
          // descriptor is attached to it.
          propertyDescriptor1.LowerMultiplicity = 1;
          propertyDescriptor1.UpperMultiplicity = 1;
          propertyDescriptor1.LifeCycleStatus = @"valid";
          #endregion

          #region PropertyDescriptor: Classifications
          
          var propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor2.Name = @"Classifications";
          propertyDescriptor2.XsdName = @"CLASSIFICATIONS";
          propertyDescriptor2.QualifiedName = @"Keyword.classification";
          propertyDescriptor2.Description = @"This attribute allows to attach classification to the Keyword such as MEAN, ACTION, CONDITION, INDEX, PREPOSITION";
          propertyDescriptor2.LowerMultiplicity = 0;
          // Lower 0 with upper int.MaxValue lets Classifications hold any number of entries,
          // including none.
          propertyDescriptor2.UpperMultiplicity = int.MaxValue;
          propertyDescriptor2.LifeCycleStatus = @"valid";
          #endregion
        }
        
        return _typeDescriptor;
      }
    }
  }
}
