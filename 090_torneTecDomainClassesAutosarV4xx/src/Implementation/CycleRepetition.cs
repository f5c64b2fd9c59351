using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Implementation of the domain class CycleRepetition.
   /// The communication cycle where the frame is send is described by the attributes baseCycle and cycleRepetition.
   /// </summary>
   public class CycleRepetition : AutosarObject, ICycleRepetition, ICommunicationCycle, ITtcanAbsolutelyScheduledTiming_CommunicationCycle, IFlexrayAbsolutelyScheduledTiming_CommunicationCycle
   {
      #region Code for anonymous namespace CycleRepetition

      private string _baseCycle;
      /// <summary>
      /// Value type with a separate flag, because an enum cannot be null to mark "not set".
      /// </summary>
      private CycleRepetitionType _cycleRepetitionProperty;
      private bool _hasCycleRepetitionProperty;
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Default constructor.
      /// </summary>
      public CycleRepetition() : base()
      {

      }

      /// <summary>
      /// Constructor to create an object as child of another object.
      /// </summary>
      /// <param name="parent">The owning parent object.</param>
      public CycleRepetition(IAutosarObjectBase parent) : base(parent)
      {

      }

      /// <summary>
      /// Valid integers
      /// </summary>
      public string BaseCycle
      {
         get
         {
            return _baseCycle;
         }
         set
         {
            // As with the counter, a failed integer check only reports a message; the value is
            // stored anyway.
            if (!DomainClassHelpers.CheckIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this,
                  FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                     this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../",
                     "BaseCycle",
                     value));
            }
            _baseCycle = value;
         }
      }

      /// <summary>
      /// Optional enum property; reading it before any assignment throws instead of returning the
      /// default enum value.
      /// </summary>
      public CycleRepetitionType CycleRepetitionProperty
      {
         get
         {
            if (!HasCycleRepetitionProperty)
               throw new AutosarPropertyValueNotSetException("Getter for optional property \'CycleRepetition.CycleRepetitionProperty\' failed. A value must be assigned first.");
            return _cycleRepetitionProperty;
         }
         set
         {
            _cycleRepetitionProperty = value;
            // Any assignment, even of the default enum value, marks the property as set.
            HasCycleRepetitionProperty = true;
         }
      }

      /// <summary>
      /// Setting this to false makes the property unset again without clearing the stored value, so
      /// the getter throws afterwards.
      /// </summary>
      public bool HasCycleRepetitionProperty
      {
         get
         {
            return _hasCycleRepetitionProperty;
         }
         set
         {
            _hasCycleRepetitionProperty = value;
         }
      }

      /// <summary>
      /// Accept method for visitor
      /// </summary>
      /// <param name='visitor'> visitor instance used.</param>
      /// <param name="role">The role attribute describes the role in which the object is located within its parent object.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
      }

      #endregion

      #region Code for anonymous namespace TypeDescriptor

      /// <summary>
      /// Type descriptor instance. It contains type information of the domain class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               ITypeDescriptor domainClassTypeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(CycleRepetition));
               _typeDescriptor = domainClassTypeDescriptor;
               domainClassTypeDescriptor.XsdName = "CYCLE-REPETITION";
               domainClassTypeDescriptor.QualifiedName = "CycleRepetition";
               domainClassTypeDescriptor.Description = "The communication cycle where the frame is send is described by the attributes baseCycle and cycleRepetition.";
               domainClassTypeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               domainClassTypeDescriptor.LifeCycleStatus = "valid";
               domainClassTypeDescriptor.RealizedInterfaceDescriptors.Add(ICycleRepetitionHelper.TypeDescriptor);
               domainClassTypeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationCycleHelper.TypeDescriptor);
               domainClassTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               domainClassTypeDescriptor.PropertyDescriptors.Add(ICycleRepetitionHelper.TypeDescriptor.PropertyDescriptors["BaseCycle"]);
               domainClassTypeDescriptor.PropertyDescriptors.Add(ICycleRepetitionHelper.TypeDescriptor.PropertyDescriptors["CycleRepetitionProperty"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the type descriptor for the object.
      /// </summary>
      /// <returns>Type descriptor. It contains type information of the domain class.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Returns property value for the specified property name.
      /// Follows dotted path entries; allows indices to be applied to access collections.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">If the requested property has been found, assigned to true; false otherwise.</param>
      /// <returns>Property value or null.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object res = base.GetPropertyValue(propertyName, ref found);
         if (found) return res;

         if (propertyName == "BaseCycle")
         {
            found = true;
            return BaseCycle;
         }

         if (propertyName == "CycleRepetitionProperty")
         {
            found = true;
            // Reports found with a null value when unset, so reflective readers do not trigger the
            // getter's exception.
            if (HasCycleRepetitionProperty)
               return CycleRepetitionProperty;
            else
               return null;
         }

         found = false;
         return null;
      }

      /// <summary>
      /// Sets property value for the specified property name.
      /// Follows dotted path entries; allows indices to be applied to access collections.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">Property value to set.</param>
      /// <returns>True, if the property has been found; false otherwise.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;

         if (propertyName == "BaseCycle")
         {
            BaseCycle = value as string;
            return true;
         }

         if (propertyName == "CycleRepetitionProperty")
         {
            // A null value clears the optional property instead of being cast, which would throw
            // for a value type.
            if (value == null)
            {
               HasCycleRepetitionProperty = false;
               return true;
            }
            else
            {
               // A value of another type makes this cast throw InvalidCastException rather than
               // return false.
               CycleRepetitionProperty = (CycleRepetitionType)value;
               return true;
            }
         }

         return false;
      }

      #endregion

      #region Code for anonymous namespace ReadWriteMethods

      /// <summary>
      /// Serializes child objects and value type properties of type element or element ref to Xml elements.
      /// To be called from the object's WriteAsXml method, after the object's attributes have been written.
      /// </summary>
      /// <param name="xmlWriter">An XmlWriter instance, to which the object's Xml data are written.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (_baseCycle != null)
         {
            xmlWriter.WriteStartElement("BASE-CYCLE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(BaseCycle);
            xmlWriter.WriteEndElement();
         }
         // The flag, not the value, decides output, so an unset property writes no element at all.
         if (HasCycleRepetitionProperty)
         {
            xmlWriter.WriteStartElement("CYCLE-REPETITION", XmlFormatHelpers.ArNamespaceUrl);
            // Enum names use underscores where the XML text uses hyphens; the reader applies the
            // reverse replacement, so both must change together.
            xmlWriter.WriteString(CycleRepetitionProperty.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }

      }

      /// <summary>
      /// Deserializes XML elements of the Xml reader, and assigns child objects and properties of the object accordingly.
      /// To be called from the object's ReadFromXml method, after the object's attributes have been read.
      /// </summary>
      /// <param name="xmlReader">An XmlReader instance, from which the object's Xml data are read.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // BASE-CYCLE is read before CYCLE-REPETITION, so a file listing them the other way round
         // leaves BASE-CYCLE unread here.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BASE-CYCLE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "BASE-CYCLE");
               BaseCycle = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CYCLE-REPETITION")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "CYCLE-REPETITION");
               // An unparseable value leaves the property unset; the parse helper receives this
               // object and the property name, presumably for its own reporting.
               if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out CycleRepetitionType tmp, this, "CycleRepetitionProperty"))
                  CycleRepetitionProperty = tmp;
            }
            xmlReader.Read();
         }

      }

      #endregion

   }
}
