/*
 * Models a diagnostic service parameter: two numeric values kept as strings, a lazily created
 * collection of data elements, and three optional single children (ident, support info, variation
 * point) that are reparented to this object when assigned. The numeric setters report values that
 * fail the positive-integer check to the shared validator but store them anyway. The members are
 * reachable through typed properties, by name through GetPropertyValue and SetPropertyValue, by a
 * depth-limited visitor walk, and as XML elements written and read in one fixed order. Each
 * override lets the base handle its part first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the ability to describe information relevant for 
   /// the execution of a specific diagnostic service, i.e. it can be taken to 
   /// parameterize the service.
   /// </summary>
   [DebuggerDisplay("DiagnosticParameter")]
   public class DiagnosticParameter : AutosarObject, IDiagnosticParameter
   {
      #region Fields

      /// <summary>
      /// Kept as text exactly as given, including values the validator rejected; null means the
      /// element is absent and is not written.
      /// </summary>
      private string _bitOffset;
      /// <summary>
      /// Created on the first read of DataElements, with this object as parent.
      /// </summary>
      private IDiagnosticDataElementCollection _dataElements;
      /// <summary>
      /// Same rules as the bit offset: text form, kept even when invalid, omitted from XML while
      /// null.
      /// </summary>
      private string _parameterSize;
      private IDiagnosticParameterIdent _ident;
      private IDiagnosticParameterSupportInfo _supportInfo;
      private IVariationPoint _variationPoint;

      /// <summary>
      /// Shared by all instances; built on the first TypeDescriptor read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region Construction

      /// <inheritdoc />
      public DiagnosticParameter()
      {
      }

      /// <inheritdoc />
      public DiagnosticParameter(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion

      #region Properties

      /// <inheritdoc />
      public string BitOffset
      {
         get => _bitOffset;

         set
         {
            // The check only reports; the assignment below runs whether or not it passes, so an
            // invalid value is still stored.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               // The message path comes from the nearest referrable ancestor; without one it is
               // just "/.../".
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "BitOffset", value));
            }
            _bitOffset = value;
         }
      }

      /// <inheritdoc />
      public IDiagnosticDataElementCollection DataElements
      {
         get
         {
            // Any read, including those made by the visitor, the indexer and the XML writer,
            // creates the empty collection.
            if (_dataElements == null)
            {          
               _dataElements = new DiagnosticDataElementCollection(this);
            }
            return _dataElements;
         }
      }

      /// <inheritdoc />
      public string ParameterSize
      {
         get => _parameterSize;

         set
         {
            // Reported the same way as the bit offset, under the name ParameterSize, and stored
            // regardless.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ParameterSize", value));
            }
            _parameterSize = value;
         }
      }

      /// <inheritdoc />
      public IDiagnosticParameterIdent Ident
      {
         get => _ident;

         set
         {
            _ident = value;
            // The new child is pointed back at this object; a null assignment only clears the
            // field. The SupportInfo and VariationPoint setters below follow the same rule.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <inheritdoc />
      public IDiagnosticParameterSupportInfo SupportInfo
      {
         get => _supportInfo;

         set
         {
            _supportInfo = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <inheritdoc />
      public IVariationPoint VariationPoint
      {
         get => _variationPoint;

         set
         {
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <inheritdoc />
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Lookup order is data elements, then the ident's own short name, then the variation
            // point; the first match wins. Example: if a data element and the ident are both named
            // X, the data element is returned.
            IAutosarReferrableObject result = DataElements[shortName];
            if (result != null)
            {
               return result;
            }
            if ((Ident != null) && (Ident.ShortName == shortName))
            {
               return Ident;
            }
            // Null when nothing matched and there is no variation point.
            return VariationPoint?[shortName];
         }
      }

      #endregion

      #region Methods

      /// <inheritdoc />
      public IDiagnosticParameterIdent CreateIdent(string shortName = null)
      {
         // Goes through the Ident setter, so it replaces any existing ident and becomes this
         // object's child; the short name may be null.
         Ident = V4xxMain.Factory.CreateDiagnosticParameterIdent(shortName);
         return Ident;
      }

      /// <inheritdoc />
      public IDiagnosticParameterSupportInfo CreateSupportInfo()
      {
         // Replaces any existing support info through the setter, which makes it this object's
         // child.
         SupportInfo = V4xxMain.Factory.CreateDiagnosticParameterSupportInfo();
         return SupportInfo;
      }

      /// <inheritdoc />
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <inheritdoc />
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }

         visitor.Visit(this, role);
         visitor.CurrentLevel++;

         // Children are checked against MaxLevel after the level was raised, in the order data
         // elements, ident, support info, variation point; data elements are visited only when the
         // collection has items.
         if (visitor.CurrentLevel <= visitor.MaxLevel && DataElements.Count > 0)
         {
            DataElements.AcceptVisitor(visitor, "DataElements");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && Ident != null)
         {
            Ident.AcceptVisitor(visitor, "Ident");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && SupportInfo != null)
         {
            SupportInfo.AcceptVisitor(visitor, "SupportInfo");
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }

         // Restoring the level keeps the caller's next siblings at the caller's depth.
         visitor.CurrentLevel--;
      }

      /// <inheritdoc />
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once: it chains to AutosarObject's descriptor, realizes four interface
            // descriptors and copies six property descriptors by name from the helpers, so those
            // names must exist there.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticParameter));
               _typeDescriptor.XsdName = "DIAGNOSTIC-PARAMETER";
               _typeDescriptor.QualifiedName = "DiagnosticParameter";
               _typeDescriptor.Description = "This meta-class represents the ability to describe information relevant for the execution of a specific diagnostic service, i.e. it can be taken to parameterize the service.";

               // type descriptor dependencies
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;

               // type descriptor properties initialization
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticParameterHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractParameterHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAbstractParameterHelper.TypeDescriptor.PropertyDescriptors["BitOffset"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAbstractParameterHelper.TypeDescriptor.PropertyDescriptors["DataElements"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAbstractParameterHelper.TypeDescriptor.PropertyDescriptors["ParameterSize"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterHelper.TypeDescriptor.PropertyDescriptors["Ident"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterHelper.TypeDescriptor.PropertyDescriptors["SupportInfo"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }

      /// <inheritdoc />
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <inheritdoc />
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // A name the base finds is returned as is; unknown names set found back to false and
         // yield null.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         switch (propertyName)
         {
            case "BitOffset":
               found = true;
               return BitOffset;
            case "DataElements":
               found = true;
               return DataElements;
            case "ParameterSize":
               found = true;
               return ParameterSize;
            case "Ident":
               found = true;
               return Ident;
            case "SupportInfo":
               found = true;
               return SupportInfo;
            case "VariationPoint":
               found = true;
               return VariationPoint;
            default:
               found = false;
               return null;
         }
      }

      /// <inheritdoc />
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case "BitOffset":
               // A non-string value becomes null through the as cast and clears the bit offset.
               BitOffset = value as string;
               return true;
            case "DataElements":
               // The content is replaced: the collection is cleared, then each item of the given
               // sequence is added in order, so the value must be an IEnumerable of
               // IDiagnosticDataElement.
               DataElements.Clear();
               foreach (IDiagnosticDataElement item in (value as IEnumerable<IDiagnosticDataElement>))
               {
                  DataElements.Add(item);
               }
               return true;
            case "ParameterSize":
               ParameterSize = value as string;
               return true;
            case "Ident":
               Ident = value as IDiagnosticParameterIdent;
               return true;
            case "SupportInfo":
               SupportInfo = value as IDiagnosticParameterSupportInfo;
               return true;
            case "VariationPoint":
               VariationPoint = value as IVariationPoint;
               return true;
            default:
               return false;
         }
      }

      /// <inheritdoc />
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child first clears its own children through DeleteChild(null), then is marked
         // deleted.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || DataElements.Contains(objectToBeDeleted as IDiagnosticDataElement))
         {
            // Removing the item is left to the collection's own DeleteChild.
            DataElements.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || Ident == objectToBeDeleted)
         {
            Ident = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || SupportInfo == objectToBeDeleted)
         {
            SupportInfo = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            return;
         }

         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <inheritdoc />
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // After the base's elements come bit offset, data elements, parameter size, ident,
         // support info and variation point, the same order ReadElementsFromXml accepts.
         base.WriteElementsAsXml(xmlWriter);

         // The field decides, not the text: an empty string is still written as an empty element.
         if (_bitOffset != null)
         {
            xmlWriter.WriteStartElement("BIT-OFFSET", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(BitOffset);
            xmlWriter.WriteEndElement();
         }
         // An empty collection writes no wrapper element at all.
         if (DataElements.Count > 0)
         {
            xmlWriter.WriteStartElement("DATA-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IDiagnosticDataElement item in DataElements)
            {
               // Each item must be the concrete DiagnosticDataElement class, or the cast throws
               // InvalidCastException.
               DiagnosticDataElement element = (DiagnosticDataElement)item;
               xmlWriter.WriteStartElement("DIAGNOSTIC-DATA-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
               element.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (_parameterSize != null)
         {
            xmlWriter.WriteStartElement("PARAMETER-SIZE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(ParameterSize);
            xmlWriter.WriteEndElement();
         }
         if (Ident != null)
         {
            xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
            Ident.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (SupportInfo != null)
         {
            xmlWriter.WriteStartElement("SUPPORT-INFO", XmlFormatHelpers.ArNamespaceUrl);
            SupportInfo.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <inheritdoc />
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Each optional element is consumed only when it is the current node, so an element
         // outside this order is not read here.
         base.ReadElementsFromXml(xmlReader);

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BIT-OFFSET"))
         {
            // For an empty element the value stays as it was and only the trailing Read runs.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "BIT-OFFSET");
               // ReadContentAsString leaves the reader on the end tag, which the following Read
               // skips; the value goes through the setter, so failed checks are reported while
               // loading too.
               BitOffset = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-ELEMENTS"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // Each DIAGNOSTIC-DATA-ELEMENT child becomes a new collection item read in place;
               // the loop ends only at the DATA-ELEMENTS end tag, and any other node goes to
               // HandleUnexpectedXmlNode.
               while (true)
               {
                  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-DATA-ELEMENT"))
                  {
                     DataElements.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DATA-ELEMENTS"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-ELEMENTS");
                  }
               }
            }
            // Moves past the end tag, or past the element itself when it was empty.
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PARAMETER-SIZE"))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "PARAMETER-SIZE");
               ParameterSize = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IDENT"))
         {
            // A fresh ident with no short name replaces any existing one before its content is
            // read.
            Ident = CreateIdent();
            Ident.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUPPORT-INFO"))
         {
            SupportInfo = CreateSupportInfo();
            SupportInfo.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

      
      #endregion
   }
}
