using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The Implementation for IDocumentationObjectRefCollection.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix", Justification = "This is a generated class. "), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is a generated class."), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is a generated class.")]
  public class DocumentationObjectRefCollection : AutosarObjectCollection<IDocumentationObjectRef>, IDocumentationObjectRefCollection
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentationObjectRefCollection" /> class.
    /// </summary>
    public DocumentationObjectRefCollection()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentationObjectRefCollection" /> class.
    /// </summary>
    /// <param name="parent">The parent object. (All elements in the collection will be set to parent.)</param>
    public DocumentationObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Hides the base Add so added references are parented to this collection; a null item throws
    /// after the base call.
    /// </summary>
    public new void Add(IDocumentationObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new element at the end of the collection.
    /// </summary>
    /// <returns>The new element that has been added.</returns>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Declare types in namespaces", MessageId = "0", Justification = "This is a generated class."), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Quality", "CA1808:AvoidUnnecessarySpecialization", Justification = "This is a generated class.")]
    public IDocumentationObjectRef AddNew()
    {
      // Created directly rather than through the factory, with no parent until Add sets it.
      IDocumentationObjectRef newElement = new DocumentationObjectRef();
      Add(newElement);
      return newElement;
    }

    /// <summary>
    /// Hides the base Insert so inserted references are parented to the collection.
    /// </summary>
    public new void Insert(int index, IDocumentationObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Explicit interface member, so ISortableCollection callers reach the collection's own Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      Sort();
    }
  } // End class DocumentationObjectRefCollection.
} // End namespace DomainClasses.Autosar.V4xx.Implementation
