/*
 * Describes a code element that is identifiable and referrable by short name and holds a list of
 * artifact descriptors plus references to callback headers. Both lists have only getters, so they
 * are filled through the returned collections, not by assignment. A collection interface looks
 * code elements up and adds them by short name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  //======================================================================================
  [DomBaseCode(DomBaseCodeSpecial.AutosarChildType)]
  [SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface")]
  public partial interface ICode : IAutosarObject, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
  {
    /// <summary>
    /// Five item kinds are accepted, each written under the name matching its type; IsNullable =
    /// false makes the serializer skip null entries instead of writing them as nil elements.
    /// </summary>
    [XmlArray("ARTIFACT-DESCRIPTORS", Namespace = "")]
    [XmlArrayItem("ASAP3", typeof(IAsap3), Namespace = "", IsNullable = false)]
    [XmlArrayItem("AUTOSAR-ENGINEERING-OBJECT", typeof(IAutosarEngineeringObject), Namespace = "", IsNullable = false)]
    [XmlArrayItem("C-CODE", typeof(ICCode), Namespace = "", IsNullable = false)]
    [XmlArrayItem("DESCRIPTION-FILE", typeof(IDescriptionFile), Namespace = "", IsNullable = false)]
    [XmlArrayItem("EP-DIR", typeof(IEpDir), Namespace = "", IsNullable = false)]
    IAutosarEngineeringObjectCollection ArtifactDescriptors { get; }

    /// <summary>
    /// Unlike ArtifactDescriptors, no item element names or item types are declared for this list.
    /// </summary>
    [XmlArray("CALLBACK-HEADER-REFS", Namespace = "")]
    IServiceNeedsObjectRefCollection CallbackHeaderRefs { get; }

  } // interface ICode
  //======================================================================================

  //======================================================================================
  public partial interface ICodeCollection : IAutosarObjectCollection<ICode>
  {
    /// <summary>
    /// Hides the base collection's indexer with one keyed by short name that reads and writes ICode
    /// directly.
    /// </summary>
    new ICode this[string shortName] { get; set; }

    // Operators
    ICode AddNew(string shortName = null);

  } // interface ICodeCollection
  //======================================================================================
}
