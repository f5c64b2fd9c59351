using System;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Autosar object 'LinOrderedConfigurableFrame' implementation.
   /// </summary>
   [Serializable]
   public class LinOrderedConfigurableFrame : AutosarObject, ILinOrderedConfigurableFrame
   {
      #region Fields
      private ILinFrameObjectRef _frameRef;
      private string _index;
      #endregion
      
      #region Constructors

      /// <summary>
      /// Constructor.
      /// </summary>
      public LinOrderedConfigurableFrame()
      {
      }

      /// <summary>
      /// Constructor with parent parameter.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public LinOrderedConfigurableFrame(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      
      #endregion
      
      #region Properties
      /// <summary>
      /// Gets object reference property FrameRef.<para />
      /// </summary>
      public ILinFrameObjectRef FrameRef { get { return this._frameRef ?? (this._frameRef = new LinFrameObjectRef(this)); } }
      
      /// <summary>
      /// Provides access to attribute Index.
      /// </summary>
      public string Index
      {
         get { return this._index; }
         set
         {
            if (!DomainClassHelpers.CheckIntegerFacets(value))
            {
               // The message path is built from the nearest referrable ancestor, because this
               // entry has no short name of its own.
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Index", value, null));
            }
            // The value is stored even when the check fails. A failed check only reports a
            // validator message, so invalid input from files can still be loaded and written back.
            this._index = value;
         }
      }
      #endregion

      #region Methods

      /// <summary>
      /// Accept-Methode.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">The role.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted entries and their references are skipped entirely.
         if (this.IsDeleted)
            return;
         visitor.Visit(this, role);
         // The depth is raised before visiting children and restored afterwards, so MaxLevel
         // limits how deep the traversal goes below this entry.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.FrameRef != null)
            {
               this.FrameRef.AcceptVisitor(visitor, "FrameRef");
            }
         }
         visitor.CurrentLevel--;
      }
      #endregion

      #region IAutosarObject Members

      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built lazily once and then shared by all instances. The first
            // access fills in the base descriptor, the realized interfaces and the FrameRef and
            // Index property descriptors.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(LinOrderedConfigurableFrame));
               _typeDescriptor.XsdName = "LIN-ORDERED-CONFIGURABLE-FRAME";
               _typeDescriptor.QualifiedName = "LinOrderedConfigurableFrame";
               _typeDescriptor.Description = "With the assignment of the index to a frame a mapping of Pids to Frames is possible. This element shall be used for the LIN 2.1 Assign-Frame-PID-Range command.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinOrderedConfigurableFrameHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(ILinOrderedConfigurableFrameHelper.TypeDescriptor.PropertyDescriptors["FrameRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ILinOrderedConfigurableFrameHelper.TypeDescriptor.PropertyDescriptors["Index"]);

            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      /// <returns></returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return LinOrderedConfigurableFrame.TypeDescriptor;
      }

      /// <summary>
      /// Gets the property value for the specified property name.
      /// found parameter indicates, whether a match is found in the properties container:<para />
      /// If found is true, the calling method does not try to find a match in other means.<para />
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">if set to <c>true</c> [found].</param>
      /// <returns>
      /// The property value for the specified property name.
      /// </returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // first search in parent's PropertyDescriptors
         var value = base.GetPropertyValue(propertyName, ref found);
         // Properties known to the base class take precedence over the ones handled here.
         if (found)
            return value;

         switch (propertyName)
         {
            case "FrameRef":
               found = true;
               return this.FrameRef;
            case "Index":
               found = true;
               return this.Index;
            default:
               // Tells the caller to look for the name by other means.
               found = false;
               break;
         }
         return null;
      }

      /// <summary>
      /// Sets the property value for the specified property name.<para />
      /// Returns true if the value is handled by this class, otherwise false.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">The value.</param>
      /// <returns></returns>
      /// <exception cref="AutosarArgumentOutOfRangeException">The property FrameRef is readonly.</exception>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // first do in parent's PropertyDescriptors
         if (base.SetPropertyValue(propertyName, value))
            return true;

         switch (propertyName)
         {
            case "FrameRef":
               // FrameRef cannot be replaced by name. Callers change the target of the existing
               // reference object instead.
               throw new AutosarArgumentOutOfRangeException("Object reference property 'LinOrderedConfigurableFrame.FrameRef' is readonly.");
            case "Index":
               // A value that is not a string becomes null, and null is still passed through the
               // validating setter.
               this.Index = value as string;
               return true;
         }
         // Unknown names return false so the caller can try other handlers.
         return false;
      }
      #endregion

      #region Xml Serialization
      #region Save

      /// <summary>
      /// Xml Serialization of element type, members and containers..
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base content is written first because the schema orders inherited elements before
         // FRAME-REF and INDEX.
         base.WriteElementsAsXml(xmlWriter); // save base class' content
   
         // The FrameRef getter always creates an object on first use, so an empty TargetPath is
         // what marks an unset reference. Such a reference is left out of the output.
         if ((this.FrameRef != null) && (!string.IsNullOrEmpty(this.FrameRef.TargetPath)))
         {
            xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)this.FrameRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // Tests the field rather than the property so that an Index that was never set is
         // omitted, while an empty string is still written as an empty INDEX element.
         if (this._index != null)
         {
            xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.Index);
            xmlWriter.WriteEndElement();
         }
      }
      #endregion
      
      #region Read
      /// <summary>
      /// Xml Deserialization of element type, members and containers.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base class reads its elements first, matching the order used by WriteElementsAsXml.
         base.ReadElementsFromXml(xmlReader); // read base class' content
   
         // Elements are matched in schema order, FRAME-REF before INDEX. An element found out of
         // that order is not consumed here.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-REF"))
         {
            ((IXmlFormat)this.FrameRef).ReadFromXml(xmlReader);
            // Moves past the FRAME-REF element so the INDEX check below sees the next node.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INDEX"))
         {
            // An empty INDEX element has no text node, so Index keeps its previous value instead
            // of being set to an empty string.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
               // The value goes through the Index setter, so text read from XML is checked against
               // the integer facets the same way as a value set in code.
               this.Index = xmlReader.ReadContentAsString();
            }
            // Advances past the INDEX element whether or not it was empty, so the reader is left
            // on the next sibling for the base class or caller.
            xmlReader.Read();
         }
      } // ReadElementsFromXml

      #endregion
      
      #endregion
   } // LinOrderedConfigurableFrame
}
