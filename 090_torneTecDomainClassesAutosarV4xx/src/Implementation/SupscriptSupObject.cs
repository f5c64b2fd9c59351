/*
 * Wraps a superscript value in its own model type so it can sit in mixed-content choice
 * collections next to other items. It adds no data of its own: property reads and writes go
 * straight to SupscriptObject. A static type descriptor, built on first access and linked to the
 * base type's descriptor, describes the type for metadata lookups. Deleted instances are skipped
 * when a visitor walks the model.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region Class SupscriptSupObject
/// <summary>
/// The many mixed-content item interfaces let one instance be placed in any of those choice
/// collections.
/// </summary>
public class SupscriptSupObject : SupscriptObject, ILLongName_MixedContentItem, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IEmphasisText_MixedContentItem, IIndexEntry_MixedContentItem, ILOverviewParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, ISingleLanguageLongName_MixedContentItem, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem, ISingleLanguageUnitNames_MixedContentItem, ISupscriptSupObject, ISupscriptObject
{
  #region Private/internal fields

  /// <summary>
  /// Declared with new to hide the base class's cache, so this type keeps its own descriptor.
  /// </summary>
  private static new global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

  #endregion
  #region Constructors

  /// <summary>
  /// Initializes a new instance of type <see cref="SupscriptSupObject"/>.
  /// </summary>
  public SupscriptSupObject()
  {
  }

  /// <summary>
  /// The parent goes to the base constructor, which sets where this object sits in the model tree.
  /// </summary>
  public SupscriptSupObject(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
  {
  }
  #endregion
  #region Public methods

            /// <inheritdoc/>
  public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
  {
    // A deleted object returns at once, so visitors never reach it.
    if (this.IsDeleted)
    {
      return;
    }
    // Passing the concrete type parameter lets the visitor use handling specific to
    // SupscriptSupObject.
    visitor.Visit<SupscriptSupObject>(
      this, 
      role);
  } 
    #endregion

  #region Meta model
  public static new global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
  {
    get
    {
      // The descriptor is built on first access and reused after that.
      if (_typeDescriptor == null)
      {
        _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(SupscriptSupObject));

        // Set type describing properties
        _typeDescriptor.XsdName = "SupscriptSupObject";
        _typeDescriptor.QualifiedName = "SupscriptSupObject";
        _typeDescriptor.Description = @"This class wraps a value of type Supscript as an object. This class is needed in choice collections to provide a unique type for Sup elements. Note, that choice elements cannot be pure simple types.";
        // Chaining to the base descriptor makes properties inherited from SupscriptObject
        // resolvable.
        _typeDescriptor.BaseTypeDescriptor = SupscriptObject.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus = "valid";

        // Add type descriptors of realized interfaces

        _typeDescriptor.RealizedInterfaceDescriptors.Add(ISupscriptSupObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(ISupscriptObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
      }
      return _typeDescriptor;
    }
  }

  public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
  {
    // Callers holding a base-typed reference get this type's descriptor, not the base one.
    return TypeDescriptor;
  }

  public override object GetPropertyValue(string propertyName, ref bool found)
  {
    // This type has no properties of its own, so every lookup is answered by the base class.
    object propertyValue = base.GetPropertyValue(propertyName, ref found);

    if (found)
    {
      return propertyValue;
    }

    // An unknown name reports not found and returns null.
    found = false;
    return null;
  }

  public override bool SetPropertyValue(string propertyName, object value)
  {
    // The result is whatever the base class reports, because no property here can be set.
    if (base.SetPropertyValue(propertyName, value))
    {
      return true;
    }

    return false;
  }
#endregion
}
#endregion
}
