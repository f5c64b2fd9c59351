using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The Implementation for IDocumentationContextCollection.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix", Justification = "This is a generated class. "), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is a generated class."), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This is a generated class.")]
  public class DocumentationContextCollection : AutosarObjectCollection<IDocumentationContext>, IDocumentationContextCollection
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentationContextCollection" /> class.
    /// </summary>
    public DocumentationContextCollection()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentationContextCollection" /> class.
    /// </summary>
    /// <param name="parent">The parent object. (All elements in the collection will be set to parent.)</param>
    public DocumentationContextCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Find an element by shortName.
    /// </summary>
    /// <value>The collection element that matches the searching pattern.</value>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2223:MembersShouldDifferByMoreThanReturnType", Justification = "This is a generated class."), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "This is a generated class.")]
    public IDocumentationContext this[string shortName]
    {
      // Returns the first match by short name; duplicates after it are not reachable through this
      // indexer.
      get
      {
        foreach (var item in this)
        {
          if (item.ShortName == shortName)
          {
            return item;
          }
        }
        return null;
      }

      set
      {
        // Only the first element with a matching short name is replaced or removed.
        for (int i = 0; i < Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              // The new item takes the slot of the old one, keeping its position in the ordered
              // contents.
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              // Assigning null removes the entry; with no match, null does nothing.
              RemoveAt(i);
            }

            return;
          }
        }

        if (value != null)
        {
          // With no match, a non-null value is appended even if its own short name differs from
          // the key.
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Hides the base Add so items added through this type are parented to the collection; calls
    /// made through the base type skip this.
    /// </summary>
    public new void Add(IDocumentationContext item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new element at the end of the collection.
    /// </summary>
    /// <param name="shortName">The short name.</param>
    /// <returns>The new element that has been added.</returns>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.DomainClasses.Autosar.Code.AutosarDomainGenerator", "1.0.0.0"), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Declare types in namespaces", MessageId = "0", Justification = "This is a generated class."), global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Quality", "CA1808:AvoidUnnecessarySpecialization", Justification = "This is a generated class.")]
    public IDocumentationContext AddNew(string shortName = null)
    {
      // Created without a parent; Add then sets the collection as parent.
      IDocumentationContext newElement = V4xxMain.Factory.CreateDocumentationContext(null);
      Add(newElement);
      // The short name is set after the add, so a null argument leaves the default name of the new
      // element.
      if (shortName != null)
      {
        newElement.ShortName = shortName;
      }

      return newElement;
    }

    /// <summary>
    /// Hides the base Insert for the same reason as Add: inserted items are parented to the
    /// collection.
    /// </summary>
    public new void Insert(int index, IDocumentationContext item)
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
  } // End class DocumentationContextCollection.
} // End namespace DomainClasses.Autosar.V4xx.Implementation
