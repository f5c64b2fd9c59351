/*
 * Lazily builds the static descriptor of the IKeywordSet interface: names, description, twelve
 * realized interface descriptors, and one Keywords property whose element type is the IKeyword
 * descriptor. The field is set before the realized-interface list and the property are added, so
 * the self-reference in that list resolves to the instance under construction rather than
 * recursing.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IKeywordSetHelper
  {
    /// <summary>
    /// Shared cache for the descriptor; stays null until the getter first runs.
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
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IKeywordSet));
          _typeDescriptor.XsdName = @"IKeywordSet";
          _typeDescriptor.QualifiedName = @"KeywordSet";
          _typeDescriptor.Description = @"This meta--class represents the ability to collect a set of predefined keywords.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // Resolves to the object assigned just above, since the field is no longer null; moving
          // this before that assignment would recurse endlessly.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          
          #region PropertyDescriptor: Keywords
          
          var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = @"Keywords";
          propertyDescriptor1.XsdName = @"KEYWORDS";
          propertyDescriptor1.QualifiedName = @"KeywordSet.keyword";
          propertyDescriptor1.Description = @"This is one particular keyword in the keyword set.";
          // Reading IKeywordHelper.TypeDescriptor builds that descriptor on first use, so
          // requesting the keyword set descriptor also creates the keyword descriptor if it does
          // not exist yet.
          propertyDescriptor1.TypeDescriptors.Add(IKeywordHelper.TypeDescriptor);
          // 0 to int.MaxValue: a keyword set may be empty or hold any number of keywords.
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = int.MaxValue;
          propertyDescriptor1.LifeCycleStatus = @"valid";
          #endregion
        }
        
        return _typeDescriptor;
      }
    }
  }
}
