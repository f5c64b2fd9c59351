using System;

namespace torneTec.DomainClasses.Autosar.Foundation.Implementation
{
  /// <summary>
  /// Base class of all Autosar visitor implementations.
  /// </summary>
  public abstract class AbstractVisitor : IVisitor
  {
    /// <summary>
    /// Standard constructor
    /// </summary>
    public AbstractVisitor()
    {
    }

    ///<inheritdoc />
    public int MaxLevel { get; set; } = Int32.MaxValue;

    ///<inheritdoc />
    public int CurrentLevel { get; set; } = 0;

    ///<inheritdoc />
    public abstract void Visit<TT>(TT item, string role = null) where TT : IAutosarObjectBase;
  }

  /// <summary>
  /// A visitor implementation which traverses the element model and performs an optional action on
  /// each element that is not filtered out by an optional filter.
  /// <para>Using delegates it is not necessary to create classes derived from this class.</para>
  /// <para>Provides a <see cref="Result"/> property to store results due to the visitor action and
  /// statistical information in <see cref="NumberOfVisitedElements"/> and <see cref="NumberOfFilteredElements"/>.</para>
  /// </summary>
  /// <typeparam name="TResult">Type of the Result</typeparam>
  public class GenericVisitor<TResult> : AbstractVisitor, IGenericVisitor<TResult>
  {
    /// <summary>
    /// Standard constructor
    /// </summary>
    public GenericVisitor()
    {
    }

    /// <summary>
    /// Delegate for the filter function.
    /// <para>In case of generic filters no filtering happens, the filter is inactive, if Filter is null.</para>
    /// </summary>
    public Func<IAutosarObjectBase, bool> Filter { get; set; } = (x) => true;

    /// <summary>
    /// Delegate for the initialization action.
    /// <para>No initialization is performed, if Init is null.</para>
    /// </summary>
    public Action<IGenericVisitor<TResult>> Init { get; set; } = null;

    /// <summary>
    /// Delegate for the action that is performed on the item for which the 
    /// <see cref="Filter" /> delegate evaluates to true.
    /// <para>In case of generic actions no action is performed, the action is inactive, if Action is null.</para>
    /// </summary>
    public Action<IGenericVisitor<TResult>, IAutosarObjectBase, string> Action { get; set; } = null;

    /// <summary>
    /// Number of items that were traversed by this visitor, both filterted and non-filtered.
    /// </summary>
    public int NumberOfVisitedElements { get; protected set; } = 0;

    /// <summary>
    /// Number of items that were filtered by this visitor
    /// </summary>
    public int NumberOfFilteredElements { get; protected set; } = 0;

    /// <summary>
    /// Internally used to collect visitor results. The result is returned from
    /// the Run method of this visitor.
    /// </summary>
    public TResult Result { get; set; } = default(TResult);

    /// <summary>
    /// Main function that performs the visit and executes filter and action based on the 
    /// current element.
    /// </summary>
    /// <typeparam name="TT">Type of the current element</typeparam>
    /// <param name="item">Current element</param>
    /// <param name="role">Role of the element in the relationship to parent element.</param>
    public override void Visit<TT>(TT item, string role = null)
    {
      //  Visitor bookkeeping
      NumberOfVisitedElements += 1;

      // A null Filter lets every element through, the same as the default filter that always
      // returns true.
      if (Filter == null || Filter(item))
      {
        // Despite its name, this counts the elements that passed the filter, not the ones left
        // out.
        NumberOfFilteredElements += 1;

        if (Action != null)
        {
          Action(this, item, role);
        }
      }
    }

    /// <summary>
    /// Starts traversing the element model.
    /// </summary>
    /// <param name="startElement">Root element where visiting should start</param>
    /// <returns>The value set on the public Result property.</returns>
    public TResult Run(IAutosarObjectBase startElement)
    {
      // Init runs before the traversal starts, so any result it sets replaces the one from an
      // earlier Run.
      if (Init != null)
      {
        Init(this);
      }
      // Visiting the children is up to each element's AcceptVisitor; this class only reacts to
      // each item handed to Visit.
      startElement.AcceptVisitor(this);
      return Result;
    }
  }
}
