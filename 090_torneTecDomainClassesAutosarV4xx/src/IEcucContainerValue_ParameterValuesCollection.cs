/*
 * Declares the parameter-value list of an IEcucContainerValue, which holds several value kinds. It
 * has one parameterless adder each for IEcucAddInfoParamValue, IEcucNumericalParamValue and
 * IEcucTextualParamValue.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucContainerValue_ParameterValuesCollection : IList<IEcucContainerValue_ParameterValue>, 
    ICollection<IEcucContainerValue_ParameterValue>, IEnumerable<IEcucContainerValue_ParameterValue>, 
    IEnumerable, IAutosarObjectCollection<IEcucContainerValue_ParameterValue>, 
    IAutosarObjectBaseCollection
  {
    #region Methods

    IEcucAddInfoParamValue AddNewEcucAddInfoParamValue();

    IEcucNumericalParamValue AddNewEcucNumericalParamValue();

    IEcucTextualParamValue AddNewEcucTextualParamValue();

    /// <summary>
    /// AddNew&lt;TT&gt; and GetSubcollection&lt;TSub&gt; accept any class implementing
    /// IEcucContainerValue_ParameterValue. Unlike the adders in the comm-controller and connector
    /// collections, neither takes a short name.
    /// </summary>
    TT AddNew<TT>()
      where TT : class, IEcucContainerValue_ParameterValue;
  
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
      where TSub : class, IEcucContainerValue_ParameterValue;

    #endregion Methods

    #region Indexers

    /// <summary>
    /// Unlike the typed, settable indexers of the comm-controller and connector collections, this
    /// lookup is get-only and returns IAutosarReferrableObject. A caller must cast the result to
    /// reach parameter-value members.
    /// </summary>
    IAutosarReferrableObject this[string shortName]
    {
      get;
    }

    #endregion Indexers
  }
}
