using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.Foundation.Implementation
{
  /// <summary>
  /// Visitors provided for Autosar Foundation.
  /// </summary>
  public class FoundationVisitorFactory
  {
    /// <summary>
    /// Creates an empty visitor of given result type without any filter or action
    /// </summary>
    /// <typeparam name="TResult">Expected result type</typeparam>
    /// <returns>Empty visitor instance</returns>
    public virtual IGenericVisitor<TResult> CreateGenericVisitor<TResult>()
    {
      // Every factory method below starts from this, so an override here changes the base visitor
      // of all prepared visitors.
      return new GenericVisitor<TResult>();
    }

    /// <summary>
    /// Creates a visitor which counts elements of given type.
    /// </summary>
    /// <typeparam name="TElement">Element type to be counted</typeparam>
    /// <returns>Prepared visitor instance</returns>
    public virtual IGenericVisitor<int> CreateCountElementsVisitor<TElement>()
    {
      var visitor = CreateGenericVisitor<int>();
      visitor.Filter = (item) => (item is TElement);
      // Result starts at default(int), which is 0, because this visitor sets no Init; the count is
      // the number of filtered elements.
      visitor.Action = (visitor, item, role) => visitor.Result = visitor.Result + 1;
      return visitor;
    }

    /// <summary>
    /// Counts only references whose Connect call returned a non-null value; references that stay
    /// unresolved are still visited but not counted.
    /// </summary>
    public virtual IGenericVisitor<int> CreateConnectObjectRefsVisitor()
    {
      var visitor = CreateGenericVisitor<int>();
      visitor.Filter = (item) => (item is IAutosarObjectRef);
      visitor.Action = (visitor, item, role) =>
      {
        if ((item as IAutosarObjectRef).Connect() != null)
          visitor.Result = visitor.Result + 1;
      };
      return visitor;
    }

    /// <summary>
    /// Counts every reference visited, since the result of Disconnect is not checked.
    /// </summary>
    public virtual IGenericVisitor<int> CreateDisconnectObjectRefsVisitor()
    {
      var visitor = CreateGenericVisitor<int>();
      visitor.Filter = (item) => (item is IAutosarObjectRef);
      visitor.Action = (visitor, item, role) =>
      {
        (item as IAutosarObjectRef).Disconnect();
        visitor.Result = visitor.Result + 1;
      };
      return visitor;
    }

    /// <summary>
    /// Creates a visitor which finds elements that are identifiable and for
    /// which the shortname matches the given pattern.
    /// </summary>
    /// <param name="namePattern">Required pattern for element shortname</param>
    /// <returns>Prepared visitor instance</returns>
    public virtual IGenericVisitor<IList<IAutosarReferrableObject>> CreateFindElementsByNameVisitor(string namePattern)
    {
      // The pattern is compiled once, so an invalid pattern throws here, when the visitor is
      // created, not during the visit.
      var re = new Regex(namePattern);
      var visitor = CreateGenericVisitor<IList<IAutosarReferrableObject>>();
      visitor.Filter = (item) => (item is IAutosarReferrableObject);
      // Init sets a fresh list on each Run, so reusing the visitor does not carry over earlier
      // matches.
      visitor.Init = (visitor) => visitor.Result = new List<IAutosarReferrableObject>();
      // IsMatch is unanchored: pattern "Port" also matches a short name such as "MyPort1". A null
      // ShortName makes IsMatch throw.
      visitor.Action = (visitor, item, role) => { if (re.IsMatch((item as IAutosarReferrableObject).ShortName)) visitor.Result.Add(item as IAutosarReferrableObject); };
      return visitor;
    }

    /// <summary>
    /// Creates a visitor which finds elements of given type.
    /// </summary>
    /// <typeparam name="TElement">Element type to be found</typeparam>
    /// <returns>Prepared visitor instance</returns>
    public virtual IGenericVisitor<IList<IAutosarObjectBase>> CreateFindElementsByTypeVisitor<TElement>() where TElement : IAutosarObjectBase
    {
      var visitor = CreateGenericVisitor<IList<IAutosarObjectBase>>();
      visitor.Filter = (item) => (item is TElement);
      visitor.Init = (visitor) => visitor.Result = new List<IAutosarObjectBase>();
      visitor.Action = (visitor, item, role) => visitor.Result.Add(item);
      return visitor;
    }

    /// <summary>
    /// Creates a visitor which finds all elements that are reachable recursively
    /// trhrough element references over all contained elements.
    /// <para>This  is intended for initial visit of a single element.</para>
    /// </summary>
    /// <returns>Prepared visitor instance</returns>
    public virtual IGenericVisitor<IList<IAutosarObjectBase>> CreateFindReachableElementsVisitor()
    {
      var visitor = CreateGenericVisitor<IList<IAutosarObjectBase>>();
      visitor.Filter = (item) => true;
      visitor.Init = (visitor) => visitor.Result = new List<IAutosarObjectBase>();
      // Every element passes the filter, so the result holds all contained elements and also
      // whatever the reference targets reach.
      visitor.Action = (visitor, item, role) =>
      {
        // The Contains check is what ends the recursion when references form a cycle; without it,
        // two elements that refer to each other would recurse until the stack overflows. The check
        // is linear, so large models cost quadratic time.
        if (!visitor.Result.Contains(item))
        {
          visitor.Result.Add(item);
          var itemRef = item as IAutosarObjectRef;
          if (itemRef != null)
          {
            var refTarget = itemRef.TargetAsReferrable;
            if (refTarget != null)
              refTarget.AcceptVisitor(visitor, null);
          }
        }
      };
      return visitor;
    }

    /// <summary>
    /// Creates a visitor which finds references to the given element target reference elements.
    /// </summary>
    /// <param name="targetElement">Element target of the reference</param>
    /// <returns>Prepared visitor instance</returns>
    public virtual IGenericVisitor<IList<IAutosarReferrableObject>> CreateFindReferencesVisitor(IAutosarReferrableObject targetElement)
    {
      var visitor = CreateGenericVisitor<IList<IAutosarReferrableObject>>();
      visitor.Filter = (item) => (item is IAutosarObjectRef);
      visitor.Init = (visitor) => visitor.Result = new List<IAutosarReferrableObject>();
      visitor.Action = (visitor, item, role) =>
      {
        // Compares object identity, so only a reference already connected to this exact instance
        // matches.
        if ((item as IAutosarObjectRef).TargetAsReferrable == targetElement)
        {
          IAutosarObjectBase itemParent = (item as IAutosarObjectRef).ParentElement;
          // Walks upward to the nearest referrable ancestor. That ancestor, not the reference
          // itself, is recorded, once only even if it holds several matching references.
          while (itemParent != null)
          {
            if (itemParent is IAutosarReferrableObject)
            {
              var itemParentReferrable = itemParent as IAutosarReferrableObject;
              if (!visitor.Result.Contains(itemParentReferrable))
              {
                visitor.Result.Add(itemParentReferrable);
              }
              break;
            }
            itemParent = itemParent.ParentElement;
          }
        }
      };
      return visitor;
    }

    /// <summary>
    /// Creates a visitor which finds unresolved references, i.e. for which the target reference is set
    /// and either no target is found or invalid because the path is empty.
    /// </summary>
    /// <returns>Prepared visitor instance</returns>
    public virtual IGenericVisitor<IList<IAutosarObjectRef>> CreateFindUnresolvedReferencesVisitor()
    {
      var visitor = CreateGenericVisitor<IList<IAutosarObjectRef>>();
      visitor.Filter = (item) => (item is IAutosarObjectRef);
      visitor.Init = (visitor) => visitor.Result = new List<IAutosarObjectRef>();
      visitor.Action = (visitor, item, role) =>
      {
        var anOrefItem = item as IAutosarObjectRef;
        // A reference with an empty or null path is not reported even when it has no target; only
        // a set path that did not resolve counts.
        if (!String.IsNullOrEmpty(anOrefItem.TargetPath) && (anOrefItem.TargetAsReferrable == null))
        {
          visitor.Result.Add(anOrefItem);
        }
      };
      return visitor;
    }

    /// <summary>
    /// Creates a visitor that sets IsDeleted to true for each element it processes.
    /// </summary>
    /// <returns>Prepared visitor instance</returns>
    public virtual IGenericVisitor<int> CreateSetDeletedVisitor()
    {
      var visitor = CreateGenericVisitor<int>();
      visitor.Filter = (item) => true;
      visitor.Action = (visitor, item, role) =>
      {
        // Marks every visited element. Whether children are visited is up to each element's
        // AcceptVisitor, not this visitor.
        item.IsDeleted = true;
        visitor.Result = visitor.Result + 1;
      };
      return visitor;
    }

    /// <summary>
    /// Creates a visitor that sorts sortable collections.
    /// </summary>
    /// <returns>Prepared visitor instance</returns>
    public virtual IGenericVisitor<int> CreateSortVisitor()
    {
      var visitor = CreateGenericVisitor<int>();
      // Sorts only the collections reached by the traversal; the count is the number of
      // collections sorted.
      visitor.Filter = (item) => (item is ISortableCollection);
      visitor.Action = (visitor, item, role) =>
                       {
                         ((ISortableCollection)item).Sort();
                         visitor.Result = visitor.Result + 1;
                       };
      return visitor;
    }

  }
}
