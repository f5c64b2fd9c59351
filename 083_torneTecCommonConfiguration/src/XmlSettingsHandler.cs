using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace torneTec.Common.Configuration
{
   /// <summary>
   /// Keeps the settings of one store in an XML file: the local store in the application settings
   /// folder of the user, the global store in the common global settings folder of the
   /// installation set. A section is a path of names separated by '\', held as nested Section
   /// elements; each value is a Value element with its name and type. There is one handler per
   /// store and executable, keyed by <see cref="ExecutablePathKey"/>.
   /// </summary>
   internal sealed class XmlSettingsHandler
   {
      /// <summary>
      /// The file is always named Settings plus FileExtension, so each settings folder holds
      /// exactly one store file, Settings.xml.
      /// </summary>
      private const string SettingsFileName = "Settings";
      private const string RootElementName = "Settings";
      private const string SectionElementName = "Section";
      private const string ValueElementName = "Value";
      private const string NameAttribute = "Name";
      private const string TypeAttribute = "Type";

      /// <summary>
      /// This lock guards only the two handler maps; each handler's XML is guarded separately by
      /// its own documentLock.
      /// </summary>
      private static readonly object InstancesLock = new object();

      /// <summary>
      /// Whether two accessors share a handler is decided by ExecutablePathKey.PathComparer, not by
      /// reference equality of the keys.
      /// </summary>
      private static readonly Dictionary<ExecutablePathKey, XmlSettingsHandler> LocalInstances =
         new Dictionary<ExecutablePathKey, XmlSettingsHandler>(new ExecutablePathKey.PathComparer());

      private static readonly Dictionary<ExecutablePathKey, XmlSettingsHandler> GlobalInstances =
         new Dictionary<ExecutablePathKey, XmlSettingsHandler>(new ExecutablePathKey.PathComparer());

      /// <summary>
      /// Every read, write and the document swap in ResetDocument take this lock, so no caller sees
      /// a document half replaced or half edited.
      /// </summary>
      private readonly object documentLock = new object();

      /// <summary> The file of the store; null when the configuration gave no settings folder. </summary>
      private readonly string filePath;

      private XmlDocument document;

      private XmlSettingsHandler(string settingsFolder)
      {
         if (!string.IsNullOrEmpty(settingsFolder))
         {
            // Without a settings folder filePath stays null. The handler still works in memory,
            // but SaveDocument with an empty name then throws.
            filePath = Path.Combine(settingsFolder, SettingsFileName + FileExtension);
         }

         // Starting from an empty root makes a missing file behave as an empty store. A malformed
         // file makes Load throw out of the constructor, and GetInstance then stores no handler
         // for the key.
         document = CreateEmptyDocument();
         if (filePath != null && File.Exists(filePath))
         {
            document.Load(filePath);
         }
      }

      /// <summary> The extension of the settings files. </summary>
      public string FileExtension
      {
         get { return ".xml"; }
      }

      public static XmlSettingsHandler GetLocalInstance()
      {
         return GetLocalInstance(EnvironmentAccessor.GetDefaultEnvironmentAccessor());
      }

      public static XmlSettingsHandler GetLocalInstance(EnvironmentAccessor environmentAccessor)
      {
         return GetInstance(LocalInstances, environmentAccessor, environmentAccessor.ApplicationSettingsPath);
      }

      public static XmlSettingsHandler GetGlobalInstance()
      {
         return GetGlobalInstance(EnvironmentAccessor.GetDefaultEnvironmentAccessor());
      }

      public static XmlSettingsHandler GetGlobalInstance(EnvironmentAccessor environmentAccessor)
      {
         return GetInstance(GlobalInstances, environmentAccessor, environmentAccessor.CommonGlobalSettingsPath);
      }

      /// <summary> Drops the handlers of the executable of the given accessor; unsaved changes are lost. </summary>
      public static void RemoveInstance(EnvironmentAccessor environmentAccessor)
      {
         lock (InstancesLock)
         {
            ExecutablePathKey key = GetKey(environmentAccessor);
            LocalInstances.Remove(key);
            GlobalInstances.Remove(key);
         }
      }

      public string GetPropertyValue(string section, string name)
      {
         lock (documentLock)
         {
            // An unknown section gives null, and FindChild treats a null parent as not found, so a
            // missing section and a missing value both return null.
            XmlElement value = FindValue(FindSection(section, false), name);
            return value == null ? null : value.InnerText;
         }
      }

      public SettingsValueType GetValueType(string section, string name)
      {
         lock (documentLock)
         {
            XmlElement value = FindValue(FindSection(section, false), name);
            // Enum.Parse throws when the Type attribute is missing or holds no SettingsValueType
            // name, for instance after a hand-edited file or an Import.
            return value == null
               ? SettingsValueType.Undefined
               : (SettingsValueType)Enum.Parse(typeof(SettingsValueType), value.GetAttribute(TypeAttribute));
         }
      }

      public IList<string> GetSubSections(string section)
      {
         return GetChildNames(section, SectionElementName);
      }

      public IList<string> GetValueNames(string section)
      {
         return GetChildNames(section, ValueElementName);
      }

      public bool SetPropertyValue<T>(string section, string name, T settingValue)
      {
         // Refusing empty names means this method never writes a nameless Value element; Import
         // and Copy do not check names.
         if (string.IsNullOrEmpty(name))
         {
            return false;
         }

         lock (documentLock)
         {
            // Missing sections along the path are created here, even though only the value is
            // asked for.
            XmlElement sectionElement = FindSection(section, true);
            XmlElement value = FindValue(sectionElement, name);
            if (value == null)
            {
               value = document.CreateElement(ValueElementName);
               value.SetAttribute(NameAttribute, name);
               sectionElement.AppendChild(value);
            }

            // The tag comes from T, not from the runtime value: SetPropertyValue<object>("A", "x",
            // 5) is tagged String, because typeof(object) has TypeCode.Object.
            value.SetAttribute(TypeAttribute, GetValueType(typeof(T)).ToString());
            // "R" keeps floating point values exact when they are read back.
            IFormattable formattable = settingValue as IFormattable;
            // The invariant culture keeps 1.5 as "1.5" in every locale. A null value becomes an
            // empty string through Convert.ToString.
            value.InnerText = (settingValue is float || settingValue is double)
               ? formattable.ToString("R", CultureInfo.InvariantCulture)
               : Convert.ToString(settingValue, CultureInfo.InvariantCulture);
            return true;
         }
      }

      /// <summary> Removes one value, or with an empty name all values and subsections of the section. </summary>
      public void ClearSetting(string section, string name)
      {
         lock (documentLock)
         {
            XmlElement sectionElement = FindSection(section, false);
            if (sectionElement == null)
            {
               return;
            }

            if (string.IsNullOrEmpty(name))
            {
               // ChildElements returns a copied list, so removing children here does not disturb
               // the loop the way removing from the live ChildNodes would.
               foreach (XmlElement child in ChildElements(sectionElement, null))
               {
                  sectionElement.RemoveChild(child);
               }
            }
            else
            {
               XmlElement value = FindValue(sectionElement, name);
               if (value != null)
               {
                  sectionElement.RemoveChild(value);
               }
            }
         }
      }

      /// <summary> Copies the values and subsections of one section into another. </summary>
      public void Copy(string sourceSection, string destinationSection)
      {
         lock (documentLock)
         {
            XmlElement source = FindSection(sourceSection, false);
            if (source != null)
            {
               Merge(source, FindSection(destinationSection, true));
            }
         }
      }

      /// <summary> Merges the settings of a file into this store. </summary>
      public void Import(string fileName)
      {
         // The file is parsed outside the lock, so a slow read does not block other callers, and a
         // parse error leaves the store untouched.
         XmlDocument imported = new XmlDocument();
         imported.Load(fileName);
         lock (documentLock)
         {
            // The root element name of the imported file is not checked; only its Section and
            // Value children are taken.
            Merge(imported.DocumentElement, document.DocumentElement);
         }
      }

      /// <summary> Saves to the store's own file when the name is empty, else to the named file. </summary>
      public void SaveDocument(string fileName)
      {
         string target = string.IsNullOrEmpty(fileName) ? filePath : fileName;
         if (target == null)
         {
            throw new ConfigurationException("The configuration gives no settings folder.", typeof(InvalidOperationException));
         }

         lock (documentLock)
         {
            // GetFullPath comes first because GetDirectoryName("a.xml") is empty, which
            // CreateDirectory rejects; the full path always has a folder.
            string folder = Path.GetDirectoryName(Path.GetFullPath(target));
            Directory.CreateDirectory(folder);
            document.Save(target);
         }
      }

      /// <summary> Restores the default settings: the store is empty until it is written again. </summary>
      public void ResetDocument()
      {
         lock (documentLock)
         {
            // Only the in-memory document is replaced; the file on disk keeps the old settings
            // until SaveDocument runs.
            document = CreateEmptyDocument();
         }
      }

      private static XmlSettingsHandler GetInstance(Dictionary<ExecutablePathKey, XmlSettingsHandler> instances, EnvironmentAccessor environmentAccessor, string settingsFolder)
      {
         lock (InstancesLock)
         {
            ExecutablePathKey key = GetKey(environmentAccessor);
            XmlSettingsHandler handler;
            if (!instances.TryGetValue(key, out handler))
            {
               // The handler is built inside InstancesLock, so two threads never create two
               // handlers for one key, and loading the file holds up other lookups meanwhile.
               handler = new XmlSettingsHandler(settingsFolder);
               instances[key] = handler;
            }

            return handler;
         }
      }

      private static ExecutablePathKey GetKey(EnvironmentAccessor environmentAccessor)
      {
         // The key joins folder and file name, so the same executable name in two folders gets two
         // handlers.
         return new ExecutablePathKey(Path.Combine(environmentAccessor.ExecutablePath, environmentAccessor.ExecutableName));
      }

      private static SettingsValueType GetValueType(Type type)
      {
         // Enums report the TypeCode of their underlying type; bool, decimal, byte and short are
         // not listed and are tagged String.
         switch (Type.GetTypeCode(type))
         {
            case TypeCode.Int32: return SettingsValueType.Int32;
            case TypeCode.Int64: return SettingsValueType.Int64;
            case TypeCode.UInt32: return SettingsValueType.UInt32;
            case TypeCode.UInt64: return SettingsValueType.UInt64;
            case TypeCode.Double: return SettingsValueType.Float64;
            case TypeCode.Single: return SettingsValueType.Float32;
            default: return SettingsValueType.String;
         }
      }

      private static XmlDocument CreateEmptyDocument()
      {
         XmlDocument newDocument = new XmlDocument();
         newDocument.AppendChild(newDocument.CreateElement(RootElementName));
         return newDocument;
      }

      private static List<XmlElement> ChildElements(XmlElement parent, string elementName)
      {
         List<XmlElement> children = new List<XmlElement>();
         foreach (XmlNode node in parent.ChildNodes)
         {
            XmlElement element = node as XmlElement;
            if (element != null && (elementName == null || element.Name == elementName))
            {
               children.Add(element);
            }
         }

         return children;
      }

      private static XmlElement FindChild(XmlElement parent, string elementName, string name)
      {
         if (parent != null)
         {
            foreach (XmlElement child in ChildElements(parent, elementName))
            {
               // Names match ordinally and ignore case, so "Port" and "port" are one setting; if a
               // file holds both, the first in document order wins.
               if (string.Equals(child.GetAttribute(NameAttribute), name, StringComparison.OrdinalIgnoreCase))
               {
                  return child;
               }
            }
         }

         return null;
      }

      private static XmlElement FindValue(XmlElement sectionElement, string name)
      {
         return FindChild(sectionElement, ValueElementName, name);
      }

      /// <summary> Walks the section path from the root; with create, missing sections are added. </summary>
      private XmlElement FindSection(string section, bool create)
      {
         XmlElement current = document.DocumentElement;
         // RemoveEmptyEntries makes "A\B", "\A\B\" and "A\\B" one path, and a null or empty
         // section means the root element.
         foreach (string part in (section ?? string.Empty).Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))
         {
            XmlElement next = FindChild(current, SectionElementName, part);
            if (next == null)
            {
               if (!create)
               {
                  return null;
               }

               next = document.CreateElement(SectionElementName);
               next.SetAttribute(NameAttribute, part);
               current.AppendChild(next);
            }

            current = next;
         }

         return current;
      }

      private IList<string> GetChildNames(string section, string elementName)
      {
         lock (documentLock)
         {
            XmlElement sectionElement = FindSection(section, false);
            if (sectionElement == null)
            {
               // Null tells a missing section apart from one that exists but is empty, which gives
               // an empty list.
               return null;
            }

            List<string> names = new List<string>();
            foreach (XmlElement child in ChildElements(sectionElement, elementName))
            {
               names.Add(child.GetAttribute(NameAttribute));
            }

            return names;
         }
      }

      /// <summary> Values of the source replace those of the same name; subsections merge. </summary>
      private static void Merge(XmlElement source, XmlElement destination)
      {
         XmlDocument destinationDocument = destination.OwnerDocument;
         foreach (XmlElement child in ChildElements(source, null))
         {
            // The lookup matches the element name as well as Name, so a Section never replaces a
            // Value of the same name. Children with other element names are found but skipped by
            // both branches.
            XmlElement existing = FindChild(destination, child.Name, child.GetAttribute(NameAttribute));
            if (child.Name == SectionElementName)
            {
               if (existing == null)
               {
                  existing = destinationDocument.CreateElement(SectionElementName);
                  existing.SetAttribute(NameAttribute, child.GetAttribute(NameAttribute));
                  destination.AppendChild(existing);
               }

               // Recursion depth equals the section nesting depth of the source.
               Merge(child, existing);
            }
            else if (child.Name == ValueElementName)
            {
               // A node cannot be appended to another document, so a deep copy is imported. The
               // source stays intact, and ReplaceChild keeps the old position.
               XmlNode copy = destinationDocument.ImportNode(child, true);
               if (existing != null)
               {
                  destination.ReplaceChild(copy, existing);
               }
               else
               {
                  destination.AppendChild(copy);
               }
            }
         }
      }
   }
}
