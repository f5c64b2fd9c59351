/*
 * Models an ECUC destination URI policy as a node in an AUTOSAR object tree. It holds three lazily
 * created child collections (containers, parameters, references) and one optional enum attribute
 * whose presence is tracked by a separate flag. The same four properties are exposed through typed
 * accessors, through the name-based GetPropertyValue and SetPropertyValue, and through the type
 * descriptor, so a new property must be added in all of these places. Short-name lookup, visitor
 * traversal, deletion, and XML writing and reading all walk the collections in the same fixed
 * order. The element order WriteElementsAsXml produces is the order ReadElementsFromXml expects,
 * because the reader tests each optional section only once.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// The EcucDestinationUriPolicy describes the EcucContainerDef that will be targeted by
   /// EcucUriReferenceDefs. The type of the description is dependent of the destinationUriNestingContract attribute.
   /// </summary>
   public class EcucDestinationUriPolicy : AutosarObject, IEcucDestinationUriPolicy
   {

      /// <summary>
      /// Default constructor without a parent.
      /// </summary>
      public EcucDestinationUriPolicy()
      {
      }

      /// <summary>
      /// Constructor with a parent, which is usually an Autosar object.
      /// </summary>
      public EcucDestinationUriPolicy(IAutosarObjectBase parent)
      : base(parent)
      {
      }

      #region IEcucDestinationUriPolicy Members

      /// <summary>
      /// This collection lists all containers that can be referenced by a destinationUri.
      /// </summary>
      public IEcucDestinationUriPolicy_ContainersCollection Containers
      {
         // The collection is created on first access with this object as its owner, so the getter
         // never returns null. Simply reading the property, as AcceptVisitor and
         // WriteElementsAsXml do, allocates it.
         get
         {
            if (_containers == null)
            {
               _containers = new EcucDestinationUriPolicy_ContainersCollection(this);
            }
            return _containers;
         }
      }

      /// <summary>
      /// Backing field for Containers; it stays null until the getter first runs.
      /// </summary>
      private IEcucDestinationUriPolicy_ContainersCollection _containers;

      /// <summary>
      /// This attribute describes if the nesting of the target path is flat or
      /// "deep/narrow".
      /// </summary>
      public EcucDestinationUriNestingContractEnum DestinationUriNestingContract
      {
         // Reading an unset value throws instead of returning the enum default, so callers should
         // test HasDestinationUriNestingContract first, as GetPropertyValue and WriteElementsAsXml
         // do.
         get
         {
            if (! HasDestinationUriNestingContract)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'EcucDestinationUriPolicy.DestinationUriNestingContract' failed. A value must be assigned first.");
            }
            return _destinationUriNestingContract;
         }
         set
         {
            _destinationUriNestingContract = value;
            // Assigning any value, including the enum's default, marks the property as present.
            HasDestinationUriNestingContract = true;
         }
      }

      /// <summary>
      /// Holds the last assigned value. It is kept when the presence flag is cleared, but the
      /// getter hides it until the flag is set again.
      /// </summary>
      private EcucDestinationUriNestingContractEnum _destinationUriNestingContract;

      /// <summary>
      /// Returns true if the optional property DestinationUriNestingContract is set.
      /// </summary>
      public bool HasDestinationUriNestingContract
      {
         get
         {
            return _hasDestinationUriNestingContract;
         }
         set
         {
            // Setting this to false is how the property is unset, and SetPropertyValue does so for
            // a null value. Setting it to true without assigning a value exposes whatever the
            // backing field holds, which for a new object is the enum's default.
            _hasDestinationUriNestingContract = value;
         }
      }

      /// <summary>
      /// Presence flag; it is false for a new object, so the property starts unset.
      /// </summary>
      private bool _hasDestinationUriNestingContract;

      /// <summary>
      /// Parameters that can be referenced by a destinationUri.
      /// </summary>
      public IEcucDestinationUriPolicy_ParametersCollection Parameters
      {
         get
         {
            if (_parameters == null)
            {
               _parameters = new EcucDestinationUriPolicy_ParametersCollection(this);
            }
            return _parameters;
         }
      }

      /// <summary>
      /// Created lazily like the containers collection; null until Parameters is first read.
      /// </summary>
      private IEcucDestinationUriPolicy_ParametersCollection _parameters;

      /// <summary>
      /// References that can be referenced by a destinationUri.
      /// </summary>
      public IEcucDestinationUriPolicy_ReferencesCollection References
      {
         get
         {
            if (_references == null)
            {
               _references = new EcucDestinationUriPolicy_ReferencesCollection(this);
            }
            return _references;
         }
      }

      private IEcucDestinationUriPolicy_ReferencesCollection _references;

      #endregion

      /// <summary>
      /// index access by short name. In the case a nonunique short name, the first
      /// matching object will be returned.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Searches containers first, then parameters, then references, and returns the first
            // non-null hit, so a container wins over a reference with the same short name. For
            // example, a name held only by a reference is tried against both other collections,
            // each returning null, before References finds it.
            IAutosarReferrableObject result = Containers[shortName];
            if (result != null)
            {
               return result;
            }
            result = Parameters[shortName];
            if (result != null)
            {
               return result;
            }
            result = References[shortName];
            if (result != null)
            {
               return result;
            }
            // No collection knows the name, so null is returned rather than an exception being
            // thrown.
            return null;
         }
      }

      /// <summary>
      /// This interface can be implemented by a visitor pattern. The method visits
      /// this class, its attributes and children. For any children, the visitor is
      /// passed on to the children.
      /// </summary>
      /// <param name="visitor">The visitor instance. It may be a IVisitor class
      /// that only implements read access, or may be a class implementing read/write
      /// capabilities.</param>
      /// <param name="role">
      /// This argument is only set if the object is visited via a collection and
      /// describes the role this object plays with the collection owner.
      /// </param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped entirely, so neither it nor any of its children reach the
         // visitor.
         if (IsDeleted)
         {
            return;
         }
         // The visitor sees this object before its children, which gives a pre-order walk.
         visitor.Visit(this, role);
         // Children are visited one level deeper. For example, with CurrentLevel 0 and MaxLevel 0
         // the level becomes 1, every check below fails, and only this object is visited.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Empty collections are not handed to the visitor. The role string tells the visitor
            // which collection the children belong to.
            if (Containers.Count > 0)
            {
               ((IAutosarObjectBase) this.Containers).AcceptVisitor(visitor, "Containers");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (Parameters.Count > 0)
            {
               ((IAutosarObjectBase) this.Parameters).AcceptVisitor(visitor, "Parameters");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (References.Count > 0)
            {
               ((IAutosarObjectBase) this.References).AcceptVisitor(visitor, "References");
            }
         }
         // Restores the level so that siblings visited after this object are judged against the
         // same depth.
         visitor.CurrentLevel--;
      }

      #region Type Descriptor

      /// <summary>
      /// Returns the type descriptor singleton.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and cached in a static field shared by all instances;
            // GetTypeDescriptor returns this same object.
            if (_typeDescriptor == null)
            {
               // The descriptor records the XML element name used for this type, its qualified
               // name, description and lifecycle status, and below that the two interfaces it
               // realizes.
               _typeDescriptor = new TypeDescriptor(typeof (EcucDestinationUriPolicy));
               _typeDescriptor.XsdName = "ECUC-DESTINATION-URI-POLICY";
               _typeDescriptor.QualifiedName = "EcucDestinationUriPolicy";
               _typeDescriptor.Description = "The EcucDestinationUriPolicy describes the EcucContainerDef that will be targeted by EcucUriReferenceDefs. The type of the description is dependent of the destinationUriNestingContract attribute.";
               // Records AutosarObject's descriptor as the base type, matching the class
               // hierarchy.
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDestinationUriPolicyHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // The property descriptors are taken by name from the interface's descriptor. These
               // are the same four names that GetPropertyValue and SetPropertyValue recognize, so
               // the lists must be kept in step.
               _typeDescriptor.PropertyDescriptors.Add(IEcucDestinationUriPolicyHelper.TypeDescriptor.PropertyDescriptors["Containers"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDestinationUriPolicyHelper.TypeDescriptor.PropertyDescriptors["DestinationUriNestingContract"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDestinationUriPolicyHelper.TypeDescriptor.PropertyDescriptors["Parameters"]);
               _typeDescriptor.PropertyDescriptors.Add(IEcucDestinationUriPolicyHelper.TypeDescriptor.PropertyDescriptors["References"]);
            }
            return _typeDescriptor;
         }
      }

      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Returns the type descriptor of the object.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Gives instance access to the shared static descriptor, so a caller holding only a base
         // reference still gets this class's descriptor.
         return TypeDescriptor;
      }

      #endregion

      #region Property Access

      /// <summary>
      /// Returns the property value with the specified property name.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a base property with the same name would take
         // precedence over the ones below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         else
         {
            // Collections are returned as the live objects held by this policy, so changes made
            // through the result change the policy.
            if (propertyName == "Containers")
            {
               found = true;
               return this.Containers;
            }
            // found is set to true even when the value is unset. A null result with found true
            // then means "known property without a value", while found false at the end means the
            // name is unknown.
            if (propertyName == "DestinationUriNestingContract")
            {
               found = true;
               if (this.HasDestinationUriNestingContract)
               {
                  // Returned boxed as the enum type.
                  return this.DestinationUriNestingContract;
               }
               else
               {
                  return null;
               }
            }
            if (propertyName == "Parameters")
            {
               found = true;
               return this.Parameters;
            }
            if (propertyName == "References")
            {
               found = true;
               return this.References;
            }
         }
         // Reached only for names that neither this class nor its base handles.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the property with the specified property name.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // try to set the property in the base class
         if (base.SetPropertyValue(propertyName, value) == true)
         {
            return true;
         }
         else
         {
            // A collection is replaced by clearing it and then adding each item in enumeration
            // order, so it ends up holding exactly the given items. For example, passing two
            // containers to a collection of five leaves two.
            if (propertyName == "Containers")
            {
               Containers.Clear();
               // The value must enumerate IEcucDestinationUriPolicy_Container items, which are
               // added one by one through the collection's Add.
               IEnumerator<IEcucDestinationUriPolicy_Container> aEnum = (value as IEnumerable<IEcucDestinationUriPolicy_Container>).GetEnumerator();
               while (aEnum.MoveNext())
               {
                  IEcucDestinationUriPolicy_Container item = aEnum.Current;
                  this.Containers.Add(item);
               }
               return true;
            }
            if (propertyName == "DestinationUriNestingContract")
            {
               // A null value unsets the property by clearing only its flag; the stored value
               // stays in the field but is hidden by the getter.
               if (value == null)
               {
                  this.HasDestinationUriNestingContract = false;
               }
               else
               {
                  // A non-null value is unboxed as the enum type, so it has to be a boxed
                  // EcucDestinationUriNestingContractEnum.
                  this.DestinationUriNestingContract = (EcucDestinationUriNestingContractEnum) value;
               }
               // DestinationUriNestingContract reports success here, as the three collection
               // branches do after they have replaced their contents.
               return true;
            }
            // Uses the same clear-then-add replacement as Containers, here for parameter items.
            if (propertyName == "Parameters")
            {
               Parameters.Clear();
               IEnumerator<IEcucDestinationUriPolicy_Parameter> aEnum = (value as IEnumerable<IEcucDestinationUriPolicy_Parameter>).GetEnumerator();
               while (aEnum.MoveNext())
               {
                  IEcucDestinationUriPolicy_Parameter item = aEnum.Current;
                  this.Parameters.Add(item);
               }
               return true;
            }
            // Uses the same clear-then-add replacement as Containers, here for reference items.
            if (propertyName == "References")
            {
               References.Clear();
               IEnumerator<IEcucDestinationUriPolicy_Reference> aEnum = (value as IEnumerable<IEcucDestinationUriPolicy_Reference>).GetEnumerator();
               while (aEnum.MoveNext())
               {
                  IEcucDestinationUriPolicy_Reference item = aEnum.Current;
                  this.References.Add(item);
               }
               return true;
            }
         }
         // False tells the caller that neither this class nor its base knows the property name.
         return false;
      }

      #endregion

      #region DeleteChild

      /// <summary>
      /// Deletes the given child object.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Before the child is detached, its own children are deleted by calling DeleteChild(null)
         // on it, and then it is flagged as deleted.
         if (objectToBeDeleted != null)
         {
            // Remove all references first.
            objectToBeDeleted.DeleteChild(null);
            // Mark the object to be deleted.
            objectToBeDeleted.IsDeleted = true;
         }

         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || Containers.Contains(objectToBeDeleted as IEcucDestinationUriPolicy_Container))
         {
            ((IAutosarObjectBase) this.Containers).DeleteChild(objectToBeDeleted);
            // A non-null child is removed from the first collection that contains it, and the
            // search stops there.
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Parameters.Contains(objectToBeDeleted as IEcucDestinationUriPolicy_Parameter))
         {
            ((IAutosarObjectBase) this.Parameters).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         // The collections are checked in the order containers, parameters, references. Reaching
         // the else means a non-null object was found in none of them, which is reported as an
         // out-of-range argument.
         if (objectToBeDeleted == null || References.Contains(objectToBeDeleted as IEcucDestinationUriPolicy_Reference))
         {
            ((IAutosarObjectBase) this.References).DeleteChild(objectToBeDeleted);
         }
         else
         {
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }
      #endregion

      #region XML formatting

      /// \cond
      /// <summary>
      /// Writes the XML representation of the object.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first, then the four sections in the fixed order CONTAINERS,
         // DESTINATION-URI-NESTING-CONTRACT, PARAMETERS, REFERENCES. This is the order in which
         // ReadElementsFromXml reads them back.
         base.WriteElementsAsXml(xmlWriter);
         // An empty collection produces no wrapper element at all, and ReadElementsFromXml treats
         // an absent section as empty.
         if (Containers.Count > 0)
         {
            xmlWriter.WriteStartElement("CONTAINERS", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator <IEcucDestinationUriPolicy_Container> iter = Containers.GetEnumerator();
            // The outer loop keeps cycling through the type tests, so items are written in
            // collection order even when their types alternate. For [choice, param-conf, choice],
            // the first pass writes the choice and then the param-conf; innerLoop is still true
            // from that MoveNext, so a second pass writes the last choice.
            bool innerLoop = iter.MoveNext();
            while (innerLoop)
            {
               // Cleared before each pass; only a successful MoveNext inside one of the type loops
               // starts another pass.
               innerLoop = false;
               // Each inner loop writes a run of consecutive items of one kind, each wrapped in
               // its own kind-named element, and lets the item write its own content.
               while (iter.Current is IEcucChoiceContainerDef)
               {
                  IEcucChoiceContainerDef item = (IEcucChoiceContainerDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-CHOICE-CONTAINER-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucParamConfContainerDef)
               {
                  IEcucParamConfContainerDef item = (IEcucParamConfContainerDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-PARAM-CONF-CONTAINER-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
            }
            // Closes the CONTAINERS wrapper once all items have been written.
            xmlWriter.WriteEndElement();
         }
         if (HasDestinationUriNestingContract)
         {
            xmlWriter.WriteStartElement("DESTINATION-URI-NESTING-CONTRACT", XmlFormatHelpers.ArNamespaceUrl);
            // Enum member names use underscores where the XML value uses hyphens, so a member
            // named A_B is written as A-B; the reader reverses this mapping.
            xmlWriter.WriteString(DestinationUriNestingContract.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         // Parameters use the same run-by-kind loop as containers, with one inner loop per
         // parameter definition kind.
         if (Parameters.Count > 0)
         {
            xmlWriter.WriteStartElement("PARAMETERS", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator <IEcucDestinationUriPolicy_Parameter> iter = Parameters.GetEnumerator();
            bool innerLoop = iter.MoveNext();
            while (innerLoop)
            {
               innerLoop = false;
               while (iter.Current is IEcucAddInfoParamDef)
               {
                  IEcucAddInfoParamDef item = (IEcucAddInfoParamDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-ADD-INFO-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucBooleanParamDef)
               {
                  IEcucBooleanParamDef item = (IEcucBooleanParamDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-BOOLEAN-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucEnumerationParamDef)
               {
                  IEcucEnumerationParamDef item = (IEcucEnumerationParamDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-ENUMERATION-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucFloatParamDef)
               {
                  IEcucFloatParamDef item = (IEcucFloatParamDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-FLOAT-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucFunctionNameDef)
               {
                  IEcucFunctionNameDef item = (IEcucFunctionNameDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-FUNCTION-NAME-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucIntegerParamDef)
               {
                  IEcucIntegerParamDef item = (IEcucIntegerParamDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-INTEGER-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucLinkerSymbolDef)
               {
                  IEcucLinkerSymbolDef item = (IEcucLinkerSymbolDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-LINKER-SYMBOL-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucMultilineStringParamDef)
               {
                  IEcucMultilineStringParamDef item = (IEcucMultilineStringParamDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-MULTILINE-STRING-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucStringParamDef)
               {
                  IEcucStringParamDef item = (IEcucStringParamDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-STRING-PARAM-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
            }
            xmlWriter.WriteEndElement();
         }
         // References follow the same pattern, with one inner loop per reference definition kind.
         if (References.Count > 0)
         {
            xmlWriter.WriteStartElement("REFERENCES", XmlFormatHelpers.ArNamespaceUrl);
            IEnumerator <IEcucDestinationUriPolicy_Reference> iter = References.GetEnumerator();
            bool innerLoop = iter.MoveNext();
            while (innerLoop)
            {
               innerLoop = false;
               while (iter.Current is IEcucChoiceReferenceDef)
               {
                  IEcucChoiceReferenceDef item = (IEcucChoiceReferenceDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-CHOICE-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucForeignReferenceDef)
               {
                  IEcucForeignReferenceDef item = (IEcucForeignReferenceDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-FOREIGN-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucInstanceReferenceDef)
               {
                  IEcucInstanceReferenceDef item = (IEcucInstanceReferenceDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-INSTANCE-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucReferenceDef)
               {
                  IEcucReferenceDef item = (IEcucReferenceDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucSymbolicNameReferenceDef)
               {
                  IEcucSymbolicNameReferenceDef item = (IEcucSymbolicNameReferenceDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-SYMBOLIC-NAME-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
               while (iter.Current is IEcucUriReferenceDef)
               {
                  IEcucUriReferenceDef item = (IEcucUriReferenceDef) iter.Current;
                  xmlWriter.WriteStartElement("ECUC-URI-REFERENCE-DEF", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)item).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  innerLoop = iter.MoveNext();
               }
            }
            xmlWriter.WriteEndElement();
         }
      }
      /// \endcond

      /// \cond
      /// <summary>
      /// Reads an XML representation of the object and sets the properties accordingly.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // The base class reads its own elements first. Each of the four sections below is
         // optional, but they must appear in this order, because each is tested against the
         // current node only once.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINERS")
         {
            // An empty CONTAINERS element adds nothing; the Read after this block moves past the
            // element in either case.
            if (!xmlReader.IsEmptyElement)
            {
               // Steps from the wrapper's start tag to its first child node.
               xmlReader.Read();
               while (true)
               {
                  // Each recognized child element creates a new item of the matching kind in the
                  // collection, lets that item read its own content, and then advances to the next
                  // node.
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-CHOICE-CONTAINER-DEF")
                  {
                     ((IXmlFormat)Containers.AddNewEcucChoiceContainerDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-PARAM-CONF-CONTAINER-DEF")
                  {
                     ((IXmlFormat)Containers.AddNewEcucParamConfContainerDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "CONTAINERS"))
                  {
                     break;
                  }
                  else
                  {
                     // Unrecognized nodes inside CONTAINERS are passed to the shared handler
                     // together with this object and the section name. The loop relies on the
                     // handler moving the reader forward, because this branch does not call Read
                     // itself.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTAINERS");
                  }
               }
            }
            // Moves past the CONTAINERS end tag, or past the empty element, onto the next section.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-URI-NESTING-CONTRACT")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               // The text node is checked before its content is read.
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "DESTINATION-URI-NESTING-CONTRACT");
               EcucDestinationUriNestingContractEnum destinationUriNestingContractValue;
               // Hyphens in the XML value are turned back into underscores to match the enum
               // member names. If parsing fails, the property is left as it was, which means unset
               // for a freshly read object.
               if (XmlFormatUtilities.TryParseEnum<EcucDestinationUriNestingContractEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out destinationUriNestingContractValue, this, "DestinationUriNestingContract"))
               {
                  DestinationUriNestingContract = destinationUriNestingContractValue;
               }
            }
            // ReadContentAsString leaves the reader on the end tag, and this Read steps past it;
            // for an empty element it steps past the element itself.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETERS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  // Nine parameter kinds are recognized, each mapping its element name to the
                  // matching AddNew method; these are the same element names the writer emits.
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-ADD-INFO-PARAM-DEF")
                  {
                     ((IXmlFormat)Parameters.AddNewEcucAddInfoParamDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-BOOLEAN-PARAM-DEF")
                  {
                     ((IXmlFormat)Parameters.AddNewEcucBooleanParamDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-ENUMERATION-PARAM-DEF")
                  {
                     ((IXmlFormat)Parameters.AddNewEcucEnumerationParamDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-FLOAT-PARAM-DEF")
                  {
                     ((IXmlFormat)Parameters.AddNewEcucFloatParamDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-FUNCTION-NAME-DEF")
                  {
                     ((IXmlFormat)Parameters.AddNewEcucFunctionNameDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-INTEGER-PARAM-DEF")
                  {
                     ((IXmlFormat)Parameters.AddNewEcucIntegerParamDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-LINKER-SYMBOL-DEF")
                  {
                     ((IXmlFormat)Parameters.AddNewEcucLinkerSymbolDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-MULTILINE-STRING-PARAM-DEF")
                  {
                     ((IXmlFormat)Parameters.AddNewEcucMultilineStringParamDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-STRING-PARAM-DEF")
                  {
                     ((IXmlFormat)Parameters.AddNewEcucStringParamDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "PARAMETERS"))
                  {
                     break;
                  }
                  else
                  {
                     // Unexpected nodes are handled the same way as in CONTAINERS, and again the
                     // handler must advance the reader.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARAMETERS");
                  }
               }
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  // Six reference kinds are recognized, the same six element names the writer
                  // emits, each creating its item through the matching AddNew method.
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-CHOICE-REFERENCE-DEF")
                  {
                     ((IXmlFormat)References.AddNewEcucChoiceReferenceDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-FOREIGN-REFERENCE-DEF")
                  {
                     ((IXmlFormat)References.AddNewEcucForeignReferenceDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-INSTANCE-REFERENCE-DEF")
                  {
                     ((IXmlFormat)References.AddNewEcucInstanceReferenceDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-REFERENCE-DEF")
                  {
                     ((IXmlFormat)References.AddNewEcucReferenceDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-SYMBOLIC-NAME-REFERENCE-DEF")
                  {
                     ((IXmlFormat)References.AddNewEcucSymbolicNameReferenceDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-URI-REFERENCE-DEF")
                  {
                     ((IXmlFormat)References.AddNewEcucUriReferenceDef()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "REFERENCES"))
                  {
                     break;
                  }
                  else
                  {
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REFERENCES");
                  }
               }
            }
            // Leaves the reader on the node after REFERENCES, ready for whatever the caller reads
            // next.
            xmlReader.Read();
         }
      }
      /// \endcond
      #endregion

   }
}
