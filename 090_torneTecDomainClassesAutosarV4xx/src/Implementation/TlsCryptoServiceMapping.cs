/*
 * Represents one TLS crypto service mapping in the model tree. It holds an optional variation
 * point, two lazily created owned collections of key exchange references and cipher suites, and
 * two flag values kept as text. Callers can access these by name through GetPropertyValue and
 * SetPropertyValue, whose names match the statically cached type descriptor. Visitor traversal,
 * child lookup by short name and deletion each cover the inherited members and then the members
 * declared here. XML writing and reading use one fixed element order: base elements first, then
 * variation point, key exchange refs, cipher suites and the two flags, and reading checks each
 * element only once in that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
   /// <summary>
   /// This meta-class has the ability to represent a crypto service mapping for the socket-based configuration of Transport Layer Security (TLS).
   /// </summary>
   [Serializable()]
   public class TlsCryptoServiceMapping : AutosarIdentifiableObject, ITlsCryptoServiceMapping
   {
      /// <summary>
      /// All elements that are admissible in the current context. 
      /// </summary>
      private IVariationPoint _variationPoint;
      
      /// <summary>
      /// Stays null until the KeyExchangeRefs getter first runs; the getter creates it with this
      /// element as owner, so other code reads it through the property.
      /// </summary>
      private ICryptoServicePrimitiveObjectRefCollection _keyExchangeRefs;
      
      /// <summary>
      /// Created on first read of TlsCipherSuites, in the same way as the key exchange refs, so it
      /// is null until then.
      /// </summary>
      private ITlsCryptoCipherSuiteCollection _tlsCipherSuites;
      
      /// <summary>
      /// Kept as text rather than bool so that a value failing the boolean facet check can still be
      /// stored and written back; null means the element is absent from the XML.
      /// </summary>
      private string _useClientAuthenticationRequest;
      
      private string _useSecurityExtensionRecordSizeLimit;
      
      /// <summary>
      /// Shared by every instance and built on the first read of TypeDescriptor; later reads return
      /// the same object.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Creates a new instance.
      /// </summary>
      public TlsCryptoServiceMapping()
      {
      }

      /// <summary>
      /// Creates a new instance that is owned by the given parent element.
      /// </summary>
      public TlsCryptoServiceMapping(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Creates a new instance with the given short name.
      /// </summary>
      public TlsCryptoServiceMapping(string shortName) : base(shortName)
      {
      }
      
      /// <summary>
      /// All elements that are admissible in the current context. 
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
            // Null is accepted and clears the property; only a non-null value gets this element
            // set as its parent.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Gets the references to the key exchange crypto service primitives.
      /// </summary>
      public ICryptoServicePrimitiveObjectRefCollection KeyExchangeRefs
      {
         get
         {
            // Lazy creation means this getter never returns null, so callers such as AcceptVisitor
            // and WriteElementsAsXml can read Count without a null check.
            if (_keyExchangeRefs == null)
            {
               _keyExchangeRefs = new CryptoServicePrimitiveObjectRefCollection(this);
            }
            return _keyExchangeRefs;
         }
      }

      /// <summary>
      /// Gets the TLS cipher suites.
      /// </summary>
      public ITlsCryptoCipherSuiteCollection TlsCipherSuites
      {
         get
         {
            if (_tlsCipherSuites == null)
            {
               _tlsCipherSuites = new TlsCryptoCipherSuiteCollection(this);
            }
            return _tlsCipherSuites;
         }
      }

      /// <summary>
      /// Gets or sets whether a client authentication request is used. The value is checked against the boolean facets.
      /// </summary>
      public string UseClientAuthenticationRequest
      {
         get
         {
            return _useClientAuthenticationRequest;
         }
         set
         {
            // A value that fails the facet check is reported to the validator as a pattern
            // constraint failure but is not rejected: the assignment below still runs.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UseClientAuthenticationRequest", value, null));
            }
            // Stored whether or not the check passed, so the getter can return a value that the
            // validator has flagged.
            _useClientAuthenticationRequest = value;
         }
      }

      /// <summary>
      /// Gets or sets whether the record size limit security extension is used. The value is checked against the boolean facets.
      /// </summary>
      public string UseSecurityExtensionRecordSizeLimit
      {
         get
         {
            return _useSecurityExtensionRecordSizeLimit;
         }
         set
         {
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UseSecurityExtensionRecordSizeLimit", value, null));
            }
            _useSecurityExtensionRecordSizeLimit = value;
         }
      }

      /// <summary>
      /// Gets the referrable element with the specified short name that is owned by the current element; otherwise null.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Owned elements are searched in a fixed order: cipher suites, Desc, AdminData,
            // Introduction, Annotations, then the variation point. The first match wins, so a
            // cipher suite shadows any later element with the same short name. Key exchange refs
            // are not searched. Reading TlsCipherSuites here creates the collection if it does not
            // exist yet.
            IAutosarReferrableObject child = TlsCipherSuites[shortName];
            // The cast to object forces a reference comparison with null, which bypasses any ==
            // operator overloaded for the interface's implementations.
            if ((object)child != null)
            {
               return child;
            }
            if (this.Desc != null)
            {
               child = ((IAutosarObject)this.Desc)[shortName];
               if ((object)child != null)
               {
                  return child;
               }
            }
            if (this.AdminData != null)
            {
               child = ((IAutosarObject)this.AdminData)[shortName];
               if ((object)child != null)
               {
                  return child;
               }
            }
            if (this.Introduction != null)
            {
               child = ((IAutosarObject)this.Introduction)[shortName];
               if ((object)child != null)
               {
                  return child;
               }
            }
            child = Annotations[shortName];
            if ((object)child != null)
            {
               return child;
            }
            if (this.VariationPoint != null)
            {
               child = ((IAutosarObject)this.VariationPoint)[shortName];
               if ((object)child != null)
               {
                  return child;
               }
            }
            // Returned when no owned element carries the short name.
            return null;
         }
      }

      /// <summary>
      /// Creates and returns a new object that is owned by the current element. The new object's class derives from IVariationPoint.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         // Assigning through the property sets the new object's parent to this element and
         // replaces any existing variation point.
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <summary>
      /// Sent by an element. The element determines which of its member elements or set elements the visitor visits. For each member element or set element visited the element itself is sent. This enables the visitor to apply further operations on the element.
      /// </summary>
      /// <param name="visitor">
      /// Receives the current element.
      /// </param>
      /// <param name="role">
      /// The role name of the element in its parent element.
      /// </param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted element is not visited, and neither are its children.
         if (IsDeleted) { return; }
         visitor.Visit(this, role);
         // The level is raised before the children are visited, so each child is checked against
         // MaxLevel at depth plus one. For example, with CurrentLevel 0 and MaxLevel 0 this
         // element is visited, the level becomes 1, and every child check fails.
         ++visitor.CurrentLevel;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ShortNameFragments.Count > 0) { ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments"); }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.LongName != null) { this.LongName.AcceptVisitor(visitor, "LongName"); }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Desc != null) { this.Desc.AcceptVisitor(visitor, "Desc"); }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.AdminData != null) { this.AdminData.AcceptVisitor(visitor, "AdminData"); }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.Introduction != null) { this.Introduction.AcceptVisitor(visitor, "Introduction"); }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Annotations.Count > 0) { Annotations.AcceptVisitor(visitor, "Annotations"); }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (VariationPoint != null) { VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // The cast to the concrete collection class is only used to read Count. The getter
            // creates an empty collection at this point if none exists, and an empty collection is
            // skipped.
            if (((DomainClasses.Autosar.V4xx.Implementation.CryptoServicePrimitiveObjectRefCollection)this.KeyExchangeRefs).Count > 0) { KeyExchangeRefs.AcceptVisitor(visitor, "KeyExchangeRefs"); }
         }

         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (((DomainClasses.Autosar.V4xx.Implementation.TlsCryptoCipherSuiteCollection)this.TlsCipherSuites).Count > 0) { TlsCipherSuites.AcceptVisitor(visitor, "TlsCipherSuites"); }
         }

         // Restores the level raised above so that siblings visited after this element start at
         // the same depth.
         --visitor.CurrentLevel;
      }

      /// <summary>
      /// Gets the type descriptor for the current type.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor {
         get{
            if(_typeDescriptor == null)
            {
               // Built in one pass: XSD and qualified names, the base descriptor, the realized
               // interface descriptors, and then property descriptors copied by name from the
               // helper descriptors.
               _typeDescriptor =  new TypeDescriptor(typeof(TlsCryptoServiceMapping));
               _typeDescriptor.XsdName = "TLS-CRYPTO-SERVICE-MAPPING";
               _typeDescriptor.QualifiedName = "TlsCryptoServiceMapping";
               _typeDescriptor.Description = @"This meta-class has the ability to represent a crypto service mapping for the socket-based configuration of Transport Layer Security (TLS).";
               _typeDescriptor.BaseTypeDescriptor = DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ITlsCryptoServiceMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ICryptoServiceMappingHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               // The property names looked up here are the same strings that GetPropertyValue and
               // SetPropertyValue compare against, so renaming a property means changing all three
               // places.
               _typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ITlsCryptoServiceMappingHelper.TypeDescriptor.PropertyDescriptors["KeyExchangeRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ITlsCryptoServiceMappingHelper.TypeDescriptor.PropertyDescriptors["TlsCipherSuites"]);
               _typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ITlsCryptoServiceMappingHelper.TypeDescriptor.PropertyDescriptors["UseClientAuthenticationRequest"]);
               _typeDescriptor.PropertyDescriptors.Add(DomainClasses.Autosar.V4xx.Implementation.ITlsCryptoServiceMappingHelper.TypeDescriptor.PropertyDescriptors["UseSecurityExtensionRecordSizeLimit"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor of the current instance.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the property value that is specified by name.
      /// </summary>
      /// <returns>Returns the property value if found; otherwise null.</returns>
      /// <param name="propertyName">Name of the property whose value needs to be given.</param>
      /// <param name="found">Returns true if the property was found; otherwise false.</param>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class gets the first chance, so inherited properties are resolved there. The
         // names declared here are compared only when the base reports a miss, and the comparisons
         // are exact and case-sensitive.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }
                  if (propertyName == "VariationPoint")
         {
            found = true;
            return this.VariationPoint;
         }
         if (propertyName == "KeyExchangeRefs")
         {
            found = true;
            return this.KeyExchangeRefs;
         }
         if (propertyName == "TlsCipherSuites")
         {
            found = true;
            return this.TlsCipherSuites;
         }
         if (propertyName == "UseClientAuthenticationRequest")
         {
            found = true;
            return this.UseClientAuthenticationRequest;
         }
         if (propertyName == "UseSecurityExtensionRecordSizeLimit")
         {
            found = true;
            return this.UseSecurityExtensionRecordSizeLimit;
         }

         // Resets found, because the base call may have left it in either state.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the property with the specified name.
      /// </summary>
      /// <param name="propertyName">Name of the property which will be set.</param>
      /// <param name="value">
      /// The value that will be assigned to the property. The object passed as a parameter will be checked for
      /// its validity concerning the property type. An ArgumentException will be thrown if
      /// the object has not the expected type.
      /// </param>
      /// <returns>True if the property could be set; otherwise false.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // Inherited properties are set by the base class; the checks below run only when the base
         // returns false.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         if(propertyName == "VariationPoint")
         {
            // The as cast turns a value that is not an IVariationPoint into null, and that null
            // clears the current variation point.
            this.VariationPoint = value as IVariationPoint;
            return true;
         }
         if(propertyName == "KeyExchangeRefs")
         {
            // Replaces the contents: the collection is cleared first, then each item of the given
            // sequence is added in its enumeration order.
            KeyExchangeRefs.Clear();
            IEnumerator<ICryptoServicePrimitiveObjectRef> en = (value as IEnumerable<ICryptoServicePrimitiveObjectRef>).GetEnumerator();
            while(en.MoveNext())
            {
               ICryptoServicePrimitiveObjectRef currentItem = en.Current;
               KeyExchangeRefs.Add(currentItem);
            }
            return true;
         }
         if(propertyName == "TlsCipherSuites")
         {
            // The cipher suite collection is replaced in the same clear-then-add way as the key
            // exchange refs.
            TlsCipherSuites.Clear();
            IEnumerator<ITlsCryptoCipherSuite> en = (value as IEnumerable<ITlsCryptoCipherSuite>).GetEnumerator();
            while(en.MoveNext())
            {
               ITlsCryptoCipherSuite currentItem = en.Current;
               TlsCipherSuites.Add(currentItem);
            }
            return true;
         }
         if(propertyName == "UseClientAuthenticationRequest")
         {
            // A non-string value becomes null through the as cast. The setter's facet check still
            // runs on the result.
            UseClientAuthenticationRequest = value as String;
            return true;
         }
         if(propertyName == "UseSecurityExtensionRecordSizeLimit")
         {
            UseSecurityExtensionRecordSizeLimit = value as String;
            return true;
         }

         // False tells the caller that neither this class nor its base knows the property name.
         return false;
      }

      /// <summary>
      /// Deletes the given child element, or all child elements if null is passed.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A specific target has its own children deleted first and is marked deleted before it is
         // detached from this element.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as ShortNameFragment))
         {
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // Single-valued members are matched by reference and detached by setting them to null; a
         // specific target returns after the first match.
         if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
         {
            this.LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as Annotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         // The as cast yields null for any object that is not a key exchange reference, so such an
         // object moves on to the next check.
         if (objectToBeDeleted == null || KeyExchangeRefs.Contains(objectToBeDeleted as ICryptoServicePrimitiveObjectRef))
         {
            KeyExchangeRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ((DomainClasses.Autosar.V4xx.Implementation.TlsCryptoCipherSuiteCollection)this.TlsCipherSuites).Contains(objectToBeDeleted as DomainClasses.Autosar.V4xx.Implementation.TlsCryptoCipherSuite))
         {
            // An object that is not listed among the deletable children ends in the exception below.
            TlsCipherSuites.DeleteChild(objectToBeDeleted);
         }
         else
         {
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base writes the inherited elements first. The order below must match
         // ReadElementsFromXml, which checks each element once, in sequence.
         base.WriteElementsAsXml(xmlWriter);
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // An empty collection writes no wrapper element at all. When such a file is read back,
         // the collection stays empty.
         if (this.KeyExchangeRefs.Count > 0)
         {
            xmlWriter.WriteStartElement("KEY-EXCHANGE-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (ICryptoServicePrimitiveObjectRef keyExchangeRef in KeyExchangeRefs)
            {
               xmlWriter.WriteStartElement("KEY-EXCHANGE-REF", XmlFormatHelpers.ArNamespaceUrl);
               keyExchangeRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (TlsCipherSuites.Count > 0)
         {
            xmlWriter.WriteStartElement("TLS-CIPHER-SUITES", XmlFormatHelpers.ArNamespaceUrl);
            // The foreach casts each item to the concrete TlsCryptoCipherSuite class, so every
            // item in the collection must be of that class.
            foreach (TlsCryptoCipherSuite tlsCipherSuite in TlsCipherSuites)
            {
               xmlWriter.WriteStartElement("TLS-CRYPTO-CIPHER-SUITE", XmlFormatHelpers.ArNamespaceUrl);
               tlsCipherSuite.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         // The backing field is tested instead of the getter. Null omits the element, while an
         // empty string writes an empty element. The text is written as stored, even if it failed
         // the facet check.
         if (this._useClientAuthenticationRequest != null)
         {
            xmlWriter.WriteStartElement("USE-CLIENT-AUTHENTICATION-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(UseClientAuthenticationRequest);
            xmlWriter.WriteEndElement();
         }
         if (this._useSecurityExtensionRecordSizeLimit != null)
         {
            xmlWriter.WriteStartElement("USE-SECURITY-EXTENSION-RECORD-SIZE-LIMIT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(UseSecurityExtensionRecordSizeLimit);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base consumes the inherited elements and leaves the reader on the next unread node.
         // Each block below is optional and tested once, so an element that appears out of this
         // order is not picked up by these checks.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the new object to the property; this assignment
            // stores the same object again.
            this.VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            // Advances the reader so that the following checks start at the next node.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-EXCHANGE-REFS")
         {
            // A self-closing wrapper has no children and no end tag, so the loop is skipped. The
            // Read after the block moves past either the empty element or the end tag.
            if (!xmlReader.IsEmptyElement)
            {
            // Moves from the wrapper's start tag to its first child.
            xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY-EXCHANGE-REF")
                  {
                     (KeyExchangeRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
                     // Moves on after one reference has been read, ready for the next child or the
                     // closing tag.
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "KEY-EXCHANGE-REFS")
                  {
                     // Leaves the reader on the wrapper's end tag; the Read after the block steps
                     // past it.
                     break;
                  }
                  else
                  {
                     // The loop does not move the reader in this branch, so progress through an
                     // unexpected node depends on this call.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "KEY-EXCHANGE-REFS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLS-CIPHER-SUITES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Enters the cipher suite wrapper; this loop works like the key exchange loop
               // above.
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLS-CRYPTO-CIPHER-SUITE")
                  {
                     (TlsCipherSuites.AddNew(null) as IXmlFormat).ReadFromXml(xmlReader);
                        // Moves on after one cipher suite has been read.
                        xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TLS-CIPHER-SUITES")
                  {
                     break;
                  }
                  else
                  {
                     // As in the key exchange loop, progress past an unexpected node depends on
                     // this call.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TLS-CIPHER-SUITES");
                  }
               }
            }
            // Steps past the wrapper's end tag, or past the self-closing element.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-CLIENT-AUTHENTICATION-REQUEST")
         {
            // A self-closing element leaves the current value unchanged instead of setting an
            // empty string.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // The content is checked before it is read as text. Assigning through the setter
               // runs the boolean facet check, so invalid text from the file is reported but still
               // kept.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "USE-CLIENT-AUTHENTICATION-REQUEST");
               UseClientAuthenticationRequest = xmlReader.ReadContentAsString();
            }
            // Steps past the end tag, or past the self-closing element, so that the next check
            // sees the following sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USE-SECURITY-EXTENSION-RECORD-SIZE-LIMIT")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "USE-SECURITY-EXTENSION-RECORD-SIZE-LIMIT");
               // Read and checked in the same way as the client authentication flag above.
               UseSecurityExtensionRecordSizeLimit = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
   }
}
