/*
 * Holds a typed reference to a socket address: the base reference class keeps the target, and this
 * class adds a subtype tag (Dest) and an optional blueprint value. The Target property bridges the
 * two: setting it stores the target in the base and stamps Dest, and reading it returns the target
 * only while Dest says it is a socket address. Reflective access and XML attribute reading and
 * writing both let the base class handle a name first, and only then handle Dest and
 * BlueprintValue. Dest is written with underscores turned into hyphens and read back with the
 * reverse mapping.
 */
using System;
using System.Runtime;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Represents either a local reference or a remote reference to an instance of an identifiable object.
   /// </summary>
   public partial class SocketAddressObjectRef : AutosarObjectRef, ISocketAddressObjectRef
   {
      #region Fields
      //------------------------------------------------

      #region attribute 'Dest'

      private SocketAddressSubtypesEnum _dest;

      #endregion

      #region attribute 'BlueprintValue'

      /// <summary>
      /// A null value means the BLUEPRINT-VALUE attribute is left out when writing XML.
      /// </summary>
      private string _blueprintValue;

      #endregion

      #endregion

      #region Constructors and Destructor
      //------------------------------------------------

      /// <summary>
      /// Constructor. Creates a new object without a parent.
      /// </summary>
      public SocketAddressObjectRef()
         : base()
      {
      }

      /// <summary>
      /// Constructor. Creates a new object with a parent.
      /// </summary>
      /// <param name="parent">the parent object</param>
      public SocketAddressObjectRef(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      //------------------------------------------------
      #endregion

      #region public Accessors and Mutators
      //------------------------------------------------

      #region attribute 'Dest'

      /// <summary>
      /// Gets or sets the 'Dest' attribute.
      /// </summary>
      /// <value>the value of the 'Dest' attribute</value>
      public SocketAddressSubtypesEnum Dest
      {
         get
         {
            return _dest;
         }
         set
         {
            _dest = value;
         }
      }

      #endregion

      #region attribute 'BlueprintValue'

      /// <summary>
      /// Gets or sets the 'BlueprintValue' attribute.
      /// </summary>
      /// <value>the value of the 'BlueprintValue' attribute</value>
      public string BlueprintValue
      {
         get
         {
            return _blueprintValue;
         }
         set
         {
            _blueprintValue = value;
         }
      }

      #endregion

      //------------------------------------------------
      #endregion

      #region public methods
      //------------------------------------------------

      /// <summary>
      /// Gets or sets the referenced target as an 'ISocketAddress' instance.
      /// </summary>
      /// <value>the referenced target</value>
      public ISocketAddress Target
      {
         get
         {
            // When Dest is any other subtype this returns null even if the base holds a target;
            // the `as` cast also gives null if the stored target is not an ISocketAddress.
            if (Dest == SocketAddressSubtypesEnum.SOCKET_ADDRESS)
            {
               return TargetAsReferrable as ISocketAddress;
            }
            return null;
         }
         set
         {
            // Dest is set even when value is null, so clearing the target still leaves Dest at
            // SOCKET_ADDRESS.
            TargetAsReferrable = value;
            Dest = SocketAddressSubtypesEnum.SOCKET_ADDRESS;
         }
      }

      //------------------------------------------------
      #endregion

      #region Implementations of public interfaces
      //------------------------------------------------

      /// (override for parent type)
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted references are skipped entirely; when not deleted the visitor sees only this
         // object, because a reference has no child objects to descend into.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }

      //------------------------------------------------
      #endregion

      #region Type info
      //------------------------------------------------


      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets an 'ITypeDescriptor' object that describes the associated object type.
      /// </summary>
      /// <value>an 'ITypeDescriptor' object</value>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built on first access and cached in a static field, so every instance shares one
            // descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SocketAddressObjectRef));

               _typeDescriptor.XsdName = "SocketAddressObjectRef";
               _typeDescriptor.QualifiedName = "SocketAddressObjectRef";
               _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISocketAddressObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // The property descriptors are not created here but taken by name from the
               // interface helpers' descriptors, so they must already exist there under these
               // names.
               _typeDescriptor.PropertyDescriptors.Add(ISocketAddressObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
               _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
            }
            return _typeDescriptor;
         }
      }

      /// (override for parent type)
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// (override for parent type)
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class gets the first chance, so a base property with the same name would win
         // over the ones below.
         object val = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return val;
         }
         if (propertyName == "Dest")
         {
            found = true;
            return Dest;
         }

         if (propertyName == "BlueprintValue")
         {
            found = true;
            return BlueprintValue;
         }
         // found is reset to false so the caller can tell an unknown name apart from a property
         // whose value is null.
         found = false;
         return null;
      }

      /// (override for parent type)
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if (propertyName == "Dest")
         {
            // This is an unboxing cast, so value must be a boxed SocketAddressSubtypesEnum; null
            // or any other type throws.
            Dest = (SocketAddressSubtypesEnum) value;
            return true;
         }

         if (propertyName == "BlueprintValue")
         {
            // The `as` cast turns a non-string value into null, which clears the blueprint value.
            BlueprintValue = value as string;
            return true;
         }
         return false;
      }

      /// (override for parent type)
      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

         xmlWriter.WriteStartAttribute("DEST");
         // Dest is always written, even at its default value; for example SOCKET_ADDRESS is
         // written as "SOCKET-ADDRESS".
         xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
         xmlWriter.WriteEndAttribute();

         if (BlueprintValue != null)
         {
            xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
            xmlWriter.WriteString(BlueprintValue);
            xmlWriter.WriteEndAttribute();
         }
      }
      /// (override for parent type)
      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);

         // Each call handles only the attribute the reader is on, picked by its local name; any
         // other name is ignored.
         if (xmlReader.LocalName == "DEST")
         {
            SocketAddressSubtypesEnum __dest;
            // Hyphens are turned back into underscores before parsing, so "SOCKET-ADDRESS" becomes
            // SOCKET_ADDRESS; if the parse fails, Dest keeps its previous value.
            if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out __dest, this, "Dest"))
            {
               Dest = __dest;
            }
            return;
         }
         if (xmlReader.LocalName == "BLUEPRINT-VALUE")
         {
            BlueprintValue = xmlReader.ReadContentAsString();
            return;
         }
      }
      //------------------------------------------------
      #endregion
   }
}
