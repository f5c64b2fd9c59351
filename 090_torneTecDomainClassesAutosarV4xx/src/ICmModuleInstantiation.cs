/*
 * Declares a module instantiation carrying a set of grant references and two access-control
 * switches. It inherits many base interfaces, so one object can stand wherever an adaptive, non-OS
 * or machine module instantiation is expected. The grant reference collection has only a getter,
 * while both switches are settable text.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  [DomBaseCode(DomBaseCodeSpecial.AutosarChildType)]
  [SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface")]
  public partial interface ICmModuleInstantiation : IAutosarObject, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement,
    IAdaptiveModuleInstantiation, INonOsModuleInstantiation, IMachine_ModuleInstantiation
  {
    // Containment properties
    [XmlElement("GRANT-REFS", Namespace = "")]
    IGrantObjectRefCollection GrantRefs { get; }

    // Attribute properties
    [XmlElement("LOCAL-COM-ACCESS-CONTROL-ENABLED", Form = XmlSchemaForm.Unqualified)]
    string LocalComAccessControlEnabled { get; set; }

    /// <summary>
    /// Typed as string like LocalComAccessControlEnabled, so this interface imposes no true/false
    /// format on the value.
    /// </summary>
    [XmlElement("REMOTE-ACCESS-CONTROL-ENABLED", Form = XmlSchemaForm.Unqualified)]
    string RemoteAccessControlEnabled { get; set; }

  } // interface ICmModuleInstantiation
}
