/*
 * Extension helpers on AUTOSAR domain objects, built mainly around a copy path. ToXmlStream writes
 * the object inside a wrapper element into a memory stream and rewinds it. FromXmlStream reads
 * that stream into a new instance of the same runtime type, created through its parameterless
 * constructor. The remaining helpers read properties by name, create empty instances, mark
 * deletion through a visitor and walk parent links.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarObjectBase = torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase;
using IAutosarReferrableObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;
using IXmlFormat = torneTec.DomainClasses.Autosar.Foundation.IXmlFormat;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;

internal static class AutosarObjectExtensions
{
  public static object TryGetPropertyValue(this IAutosarObject autosarObject, string property)
  {
    // A null object or property name gives null instead of an exception. The success flag from
    // GetPropertyValue is discarded.
    if (property == null || autosarObject == null)
    {
      return null;
    }

    bool success = false;
    return autosarObject.GetPropertyValue(property, ref success);
  }

  public static IAutosarObject CopyViaXml(this IAutosarObject autosarObject)
  {
    using MemoryStream xmlStream = autosarObject.ToXmlStream();
    // The using declaration disposes the intermediate stream once the copy has been read.
    return FromXmlStream(autosarObject.GetType(), xmlStream);
  }

  public static MemoryStream ToXmlStream(this IAutosarObject autosarObject)
  {
    XmlWriterSettings settings = new XmlWriterSettings();
    // Fragment conformance lets the writer emit the wrapper element without a document
    // declaration. CloseOutput false keeps the memory stream open after the writer is disposed, so
    // it can be returned.
    settings.ConformanceLevel = ConformanceLevel.Fragment;
    settings.CloseOutput = false;
    settings.NewLineHandling = NewLineHandling.None;

    MemoryStream xmlStream = new MemoryStream();
    using (XmlWriter xmlWriter = XmlWriter.Create(xmlStream, settings))
    {
      xmlWriter.WriteStartElement("Copy", "http://autosar.org/schema/r4.0");
      ((IXmlFormat)autosarObject).WriteAsXml(xmlWriter);
      xmlWriter.WriteEndElement();
      xmlWriter.Flush();
    }

    // Rewound so the caller reads from the start.
    xmlStream.Seek(0, SeekOrigin.Begin);
    return xmlStream;
  }

  public static IAutosarObject FromXmlStream(Type type, Stream stream)
  {
    XmlReaderSettings settings = new XmlReaderSettings();
    settings.ConformanceLevel = ConformanceLevel.Auto;
    settings.CloseInput = false;

    // Activator needs a public parameterless constructor on the type, and the cast throws if the
    // instance isn't an AUTOSAR object.
    IAutosarObject newElement = (IAutosarObject)Activator.CreateInstance(type);
    using (XmlReader xmlReader = XmlReader.Create(stream, settings))
    {
      // Places the reader on the wrapper element before the new object reads itself from it.
      xmlReader.MoveToContent();
      ((IXmlFormat)newElement).ReadFromXml(xmlReader);
    }

    return newElement;
  }

  public static IAutosarObject CopyBare(this IAutosarObject autosarObject)
  {
    // Creates only a fresh instance of the same type; no property values are copied.
    return (IAutosarObject)Activator.CreateInstance(autosarObject.GetType());
  }

  public static void Delete(this IAutosarObjectBase autosarObject)
  {
    autosarObject.AcceptVisitor(DomainClasses.Autosar.Foundation.FoundationMain.VisitorFactory.CreateSetDeletedVisitor(), null);
  }

  public static IEnumerable<IAutosarObjectBase> GetHierarchy(this IAutosarObjectBase autosarObject)
  {
    List<IAutosarObjectBase> hierarchy = new List<IAutosarObjectBase>();
    for (IAutosarObjectBase? current = autosarObject; current != null; current = current.ParentElement)
    {
      hierarchy.Add(current);
    }

    // The list is built from the object up to the root and then reversed. For example, an element
    // inside a package inside a root gives [root, package, element].
    hierarchy.Reverse();
    return hierarchy;
  }

  public static bool IsReferrableNamed(this IAutosarObject obj, string name)
  {
    // The match ignores case, and objects that aren't referrable never match.
    return obj is IAutosarReferrableObject referrableObject && referrableObject.ShortName.Equals(name, StringComparison.InvariantCultureIgnoreCase);
  }
}
