/*
 * Models an AUTOSAR textual condition whose only data is a human-language Text string. It takes
 * part in the same visitor, get and set by name, reflection and XML protocol as the other domain
 * objects, but it has no children, so visiting never descends. Text is written and read as a TEXT
 * child element in the AUTOSAR namespace, after whatever the base class handles.
 */
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   [XmlType(TypeName = "TEXTUAL-CONDITION", Namespace = "http://autosar.org/schema/r4.0")]
   public class TextualCondition : AutosarObject, ITextualCondition
   {
      #region Private Fields

      /// <summary>
      /// Null means no TEXT element is written.
      /// </summary>
      private                       string               _text;
      private static                ITypeDescriptor      _typeDescriptor;

      #endregion

      #region Constructor

      public TextualCondition()
      {
      }

      public TextualCondition(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region Properties

      /// <summary>
      /// This attribute mapping applies only to System.Xml.Serialization; WriteElementsAsXml and
      /// ReadElementsFromXml handle Text as a TEXT element instead.
      /// </summary>
      [XmlAttribute(AttributeName = "Text", DataType = "string")]
      public string Text
      {
         get { return _text; }
         set { _text = value; }
      }

      #endregion

      #region IAutosarObject Members

      /// <summary>
      /// With no children, CurrentLevel is left unchanged; a deleted condition is not visited at
      /// all.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }

      #endregion

      #region AUTOSAR reflection methods

      /// <summary>
      /// Created once on first access and shared; Text is its only own property descriptor.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof (TextualCondition))
                                    {
                                       XsdName = "TEXTUAL-CONDITION",
                                       QualifiedName = "TextualCondition",
                                       Description = @"Specifies additional conditions for one or more model elements. The condition is described using human language.",
                                       BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                                       LifeCycleStatus = "valid"
                                    };
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITextualConditionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractConditionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ITextualConditionHelper.TypeDescriptor.PropertyDescriptors["Text"]);
            }
            return _typeDescriptor;
         }
      }

      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// The base class is asked first, so an inherited property named Text would win over this
      /// one.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object baseValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return baseValue;
         }

         if (propertyName == "Text")
         {
            found = true;
            return Text;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Any non-string value, including null, sets Text to null and still returns true.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         if (propertyName == "Text")
         {
            Text = value as string;
            return true;
         }
         return false;
      }

      #endregion

      #region Xml serialization methods

      /// <summary>
      /// Only null omits the element; an empty string still produces a TEXT element.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (_text != null)
         {
            xmlWriter.WriteStartElement("TEXT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Text);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT")
         {
            // For an empty TEXT element there is no content to read, so Text keeps its previous
            // value and only the element is skipped.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TEXT");
               // ReadContentAsString joins the text content and stops on the end tag.
               Text = xmlReader.ReadContentAsString();
            }
            // Steps past the end tag, or past the empty element itself, so the reader sits on
            // whatever follows TEXT.
            xmlReader.Read();
         }
      }
      #endregion
   }

}
