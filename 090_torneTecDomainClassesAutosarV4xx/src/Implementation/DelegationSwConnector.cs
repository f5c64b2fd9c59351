using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class DelegationSwConnector : AutosarIdentifiableObject,
      IDelegationSwConnector
   {
      #region Fields        
      private IPortInterfaceMappingObjectRef _mappingRef;
      private IVariationPoint _variationPoint;
      private IDelegationSwConnector_InnerPortIref _innerPortIref;
      private IPortPrototypeObjectRef _outerPortRef;
      private static ITypeDescriptor _typeDescriptor;
      #endregion

      #region Constructors

      /// <summary>
      /// Instantiates an object of type <see cref="DelegationSwConnector"/>.
      /// </summary>
      public DelegationSwConnector()
      {
      }

      /// <summary>
      /// Instantiates an object of type <see cref="DelegationSwConnector"/>.
      /// </summary>
      /// <param name="parent">Parent of this element.</param>
      public DelegationSwConnector(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Instantiates an object of type <see cref="DelegationSwConnector"/>.
      /// </summary>
      /// <param name="shortName"><see cref="IIdentifiable.ShortName"/> of this element.</param>
      public DelegationSwConnector(string shortName)
         : base(shortName)
      {
      }

      #endregion

      #region Properties        
      /// <summary>
      /// Gets the object reference object of type <see cref="PortInterfaceMappingObjectRef"/>.
      /// </summary>
      public IPortInterfaceMappingObjectRef MappingRef
      {
         // The reference object is created lazily with this connector as its owner, so callers
         // always get a usable instance and never null.
         get
         {
            if (_mappingRef == null)
            {
               _mappingRef = new PortInterfaceMappingObjectRef(this);
            }
            return _mappingRef;
         }
      }
      /// <summary>
      /// Gets or sets the <see cref="IDelegationSwConnector.VariationPoint"/>.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         // Setting the property adopts the new value by making this connector its parent. Setting
         // it to null detaches it here but leaves the old object's parent unchanged.
         set
         {
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets or sets the <see cref="IDelegationSwConnector.InnerPortIref"/>.
      /// </summary>
      public IDelegationSwConnector_InnerPortIref InnerPortIref
      {
         get { return _innerPortIref; }
         // Both P-port and R-port instance refs share this single slot, so assigning one kind
         // replaces the other.
         set
         {
            _innerPortIref = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Gets or sets the child element IPPortInCompositionInstanceRef as InnerPortIref.
      /// </summary>
      public IPPortInCompositionInstanceRef PPortInCompositionInstanceRef
      {
         // Returns null when the slot is empty or holds the R-port kind.
         get { return InnerPortIref as IPPortInCompositionInstanceRef; }
         // Setting null through this property clears InnerPortIref even if it currently holds the
         // R-port kind.
         set { InnerPortIref = value; }
      }
      /// <summary>
      /// Gets or sets the child element IRPortInCompositionInstanceRef as InnerPortIref.
      /// </summary>
      public IRPortInCompositionInstanceRef RPortInCompositionInstanceRef
      {
         // Returns null when the slot is empty or holds the P-port kind.
         get { return InnerPortIref as IRPortInCompositionInstanceRef; }
         set { InnerPortIref = value; }
      }
      /// <summary>
      /// Gets the object reference object of type <see cref="PortPrototypeObjectRef"/>.
      /// </summary>
      public IPortPrototypeObjectRef OuterPortRef
      {
         // Like MappingRef, this reference is created lazily and owned by this connector. The
         // public API offers no way to replace it, and SetPropertyValue rejects it.
         get
         {
            if (_outerPortRef == null)
            {
               _outerPortRef = new PortPrototypeObjectRef(this);
            }
            return _outerPortRef;
         }
      }

      /// <summary>
      /// Returns an <see cref="IAutosarReferrableObject"/> instance which has the name in a property of this instance.
      /// </summary>
      /// <param name="shortName">The name which qualifies existing objects.</param>
      /// <returns>An <see cref="IAutosarReferrableObject"/> instance with the given name in an attribute.</returns>
      public override IAutosarReferrableObject this[string shortName]
      {
         // Lookup order sets precedence: Desc, then AdminData, Introduction, Annotations and
         // finally VariationPoint. The first non-null match wins. The port references and
         // InnerPortIref are not searched.
         get
         {
            IAutosarReferrableObject child;

            if (Desc != null)
            {
               child = Desc[shortName];
               if (child != null)
                  return child;
            }
            if (AdminData != null)
            {
               child = AdminData[shortName];
               if (child != null)
                  return child;
            }
            if (Introduction != null)
            {
               child = Introduction[shortName];
               if (child != null)
                  return child;
            }

            // Annotations is used without a null check, unlike the optional parts above.
            child = Annotations[shortName];
            if (child != null)
               return child;

            if (VariationPoint != null)
            {
               child = VariationPoint[shortName];
               if (child != null)
                  return child;
            }
            return null;
         }
      }
      #endregion

      #region Methods

      #region CreateXXX for proper response classes
      /// <summary>
      /// Creates an <see cref="IVariationPoint"/>, attaches it to <see cref="VariationPoint"/> and returns it.
      /// </summary>
      /// <returns>The <see cref="IVariationPoint"/> instance.</returns>
      public IVariationPoint CreateVariationPoint()
      {
         // Assigning through the property sets this connector as the parent of the new variation
         // point and replaces any existing one.
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }
      /// <summary>
      /// Creates an <see cref="IPPortInCompositionInstanceRef"/>, attaches it to <see cref="InnerPortIref"/> and returns it.
      /// </summary>
      /// <returns>The <see cref="IPPortInCompositionInstanceRef"/> instance.</returns>
      public IPPortInCompositionInstanceRef CreateInnerPortIrefAsPPortInCompositionInstanceRef()
      {
         IPPortInCompositionInstanceRef innerPortIref = V4xxMain.Factory.CreatePPortInCompositionInstanceRef();
         // This replaces whatever instance ref InnerPortIref held before, whether it was a P-port
         // or an R-port kind.
         InnerPortIref = innerPortIref;
         return innerPortIref;
      }
      /// <summary>
      /// Creates an <see cref="IRPortInCompositionInstanceRef"/>, attaches it to <see cref="InnerPortIref"/> and returns it.
      /// </summary>
      /// <returns>The <see cref="IRPortInCompositionInstanceRef"/> instance.</returns>
      public IRPortInCompositionInstanceRef CreateInnerPortIrefAsRPortInCompositionInstanceRef()
      {
         IRPortInCompositionInstanceRef innerPortIref = V4xxMain.Factory.CreateRPortInCompositionInstanceRef();
         InnerPortIref = innerPortIref;
         return innerPortIref;
      }
      #endregion

      #region IAutosarObject members

      #region IAcceptVisitor member

      /// <summary>
      /// Implementation of the IVisitable interface (Visitor pattern)
      /// </summary>
      /// <param name="visitor">Visitor using this visitable element.</param>
      /// <param name="role">Current role of the visitor element (optional).</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted connector is skipped together with its whole subtree.
         if (IsDeleted) return;
         visitor.Visit<DelegationSwConnector>(this, role);
         // The level is raised once for all children and restored at the end, so every child is
         // visited at depth one below this connector. If MaxLevel is already reached, only this
         // connector itself is visited.
         visitor.CurrentLevel++;

         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            ((AutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            ((AutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            ((AutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            ((AutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            ((AutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            ((AutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         // MappingRef and OuterPortRef are never null, since their getters create them, so both
         // are always visited, even when unset.
         if (visitor.CurrentLevel <= visitor.MaxLevel && MappingRef != null)
            ((AutosarObjectBase)MappingRef).AcceptVisitor(visitor, "MappingRef");
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            ((AutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         if (visitor.CurrentLevel <= visitor.MaxLevel && InnerPortIref != null)
            ((AutosarObjectBase)InnerPortIref).AcceptVisitor(visitor, "InnerPortIref");
         if (visitor.CurrentLevel <= visitor.MaxLevel && OuterPortRef != null)
            ((AutosarObjectBase)OuterPortRef).AcceptVisitor(visitor, "OuterPortRef");

         visitor.CurrentLevel--;
      }

      #endregion

      #region ITypeDescriptorContext Members

      /// <summary>
      /// The Static property which is needed by all methods here since the instance can be uninitialized.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built once per process and cached. The initialization is not
            // locked, so concurrent first calls can each build one, and the last one assigned is
            // kept.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DelegationSwConnector));
               _typeDescriptor.XsdName = @"DELEGATION-SW-CONNECTOR";
               _typeDescriptor.QualifiedName = @"DelegationSwConnector";
               _typeDescriptor.Description = @"A delegation connector delegates one inner PortPrototype (a port of a component that is used inside the composition) to a outer PortPrototype of compatible type that belongs directly to the composition (a port that is owned by the composition).";
               // Links to the base descriptor so that inherited properties resolve through the
               // base chain.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
#region interfaces/baseclasses
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDelegationSwConnectorHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwConnectorHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
#endregion interfaces/baseclasses
               // Property descriptors are taken from the interface helpers by name, so these names
               // must match the ones those helpers register.
               _typeDescriptor.PropertyDescriptors.Add(ISwConnectorHelper.TypeDescriptor.PropertyDescriptors[@"MappingRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDelegationSwConnectorHelper.TypeDescriptor.PropertyDescriptors[@"InnerPortIref"]);
               _typeDescriptor.PropertyDescriptors.Add(IDelegationSwConnectorHelper.TypeDescriptor.PropertyDescriptors[@"OuterPortRef"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets a type descriptor impl for _base_ class.
      /// </summary>
      /// <returns>Type descriptor.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      { return TypeDescriptor; }

      #endregion

      #region IHasGetPropertyValue member

      /// <summary>
      /// Gets the value of a property by name.
      /// </summary>
      /// <param name="propertyName">The name of the property which value is to be retrieved.</param>
      /// <param name="found">Attribute which gets set to <c>true</c> if this property is existing or to <c>false</c> otherwise.</param>
      /// <returns>The value stored in the property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Inherited properties are resolved by the base class first. Only the names it does not
         // know reach the switch below.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return value;
         switch (propertyName)
         {
            case @"MappingRef":
            {
               found = true;
               return MappingRef;
            }
            case @"VariationPoint":
            {
               found = true;
               return VariationPoint;
            }
            case @"InnerPortIref":
            {
               found = true;
               return InnerPortIref;
            }
            case @"OuterPortRef":
            {
               found = true;
               return OuterPortRef;
            }
         }
         // An unknown name reports not found and returns null. A known property whose value is
         // null also returns null, but with found set to true.
         found = false;
         return null;
      }

      #endregion

      #region IHasSetPropertyValue member

      /// <summary>
      /// Sets the value of a property by name.
      /// </summary>
      /// <param name="propertyName">The name of the property to be set.</param>
      /// <param name="value">The value which is to be stored in the property</param>
      /// <returns><c>true</c> if the property was found, <c>false</c> if the property does not exist for this object instance.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class handles inherited property names. This class only sees the names the
         // base rejected.
         if (base.SetPropertyValue(propertyName, value))
            return true;
         switch (propertyName)
         {
            case @"MappingRef":
            {
               // Reference properties cannot be replaced. Their target is changed through the
               // reference object itself.
               throw new AutosarArgumentOutOfRangeException("Object reference property 'DelegationSwConnector.MappingRef' is readonly.");}
            case @"VariationPoint":
            {
               // The value is cast with "as", so a value of the wrong type silently clears the
               // property rather than throwing.
               VariationPoint = value as IVariationPoint;
               return true;
            }
            case @"InnerPortIref":
            {
               // The same rule applies here: a value that is not an inner-port instance ref clears
               // InnerPortIref.
               InnerPortIref = value as IDelegationSwConnector_InnerPortIref;
               return true;
            }
            case @"OuterPortRef":
            {
               throw new AutosarArgumentOutOfRangeException("Object reference property 'DelegationSwConnector.OuterPortRef' is readonly.");}
         }
         return false;
      }

      #endregion

      #region IHasDeleteChild member

      /// <summary>
      /// Deletes a child element either referenced by object or locally uniquely identified by name.
      /// </summary>
      /// <param name="objectToBeDeleted">Object which should be deleted, or null.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // The child first deletes its own descendants, passing null, and is then flagged as
            // deleted, so the flag is set even when no branch below matches and the method throws.
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || InnerPortIref == objectToBeDeleted)
         {
            InnerPortIref = null;
         }
         else
         {
            // MappingRef and OuterPortRef have no branch here, so passing either one ends in this
            // exception after it has already been marked as deleted above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      #endregion IHasDeleteChild member

      #region IXmlFormat Members

      /// <summary>
      /// Writes <see cref="DelegationSwConnector"/> specific XML elements.
      /// </summary>
      /// <param name="xmlWriter">XmlWriter instance.</param>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         // The base class writes the inherited elements first, which keeps those elements ahead of
         // the connector-specific ones in the output.
         base.WriteElementsAsXml(xmlWriter);
#region MAPPING-REF
         // MappingRef is never null because its getter creates it on demand. The TargetPath test
         // is what actually keeps an unset reference out of the output.
         if (MappingRef != null && !String.IsNullOrEmpty(MappingRef.TargetPath))
         {
            xmlWriter.WriteStartElement("MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
            MappingRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
#endregion
#region VARIATION-POINT
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
#endregion
#region INNER-PORT-IREF
         if (InnerPortIref != null)
         {
            xmlWriter.WriteStartElement("INNER-PORT-IREF", XmlFormatHelpers.ArNamespaceUrl);
            // The concrete class decides the wrapper element. An InnerPortIref of any other class
            // produces an INNER-PORT-IREF element with no content.
            if (InnerPortIref is PPortInCompositionInstanceRef)
            {
               xmlWriter.WriteStartElement("P-PORT-IN-COMPOSITION-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
               InnerPortIref.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            if (InnerPortIref is RPortInCompositionInstanceRef)
            {
               xmlWriter.WriteStartElement("R-PORT-IN-COMPOSITION-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
               InnerPortIref.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
#endregion
#region OUTER-PORT-REF
         // OuterPortRef is also created on demand, so it is written only when a target path has
         // been set.
         if (OuterPortRef != null && !String.IsNullOrEmpty(OuterPortRef.TargetPath))
         {
            xmlWriter.WriteStartElement("OUTER-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
            OuterPortRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
#endregion
      }

      /// <summary>
      /// Reads <see cref="DelegationSwConnector"/> specific XML elements.
      /// </summary>
      /// <param name="xmlReader">XmlReader instance.</param>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         // The base class consumes the inherited elements first and leaves the reader on the first
         // connector-specific element, if there is one.
         base.ReadElementsFromXml(xmlReader);

#region MAPPING-REF
         // The sections are matched in the same order the writer emits them: MAPPING-REF,
         // VARIATION-POINT, INNER-PORT-IREF, OUTER-PORT-REF. Each one is optional, and an element
         // that appears out of order is not picked up by an earlier check.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"MAPPING-REF")
         {
            MappingRef.ReadFromXml(xmlReader);
            // After the reference has been read, this moves the reader to the next sibling so that
            // the following section's check sees a fresh node.
            xmlReader.Read();
         }
#endregion
#region VARIATION-POINT
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
         {
            // The variation point is rebuilt for each read, which replaces any existing one. Its
            // parent is set to this connector by the property setter.
            VariationPoint = CreateVariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
#endregion
#region INNER-PORT-IREF
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"INNER-PORT-IREF")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Steps from the INNER-PORT-IREF start tag onto its first child. At most one of the
               // two instance-ref branches below is expected to match, and the reader must then
               // rest on the closing INNER-PORT-IREF tag.
               xmlReader.Read(); // move from  start node to next (should be an instance ref enclosing tag).
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"P-PORT-IN-COMPOSITION-INSTANCE-REF")
               {
                  InnerPortIref = CreateInnerPortIrefAsPPortInCompositionInstanceRef();
                  InnerPortIref.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // This is not an else-if. If a P-PORT element was read above and an R-PORT element
               // follows, the R-PORT reference replaces it in InnerPortIref.
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"R-PORT-IN-COMPOSITION-INSTANCE-REF")
               {
                  InnerPortIref = CreateInnerPortIrefAsRPortInCompositionInstanceRef();
                  InnerPortIref.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               // Any other child, or extra content before the end tag, goes to the shared handler
               // so the reader does not lose its position.
               if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"INNER-PORT-IREF"))
               {
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"INNER-PORT-IREF");
               }
            }
            // For an empty element this moves past the self-closing tag. Otherwise it moves past
            // the closing INNER-PORT-IREF tag.
            xmlReader.Read();
         }
#endregion
#region OUTER-PORT-REF
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"OUTER-PORT-REF")
         {
            OuterPortRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
#endregion
      }

      #endregion IXmlFormat member

      #endregion

      #endregion
   }
}
