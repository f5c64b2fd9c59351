/*
 * Holds one optional string, the allowed key slot usage, as an AUTOSAR model object and exposes it
 * three ways: a typed property, generic get and set by property name, and XML read and write of an
 * ALLOWED-KEYSLOT-USAGE element. Its type descriptor is built lazily and cached in a static field
 * shared by all instances. The collection class sets each added or inserted item's parent to
 * itself so the items stay linked into the model tree.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>This meta-class restricts the allowed usage of a key stored in the key slot. [LifeCycleStatus = CANDIDATE!!!]</summary>
   public class CryptoKeySlotContentAllowedUsage : AutosarObject, ICryptoKeySlotContentAllowedUsage
   {
      #region Fields

      /// <summary>
      /// Null means unset; WriteElementsAsXml then writes no element at all.
      /// </summary>
      private string _allowedKeyslotUsage;

      /// <summary>
      /// Static, so one descriptor serves every instance; it stays null until the TypeDescriptor
      /// getter first runs.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      #region Ctors
      public CryptoKeySlotContentAllowedUsage()
         : base()
      {
      }

      public CryptoKeySlotContentAllowedUsage(IAutosarObjectBase parent)
         : base(parent)
      {
      }


      #endregion

      #region Properties
      /// <summary>The usage to be allowed for the keys within the key slot.</summary>
      public string AllowedKeyslotUsage
      {
         get
         {
            return _allowedKeyslotUsage;
         }
         set
         {
            _allowedKeyslotUsage = value;
         }
      }
      #endregion

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped, so visitors never see it.
         if (IsDeleted)
            return;
         visitor.Visit(this, role);
      }

      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on the first call and returned from the cache afterwards.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(CryptoKeySlotContentAllowedUsage))
               {
                  XsdName = "CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE",
                  QualifiedName = "CryptoKeySlotContentAllowedUsage",
                  Description = "This meta-class restricts the allowed usage of a key stored in the key slot. [LifeCycleStatus = CANDIDATE!!!]",
                  BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                  LifeCycleStatus = "candidate"
               };
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoKeySlotContentAllowedUsageHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // Reuses the interface helper's descriptor for AllowedKeyslotUsage, so the class
               // and the interface share one property entry.
               _typeDescriptor.PropertyDescriptors.Add(ICryptoKeySlotContentAllowedUsageHelper.TypeDescriptor.PropertyDescriptors["AllowedKeyslotUsage"]);
            }

            return _typeDescriptor;
         }
      }

      #region Getter/setter

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a property name it knows takes precedence over the
         // names checked below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }

         if (propertyName == "AllowedKeyslotUsage")
         {
            found = true;
            return AllowedKeyslotUsage;
         }

         // Unknown names leave found false and return null.
         found = false;
         return null;
      }

      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "AllowedKeyslotUsage")
         {
            // A value that is not a string becomes null and clears the property, yet the call
            // still reports success.
            AllowedKeyslotUsage = value as string;
            return true;
         }

         return false;
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // A null value produces nothing, while an empty string still writes an empty element.
         if (_allowedKeyslotUsage != null)
         {
            xmlWriter.WriteStartElement("ALLOWED-KEYSLOT-USAGE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(AllowedKeyslotUsage);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Runs after the base has consumed its own elements, so the reader must now sit on this
         // element or nothing is read.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALLOWED-KEYSLOT-USAGE")
         {
            // An empty element leaves the current value as it was, which is null for a fresh
            // object.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALLOWED-KEYSLOT-USAGE");
               AllowedKeyslotUsage = xmlReader.ReadContentAsString();
            }
            // Advances past the end tag, or past the self-closing element, so the next reader
            // starts on the following sibling.
            xmlReader.Read();
         }
      }
      #endregion
   }

   /// <summary>Collection of <see cref="ICryptoKeySlotContentAllowedUsage"/> instances.</summary>
   public class CryptoKeySlotContentAllowedUsageCollection : AutosarObjectCollection<ICryptoKeySlotContentAllowedUsage>, ICryptoKeySlotContentAllowedUsageCollection
   {
      /// <summary>Creates an instance of class <see cref="CryptoKeySlotContentAllowedUsageCollection"/>.</summary>
      public CryptoKeySlotContentAllowedUsageCollection()
      {
      }

      /// <summary>Creates an instance of class <see cref="CryptoKeySlotContentAllowedUsageCollection"/>.</summary>
      public CryptoKeySlotContentAllowedUsageCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }


      /// <summary>Overloaded; see base method.</summary>
      public new void Add(ICryptoKeySlotContentAllowedUsage item)
      {
         // The parent is assigned after the base Add, so the item points back to this collection.
         base.Add(item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }

      /// <summary>Adds a new element and returns it.</summary>
      public ICryptoKeySlotContentAllowedUsage AddNew()
      {
         // Created through the shared factory and added before it is returned, so the caller gets
         // an item already parented here.
         ICryptoKeySlotContentAllowedUsage newItem = V4xxMain.Factory.CreateCryptoKeySlotContentAllowedUsage();
         Add(newItem);
         return newItem;
      }

      /// <summary>Overloaded; see base method.</summary>
      public new void Insert(int index, ICryptoKeySlotContentAllowedUsage item)
      {
         base.Insert(index, item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }
   }
}
