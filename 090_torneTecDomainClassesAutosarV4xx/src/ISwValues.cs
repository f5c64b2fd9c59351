namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-values.</summary>
  [GuidAttribute("B9120F46-BA58-4a08-B1BB-254F1FEC6A0B")]
  public interface ISwValues : IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
  {
    /// <summary>Gets Choice-items : a required list of elements.</summary>
    /// <value>A collection of type \\BR:wDME.Autosar.V4xx.ISwValues_ChoiceItemsCollection.</value>
    ISwValues_ChoiceItemsCollection ChoiceItems { get; }
  }

  /// <summary>Sw-values-choice-items Collection.</summary>
  [GuidAttribute("E4F6ABF8-D34A-483f-B2EC-82F8804F979D")]
  public interface ISwValues_ChoiceItemsCollection : IAutosarObjectCollection<ISwValues_ChoiceItem>, IList<ISwValues_ChoiceItem>, ICollection<ISwValues_ChoiceItem>, IEnumerable<ISwValues_ChoiceItem>, IEnumerable
  {
    /// <summary>
    /// Gets elements of IAutosarReferrableObject type from their short name.
    /// </summary>
    /// <param name="shortName">Short name of the elements to get</param>
    new IAutosarReferrableObject this[string shortName] { get; }

    /// <summary>
    /// Gets a subcollection from TSub type
    /// </summary>
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ISwValues_ChoiceItem;

    /// <summary>
    /// Creates new ISwValues_ChoiceItem element of TT type and adds it to the collection.
    /// </summary>
    new TT AddNew<TT>() where TT : class, ISwValues_ChoiceItem;

    /// <summary>
    /// Creates new ISwValues_ChoiceItem element of INumericalOrText type and adds it to the collection.
    /// </summary>
    new INumericalOrText AddNewNumericalOrText();

    /// <summary>
    /// Creates new ISwValues_ChoiceItem element of INumericalValueVariationPoint type and adds it to the collection.
    /// </summary>
    new INumericalValueVariationPoint AddNewNumericalValueVariationPoint();

    /// <summary>
    /// Creates new ISwValues_ChoiceItem element of IVerbatimString type and adds it to the collection.
    /// </summary>
    new IVerbatimString AddNewVerbatimString();

    /// <summary>
    /// Creates new ISwValues_ChoiceItem element of INumericalValueObject type and adds it to the collection.
    /// </summary>
    new INumericalValueObject AddNewNumericalValueObject();

    /// <summary>
    /// Creates new ISwValues_ChoiceItem element of IValueGroup type and adds it to the collection.
    /// </summary>
    new IValueGroup AddNewValueGroup();

  }
} 
