using System;

namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// Visitor that walks the tree from a start element, applies Action to each element and collects
  /// a typed Result. Filter decides which elements go into the result list.
  /// </summary>
  public interface IGenericVisitor<TResult> : IVisitor
  {
    #region Properties

    /// <summary>
    /// Number of visited elements during the most recent run
    /// </summary>
    int NumberOfVisitedElements { get; }

    /// <summary>
    /// Number of filtered elements during the most recent run
    /// </summary>
    int NumberOfFilteredElements { get; } 

    /// <summary>
    /// A function returning true for all elements that shall be returned in the result list
    /// </summary>
    Func<IAutosarObjectBase, bool> Filter { get; set; }

    /// <summary>
    /// An optional action executed at the start of the Run() method
    /// </summary>
    Action<IGenericVisitor<TResult>> Init { get; set; }

    /// <summary>
    /// The action executed for each element
    /// </summary>
    Action<IGenericVisitor<TResult>, IAutosarObjectBase, string> Action { get; set; }

    /// <summary>
    /// The result
    /// </summary>
    TResult Result { get; set; }

    #endregion

    #region Methods

    /// <summary>
    /// Runs Init first, then visits from startElement. The visited and filtered counts describe
    /// only the most recent run, so read them after Run returns.
    /// </summary>
    TResult Run(IAutosarObjectBase startElement);

    #endregion
  }
}
