namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>SW-data-dependency-args-choice-items Collection.</summary>
  [GuidAttribute("F0D74BA9-2FD4-44d2-857B-661D9FEA1941")]
  public interface ISwDataDependencyArgs_ChoiceItemsCollection : IAutosarObjectCollection<ISwDataDependencyArgs_ChoiceItem>, IList<ISwDataDependencyArgs_ChoiceItem>, ICollection<ISwDataDependencyArgs_ChoiceItem>, IEnumerable<ISwDataDependencyArgs_ChoiceItem>, IEnumerable
  {
    /// <summary>
    /// Gets a subcollection from TSub type
    /// </summary>
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISwDataDependencyArgs_ChoiceItem;

    /// <summary>
    /// Creates new ISwDataDependencyArgs_ChoiceItem element of TT type and adds it to the collection.
    /// </summary>
    new TT AddNew<TT>() where TT : class, ISwDataDependencyArgs_ChoiceItem;

    /// <summary>
    /// Creates new ISwDataDependencyArgs_ChoiceItem element of IAutosarParameterRef type and adds it to the collection.
    /// </summary>
    new IAutosarParameterRef AddNewAutosarParameterRef();

    /// <summary>
    /// Creates new ISwDataDependencyArgs_ChoiceItem element of IMcDataInstanceObjectRef type and adds it to the collection.
    /// </summary>
    new IMcDataInstanceObjectRef AddNewMcDataInstanceObjectRef();

    /// <summary>
    /// Creates new ISwDataDependencyArgs_ChoiceItem element of IAutosarVariableRef type and adds it to the collection.
    /// </summary>
    new IAutosarVariableRef AddNewAutosarVariableRef();

    /// <summary>
    /// Creates new ISwDataDependencyArgs_ChoiceItem element of IMcDataInstanceVarObjectRef type and adds it to the collection.
    /// </summary>
    new IMcDataInstanceVarObjectRef AddNewMcDataInstanceVarObjectRef();

  }
}
