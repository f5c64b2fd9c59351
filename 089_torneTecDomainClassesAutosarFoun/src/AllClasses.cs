using System;
using torneTec.DomainClasses.Autosar.Foundation.Validation;

namespace torneTec.DomainClasses.Autosar.Foundation
{
  #region ### Types referenced in other packages ##################################
  /// <summary>
  /// IAutosarIdentifiableFoundation.
  /// </summary>
  public interface IAutosarIdentifiableFoundation
  {
    /// <summary>
    /// Setter for element long name.
    /// </summary>
    void SetLongName(String text);
    /// <summary>
    /// Getter for element long name.
    /// </summary>
    String GetLongName();
    /// <summary>
    /// Setter for element description.
    /// </summary>
    void SetDesc(String text);
    /// <summary>
    /// Getter for element description.
    /// </summary>
    String GetDesc();
  }
  #endregion /################################################################

  #region ### Interface declarations ############################################

  /// <summary>
  /// General interface that all elements implement to support the traversal of the
  /// Autosar element model by implementations of iterator pattern with visitors.
  /// </summary>
  public interface IAutosarObject : IAutosarObjectBase, IComparable, IXmlFormat
  {
    /// <summary>
    /// Distinguished string as Autosar keyword in model
    /// </summary>
    String S { get; set; }

    /// <summary>
    /// Distinguished string as tag in case IS == true
    /// </summary>
    String T { get; set; }

    /// <summary>
    /// Indexer for a child element using the shortname of the element
    /// </summary>
    /// <param name="shortName">Name of referable child element</param>
    /// <returns>Child element</returns>
    IAutosarReferrableObject this[String shortName] { get; }

    /// <summary>
    /// Copies element properties into a different element of the same type.
    /// </summary>
    /// <param name="targetObject">Element to get copied content</param>
    void CopyTo(IAutosarObject targetObject);

    /// <summary>
    /// Returns the attached type descriptor.
    /// </summary>
    ITypeDescriptor GetTypeDescriptor();

    /// <summary>
    /// Accesses a property of this instance by its name.
    /// </summary>
    /// <param name="propertyName">The name of the property to be accessed</param>
    /// <param name="found">Is set to true if property of that name was found, otherwise false</param>
    /// <returns>The value of the property</returns>
    object GetPropertyValue(string propertyName, ref bool found);

    /// <summary>
    /// Accesses a property of this instance by its name and set the corresponding value to the specified one.
    /// </summary>
    /// <param name="propertyName">The name of the property to be accessed</param>
    /// <param name="value">New value of the property</param>
    /// <returns>True, if the value is valid and could be set to the property</returns>
    bool SetPropertyValue(string propertyName, object value);
  }

  /// <summary>
  /// Core interface that all elements are assigned to.
  /// </summary>
  public interface IAutosarObjectBase
  {
    /// <summary>
    /// Flag indicating that the element is deleted
    /// </summary>
    Boolean IsDeleted { get;  set;  }

    /// <summary>
    /// Reference to the parent element in the element model
    /// </summary>
    IAutosarObjectBase ParentElement { get; set; }

    /// <summary>
    /// Reference to the root element in the element model.
    /// </summary>
    /// <remarks>This element does not support this attribute.</remarks>
    IAutosarRootElement RootElement { get; }

    /// <summary>
    /// Method that must be implemented by any of the Autosar element to be accessed by visitors.
    /// </summary>
    void AcceptVisitor(IVisitor visitor, string role=null);

    /// <summary>
    /// Looks for a direct or indirect ancestor element of the specifed type.
    /// </summary>
    /// <typeparam name="TResult">Type of the expected ancestor element</typeparam>
    /// <returns>First ancestor element found that meets the requirements otherwise null</returns>
    TResult GetAncestor<TResult>() where TResult : IAutosarObjectBase;

    /// <summary>
    /// Removes the given child element from the elements that are owned by current element. 
    /// </summary>
    void DeleteChild(IAutosarObjectBase objectToBeDeleted);
  }

  /// <summary>
  /// Interface that are implemented by collections of Autosar elements.
  /// </summary>
  public interface IAutosarObjectBaseCollection : IAutosarObjectBase
  {
    /// <summary>
    /// Adds the single argument as an element referred by the instance to the collection.
    /// </summary>
    /// <param name="element">Element to be added to the collection</param>
    /// <returns>True if the element was added successfully or false otherwise.</returns>
    bool TryAdd(object element);
  }
  #endregion /################################################################
}
