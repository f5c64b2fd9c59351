using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Represents the implementation of the UdpNmClusterCoupling class.
   /// </summary>
   public class UdpNmClusterCoupling : AutosarObject, IUdpNmClusterCoupling
   {
      #region Data Members
      /// <summary>
      /// Optional child; stays null until assigned or created, and the indexer and the XML writer
      /// both treat null as absent.
      /// </summary>
      private IVariationPoint _variationPoint;
      private IUdpNmClusterObjectRefCollection _coupledClusterRefs;
      /// <summary>
      /// Flag values are kept as raw strings so that a value failing the boolean check can still be
      /// stored and written back unchanged.
      /// </summary>
      private string _nmBusLoadReductionEnabled;
      private string _nmImmediateRestartEnabled;
      private static ITypeDescriptor _typeDescriptor;
      #endregion
      #region Constructor(s)
      /// <summary>
      /// Default constructor.
      /// </summary>
      public UdpNmClusterCoupling()
      {
      }

      /// <summary>
      /// Constructor providing the parent.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public UdpNmClusterCoupling(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region Interface implementation region for IUdpNmClusterCoupling
      /// <summary>
      /// Gets or sets the VariationPoint property value.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }
   
         set
         {
            _variationPoint = value;
            // Null clears the slot without touching a parent; a non-null value is re-parented to
            // this object so that ancestor lookups from the child reach it.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Gets the CoupledClusterRefs property value.
      /// </summary>
      public IUdpNmClusterObjectRefCollection CoupledClusterRefs
      {
         get
         {
            // Created lazily on first access so that callers never receive null; reading Count
            // here therefore allocates an empty collection.
            if (_coupledClusterRefs == null)
            {
               // The collection is parented to this object, and each added item is parented to the
               // collection, so the ancestor chain runs item, collection, coupling.
               _coupledClusterRefs = new UdpNmClusterObjectRefCollection(this);
            }
            return _coupledClusterRefs;
         }
      }
      /// <summary>
      /// Gets or sets the NmBusLoadReductionEnabled property value.
      /// </summary>
      public string NmBusLoadReductionEnabled
      {
         get
         {
            return _nmBusLoadReductionEnabled;
         }
   
         set
         {
            // An invalid value is only reported to the validator and is never rejected; the
            // assignment below always happens.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               // GetAncestor is called before the message is built. Without a referrable
               // ancestor the path is just "/.../".
               FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NmBusLoadReductionEnabled", value , null) );
            }
            _nmBusLoadReductionEnabled = value;
         }
      }
      /// <summary>
      /// Gets or sets the NmImmediateRestartEnabled property value.
      /// </summary>
      public string NmImmediateRestartEnabled
      {
         get
         {
            return _nmImmediateRestartEnabled;
         }
   
         set
         {
            // Same report-then-store rule as NmBusLoadReductionEnabled: a failing value is
            // reported and still kept.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "NmImmediateRestartEnabled", value , null) );
            }
            _nmImmediateRestartEnabled = value;
         }
      }

      #endregion
      #region Interface implementation region for IHasVariationPoint
      /// <summary>
      /// Implements the indexer for a IHasVariationPoint
      /// </summary>
      /// <param name="shortName">The ShortName of the referrable object to be returned.</param>
      /// <returns>The referrable object with the given ShortName.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Lookup by short name is delegated to the variation point only; without one, every
            // name yields null.
            if (VariationPoint != null)
            {
               return VariationPoint[shortName];
            }

            return null;
         }
      }

      /// <summary>
      /// Creates the VariationPoint and assigns it to the VariationPoint property.
      /// </summary>
      /// <returns>Returns the created VariationPoint.</returns>
      public IVariationPoint CreateVariationPoint()
      {
         // Replaces any existing variation point, and the setter re-parents the new one to this
         // object.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }
      #endregion

      /// <summary>
      /// Accepts a <see cref="IVisitor"/> for visiting.
      /// </summary>
      /// <param name="visitor">The visitor to be accepted.</param>
      /// <param name="role">The role of the current object.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted objects and their whole subtree are skipped by every visitor.
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         // The level is raised before children are checked and lowered afterwards, so MaxLevel
         // caps traversal depth. With MaxLevel 0, only this object is visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         }
         // The collection is visited as one child under the role "CoupledClusterRefs" and only
         // when it is non-empty.
         if (visitor.CurrentLevel <= visitor.MaxLevel && CoupledClusterRefs.Count > 0)
         {
            CoupledClusterRefs.AcceptVisitor(visitor, "CoupledClusterRefs");
         }
         visitor.CurrentLevel--;
      }

      #region TypeDescriptor Region

      /// <summary>
      /// Gets the TypeDescriptor of the <see cref="UdpNmClusterCoupling"/> class.
      /// </summary>
      public static new ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once and cached in a static field. Concurrent first calls are unsynchronised
            // and may each build a descriptor.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(UdpNmClusterCoupling));
               _typeDescriptor.XsdName = "UDP-NM-CLUSTER-COUPLING";
               _typeDescriptor.QualifiedName = "UdpNmClusterCoupling";
               _typeDescriptor.Description = "Udp attributes that are valid for each of the referenced (coupled) UdpNm clusters.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IUdpNmClusterCouplingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterCouplingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


               // The order of properties listed here follows the order of elements written by
               // WriteElementsAsXml.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterCouplingHelper.TypeDescriptor.PropertyDescriptors["CoupledClusterRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterCouplingHelper.TypeDescriptor.PropertyDescriptors["NmBusLoadReductionEnabled"]);
               _typeDescriptor.PropertyDescriptors.Add(IUdpNmClusterCouplingHelper.TypeDescriptor.PropertyDescriptors["NmImmediateRestartEnabled"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the <see cref="ITypeDescriptor"/> of this object instance.
      /// </summary>
      /// <returns>Returns the <see cref="ITypeDescriptor"/> of this object instance.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }
      #endregion

      #region PropertyValue Access Region

      /// <summary>
      /// Gets the property value of this object identified by its property name.
      /// </summary>
      /// <param name="propertyName">The property name of the property to get.</param>
      /// <param name="found">Returns true if the property is found, otherwise false.</param>
      /// <returns>Returns the property value.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base-class properties take precedence; only names the base does not resolve reach the
         // checks below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         else if (propertyName == "VariationPoint")
         {
            found = true;
            return VariationPoint;
         }
         else if (propertyName == "CoupledClusterRefs")
         {
            found = true;
            return CoupledClusterRefs;
         }
         else if (propertyName == "NmBusLoadReductionEnabled")
         {
            found = true;
            return NmBusLoadReductionEnabled;
         }
         else if (propertyName == "NmImmediateRestartEnabled")
         {
            found = true;
            return NmImmediateRestartEnabled;
         }
         // Unknown names report found as false rather than throwing.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the property value of this object instance identified by its property name.
      /// </summary>
      /// <param name="propertyName">The property name of the property to set.</param>
      /// <param name="value">The new value to set for the property.</param>
      /// <returns>Returns true, if property value was set, otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         else if (propertyName == "VariationPoint")
         {
            // A value that is not an IVariationPoint becomes null through the cast and clears the
            // property.
            VariationPoint = value as IVariationPoint;
            return true;
         }
         else if (propertyName == "CoupledClusterRefs")
         {
            // Existing references are removed before the new ones are added, so the result
            // replaces the old list instead of merging with it.
            CoupledClusterRefs.Clear();
            // A value that is not an enumerable of references makes the cast null, and the foreach
            // then throws.
            foreach (IUdpNmClusterObjectRef item in value as IEnumerable<IUdpNmClusterObjectRef>)
            {
               CoupledClusterRefs.Add(item);
            }
            return true;
         }
         else if (propertyName == "NmBusLoadReductionEnabled")
         {
            NmBusLoadReductionEnabled = value as string;
            return true;
         }
         else if (propertyName == "NmImmediateRestartEnabled")
         {
            NmImmediateRestartEnabled = value as string;
            return true;
         }
         return false;
      }
      #endregion

      #region Delete Child Region

      /// <summary>
      /// Used to delete a child object from this parent object instance.
      /// This method is used by framework itself and shall not be called
      /// by the user of this API.
      /// </summary>
      /// <param name="objectToBeDeleted">The child object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child first deletes its own descendants and is then flagged so that visitors skip
         // it.
         if (objectToBeDeleted != null)
         {
            // notify parent-child relations of the object to be deleted
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         if ((objectToBeDeleted == null) || CoupledClusterRefs.Contains(objectToBeDeleted as IUdpNmClusterObjectRef))
         {
            CoupledClusterRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // A null argument also clears the coupled cluster references and VariationPoint. These are
         // the only deletable children handled here; any other object throws after it has already
         // been flagged as deleted.
         if ( (objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted) )
         {
            VariationPoint = null;
         }
         else
         {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }
      #endregion

      #region ReadWriteXml Region

      /// <summary>
      /// Writes the <see cref="UdpNmClusterCoupling"/> class child elements as XML.
      /// </summary>
      /// <param name="xmlWriter">The <see cref="XmlWriter"/> to be used.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first, and the reader also consumes them first; both sides
         // must keep the same element order.
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (CoupledClusterRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("COUPLED-CLUSTER-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IUdpNmClusterObjectRef item in CoupledClusterRefs)
            {
               xmlWriter.WriteStartElement("COUPLED-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // The backing field is tested so that only an assigned flag is written, while an empty
         // string still produces an element.
         if (_nmBusLoadReductionEnabled != null)
         {
            xmlWriter.WriteStartElement("NM-BUS-LOAD-REDUCTION-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(NmBusLoadReductionEnabled);
            xmlWriter.WriteEndElement();
         }
         if (_nmImmediateRestartEnabled != null)
         {
            xmlWriter.WriteStartElement("NM-IMMEDIATE-RESTART-ENABLED", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(NmImmediateRestartEnabled);
            xmlWriter.WriteEndElement();
         }
      }
      
      /// <summary>
      /// Reads the <see cref="UdpNmClusterCoupling"/> class child elements from XML.
      /// </summary>
      /// <param name="xmlReader">The <see cref="XmlReader"/> to be used.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Elements are read strictly in schema order, each test only at the current node; an
         // element out of order is not picked up by these checks.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property, so this assignment repeats the
            // same object.
            VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            // Moves past the end of the variation-point element to the next sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLED-CLUSTER-REFS")
         {
            // A self-closing element has no children or end tag, so the loop is skipped and the
            // single Read below steps past it.
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();
               while(true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COUPLED-CLUSTER-REF")
                  {
                     CoupledClusterRefs.AddNew().ReadFromXml(xmlReader);
                     // Advances past the end of each reference element before the next test.
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COUPLED-CLUSTER-REFS")
                  { 
                     // The loop exits on the matching end tag; the Read after the block consumes
                     // that tag.
                     break;
                  }
                  else
                  {
                     // Nodes other than references, such as comments, are passed to the handler,
                     // which must advance the reader or the loop will not end.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COUPLED-CLUSTER-REFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-BUS-LOAD-REDUCTION-ENABLED")
         {
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-BUS-LOAD-REDUCTION-ENABLED");
               // The setter runs the boolean check, so an invalid value in a file is reported and
               // still loaded.
               NmBusLoadReductionEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NM-IMMEDIATE-RESTART-ENABLED")
         {
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "NM-IMMEDIATE-RESTART-ENABLED");
               NmImmediateRestartEnabled = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
      #endregion


   }
}
