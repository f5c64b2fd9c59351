/*
 * Holds client-side communication settings of a port and moves them between typed properties,
 * name-based access, a visitor and XML. Two optional scalars each pair a value field with a
 * has-flag, three object references and a collection of transformation property children are all
 * created on first access, so their getters never return null. WriteElementsAsXml and
 * ReadElementsFromXml handle the same elements in the same fixed order. The reader tests each
 * element once, in sequence, so an element placed after a later one is not consumed here. Lookup
 * by short name, visiting and deletion all pass through to the references and the collection.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ClientComSpec : AutosarObject, IClientComSpec
  {
    #region Fields
    /// <summary>
    /// Meaningful only while _hasClientIntent is true; clearing the flag leaves this value in
    /// place, but the getter then throws.
    /// </summary>
    private ClientIntentEnum _clientIntent;
    private bool _hasClientIntent;
    /// <summary>
    /// Read only while _hasEndToEndCallResponseTimeout is true; starts as 0.0.
    /// </summary>
    private double _endToEndCallResponseTimeout;
    private bool _hasEndToEndCallResponseTimeout;
    /// <summary>
    /// Null until GetterRef is first read; from then on the same reference object is returned.
    /// </summary>
    private IFieldObjectRef _getterRef;
    private IClientServerOperationObjectRef _operationRef;
    private IFieldObjectRef _setterRef;
    /// <summary>
    /// Owned by this object, which is passed to the collection as its parent when it is created.
    /// </summary>
    private IClientComSpec_TransformationComSpecPropssCollection _transformationComSpecPropss;
    #endregion

    #region Constructors/Destructor/IComparable Methods
    /// <summary>
    /// Orders by OperationRef first and falls back to the base comparison on a tie or when obj is
    /// not an IClientComSpec; a null obj returns 1, so it sorts before this object.
    /// </summary>
    public override int CompareTo(object obj)
    {
      IClientComSpec other = obj as IClientComSpec;

      if (other is null)
      {
        if (obj is null)
        {
          return 1;
        }

        return base.CompareTo(obj);
      }

      int compareResult;

      // Reading OperationRef on either side creates that object's reference if it does not exist
      // yet.
      compareResult = ((IComparable)OperationRef).CompareTo(other.OperationRef);
      if (compareResult != 0)
      {
        return compareResult;
      }

      return base.CompareTo(obj);
    }

    public ClientComSpec() : base()
    {
    }

    /// <summary>
    /// The parent is handed to the base class; this class stores no parent of its own.
    /// </summary>
    public ClientComSpec(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion

    #region IClientComSpec Properties
    /// <summary>
    /// Reading throws until a value has been assigned; assigning also sets HasClientIntent, so
    /// after ClientIntent = x the getter returns x.
    /// </summary>
    public ClientIntentEnum ClientIntent
    {
      get
      {
        if (!HasClientIntent)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ClientComSpec.ClientIntent' failed. A value must be assigned first.");
        }

        return _clientIntent;
      }
      set
      {
        _clientIntent = value;
        HasClientIntent = true;
      }
    }

    /// <summary>
    /// Setting this to false marks the value as unset without clearing it; setting it to true
    /// directly makes the getter return whatever _clientIntent holds, initially the enum's default.
    /// </summary>
    public bool HasClientIntent
    {
      get { return _hasClientIntent; }
      set { _hasClientIntent = value; }
    }

    /// <summary>
    /// Reading throws until a value has been assigned; assigning also sets
    /// HasEndToEndCallResponseTimeout.
    /// </summary>
    public double EndToEndCallResponseTimeout
    {
      get
      {
        if (!HasEndToEndCallResponseTimeout)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ClientComSpec.EndToEndCallResponseTimeout' failed. A value must be assigned first.");
        }

        return _endToEndCallResponseTimeout;
      }
      set
      {
        _endToEndCallResponseTimeout = value;
        HasEndToEndCallResponseTimeout = true;
      }
    }

    /// <summary>
    /// Setting this to true without assigning a timeout makes the getter return the stored field,
    /// initially 0.0.
    /// </summary>
    public bool HasEndToEndCallResponseTimeout
    {
      get { return _hasEndToEndCallResponseTimeout; }
      set { _hasEndToEndCallResponseTimeout = value; }
    }
    #endregion

    #region Object Reference Properties
    /// <summary>
    /// Creating the reference does not give it a target; callers test TargetPath to see whether it
    /// points anywhere, as WriteElementsAsXml does.
    /// </summary>
    public IFieldObjectRef GetterRef
    {
      get
      {
        if (_getterRef is null)
        {
          _getterRef = new FieldObjectRef(this);
        }
        return _getterRef;
      }
    }

    public IClientServerOperationObjectRef OperationRef
    {
      get
      {
        if (_operationRef is null)
        {
          _operationRef = new ClientServerOperationObjectRef(this);
        }
        return _operationRef;
      }
    }

    public IFieldObjectRef SetterRef
    {
      get
      {
        if (_setterRef is null)
        {
          _setterRef = new FieldObjectRef(this);
        }
        return _setterRef;
      }
    }
    #endregion

    #region IAutosarObject Roles
    /// <summary>
    /// Created on first access, so it is always available even when empty.
    /// </summary>
    public IClientComSpec_TransformationComSpecPropssCollection TransformationComSpecPropss
    {
      get
      {
        if (_transformationComSpecPropss is null)
        {
          _transformationComSpecPropss = new ClientComSpec_TransformationComSpecPropssCollection(this);
        }

        return _transformationComSpecPropss;
      }
    }
    #endregion

    #region IAutosarObject Members
    /// <summary>
    /// Only the transformation property children are searched; the three references are not found
    /// through this indexer.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get { return TransformationComSpecPropss[shortName]; }
    }

    /// <summary>
    /// A deleted object is skipped together with everything below it.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // Children are visited one level deeper; with MaxLevel 0 and CurrentLevel 0 this object is
      // visited, the level becomes 1 and no child is visited.
      visitor.CurrentLevel++;
      // Because the getters create the references, these null checks always pass, so references
      // without a target are visited too.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (GetterRef != null))
      {
        GetterRef.AcceptVisitor(visitor, "GetterRef");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (OperationRef != null))
      {
        OperationRef.AcceptVisitor(visitor, "OperationRef");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (SetterRef != null))
      {
        SetterRef.AcceptVisitor(visitor, "SetterRef");
      }
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (TransformationComSpecPropss.Count > 0))
      {
        TransformationComSpecPropss.AcceptVisitor(visitor, "TransformationComSpecPropss");
      }
      // Restores the level so that sibling objects are visited at this object's depth.
      visitor.CurrentLevel--;
    }
    #endregion

    #region ITypeDescriptor
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Built once, on first read, and cached in the static field for every instance.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor is null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ClientComSpec));
          _typeDescriptor.XsdName = "CLIENT-COM-SPEC";
          _typeDescriptor.QualifiedName = "ClientComSpec";
          _typeDescriptor.Description = "begin restrict to CP Client-specific communication attributes (RPortPrototype typed by ClientServerInterface). end restrict to CP begin restrict to AP Client-specific communication attributes (RPortPrototype typed by ServiceInterface) that are relevant for methods and field getters and setters. end restrict to AP";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientComSpecHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // Property descriptors are taken by name from the interface helper's descriptor, so
          // these names must match the ones registered there.
          _typeDescriptor.PropertyDescriptors.Add(IClientComSpecHelper.TypeDescriptor.PropertyDescriptors["ClientIntent"]);
          _typeDescriptor.PropertyDescriptors.Add(IClientComSpecHelper.TypeDescriptor.PropertyDescriptors["EndToEndCallResponseTimeout"]);
          _typeDescriptor.PropertyDescriptors.Add(IClientComSpecHelper.TypeDescriptor.PropertyDescriptors["GetterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IClientComSpecHelper.TypeDescriptor.PropertyDescriptors["OperationRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IClientComSpecHelper.TypeDescriptor.PropertyDescriptors["SetterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IClientComSpecHelper.TypeDescriptor.PropertyDescriptors["TransformationComSpecPropss"]);
        }

        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion

    #region IObjectWithPropertyAssignment Members
    /// <summary>
    /// Properties known to the base class are answered first, so a name defined there never reaches
    /// the checks below.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object returnValue = base.GetPropertyValue(propertyName, ref found);

      if (found)
      {
        return returnValue;
      }

      if (propertyName == "ClientIntent")
      {
        // found is set even when the value is unset and null is returned, so callers can tell an
        // unset property apart from an unknown name, which returns null with found false.
        found = true;

        if (HasClientIntent)
        {
          return ClientIntent;
        }

        return null;
      }
      if (propertyName == "EndToEndCallResponseTimeout")
      {
        found = true;

        if (HasEndToEndCallResponseTimeout)
        {
          return EndToEndCallResponseTimeout;
        }

        return null;
      }
      // References and the collection are created if needed and returned, so they are never null.
      if (propertyName == "GetterRef")
      {
        found = true;
        return GetterRef;
      }
      if (propertyName == "OperationRef")
      {
        found = true;
        return OperationRef;
      }
      if (propertyName == "SetterRef")
      {
        found = true;
        return SetterRef;
      }
      if (propertyName == "TransformationComSpecPropss")
      {
        found = true;
        return TransformationComSpecPropss;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Returns true once the name is handled and false for a name no class in the chain knows.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "ClientIntent")
      {
        // Null clears the flag instead of storing a value, so ClientIntent reads throw again
        // afterwards.
        if (value is null)
        {
          HasClientIntent = false;
          return true;
        }

        // This is an unboxing cast, so value must be a boxed ClientIntentEnum; any other type
        // throws InvalidCastException.
        ClientIntent = (ClientIntentEnum)value;
        return true;
      }
      if (propertyName == "EndToEndCallResponseTimeout")
      {
        if (value is null)
        {
          HasEndToEndCallResponseTimeout = false;
          return true;
        }

        // The unboxing cast needs a boxed double: passing 5.0 works, while a boxed int 5 throws
        // InvalidCastException.
        EndToEndCallResponseTimeout = (double)value;
        return true;
      }
      // The three references can only be changed through the reference objects themselves, so
      // assigning them by name throws.
      if (propertyName == "GetterRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientComSpec.GetterRef' is readonly.");
      }
      if (propertyName == "OperationRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientComSpec.OperationRef' is readonly.");
      }
      if (propertyName == "SetterRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientComSpec.SetterRef' is readonly.");
      }
      if (propertyName == "TransformationComSpecPropss")
      {
        // The existing items are removed before the new ones are added, so the call replaces the
        // collection's contents rather than appending to them.
        TransformationComSpecPropss.Clear();
        // value must be an IEnumerable of IClientComSpec_TransformationComSpecProps; for anything
        // else the as-cast yields null and GetEnumerator throws after the clear.
        IEnumerator<IClientComSpec_TransformationComSpecProps> enumValue = (value as IEnumerable<IClientComSpec_TransformationComSpecProps>).GetEnumerator();
        while(enumValue.MoveNext())
        {
          IClientComSpec_TransformationComSpecProps current = enumValue.Current;
          TransformationComSpecPropss.Add(current);
        }
        return true;
      }
      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before the membership check, the object is told to delete its own children and is marked
      // deleted, so it stays marked even when the exception below is thrown.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // Null, as passed down from a parent's cascade, and members of the collection are both
      // handled by the collection; the references cannot be deleted here.
      if (objectToBeDeleted is null || TransformationComSpecPropss.Contains(objectToBeDeleted as IClientComSpec_TransformationComSpecProps))
      {
        TransformationComSpecPropss.DeleteChild(objectToBeDeleted);
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region IXmlFormat Members
    /// <summary>
    /// The base elements come first, and the order below must match the order ReadElementsFromXml
    /// checks for.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (HasClientIntent)
      {
        xmlWriter.WriteStartElement("CLIENT-INTENT", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names are written with underscores turned into hyphens, so a member A_B is
        // written as A-B; the reader reverses this.
        xmlWriter.WriteString(ClientIntent.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      if (HasEndToEndCallResponseTimeout)
      {
        xmlWriter.WriteStartElement("END-TO-END-CALL-RESPONSE-TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(DomainClassHelpers.Float64ToString(EndToEndCallResponseTimeout));
        xmlWriter.WriteEndElement();
      }

      // A reference whose TargetPath is null or empty writes no element, even though the getter
      // has created it.
      if ((GetterRef != null) && !string.IsNullOrEmpty(GetterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("GETTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        GetterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if ((OperationRef != null) && !string.IsNullOrEmpty(OperationRef.TargetPath))
      {
        xmlWriter.WriteStartElement("OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        OperationRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if ((SetterRef != null) && !string.IsNullOrEmpty(SetterRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SETTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        SetterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (TransformationComSpecPropss.Count > 0)
      {
        xmlWriter.WriteStartElement("TRANSFORMATION-COM-SPEC-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IClientComSpec_TransformationComSpecProps> enumValue = TransformationComSpecPropss.GetEnumerator();
        // The outer loop runs again only if the last inner MoveNext succeeded; each inner loop
        // writes a run of one kind in collection order.
        bool moveNext = enumValue.MoveNext();
        while(moveNext)
        {
          moveNext = false;
          // For the items E2E, User, E2E, the first outer pass writes the first two and the second
          // pass writes the third. An item of neither kind leaves moveNext false, which stops the
          // writing at that item.
          while (enumValue.Current is IEndToEndTransformationComSpecProps)
          {
            IEndToEndTransformationComSpecProps endToEndTransformationComSpecProps = (IEndToEndTransformationComSpecProps)(enumValue.Current);
            xmlWriter.WriteStartElement("END-TO-END-TRANSFORMATION-COM-SPEC-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            endToEndTransformationComSpecProps.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumValue.MoveNext();
          }
          while (enumValue.Current is IUserDefinedTransformationComSpecProps)
          {
            IUserDefinedTransformationComSpecProps userDefinedTransformationComSpecProps = (IUserDefinedTransformationComSpecProps)(enumValue.Current);
            xmlWriter.WriteStartElement("USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", XmlFormatHelpers.ArNamespaceUrl);
            userDefinedTransformationComSpecProps.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumValue.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Expects the reader on the first child element left after the base class has read its own
    /// elements; each block below consumes at most one element.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CLIENT-INTENT"))
      {
        // For an empty element there is no content to read, and the Read after the block moves
        // past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "CLIENT-INTENT");
          ClientIntentEnum clientIntent;
          // Hyphens go back to underscores before parsing; if TryParseEnum fails, ClientIntent
          // stays unset.
          if (XmlFormatUtilities.TryParseEnum<ClientIntentEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out clientIntent, this, "ClientIntent"))
          {
            ClientIntent = clientIntent;
          }
        }
        // ReadContentAsString stops on the end tag, so this Read moves to the next element in both
        // the empty and the filled case.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "END-TO-END-CALL-RESPONSE-TIMEOUT"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "END-TO-END-CALL-RESPONSE-TIMEOUT");
          // Uses XML schema number rules and throws for text that is not a number.
          EndToEndCallResponseTimeout = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "GETTER-REF"))
      {
        // Each reference parses its own element; the Read that follows advances the reader for the
        // next check.
        GetterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "OPERATION-REF"))
      {
        OperationRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SETTER-REF"))
      {
        SetterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRANSFORMATION-COM-SPEC-PROPSS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each child element is read into a new item of the kind its name names, so the items
            // keep the order they have in the document.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS"))
            {
              TransformationComSpecPropss.AddNewEndToEndTransformationComSpecProps().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS"))
            {
              TransformationComSpecPropss.AddNewUserDefinedTransformationComSpecProps().ReadFromXml(xmlReader);
              xmlReader.Read();
              continue;
            }
            else if (((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TRANSFORMATION-COM-SPEC-PROPSS")))
            {
              break;
            }
            else
            {
              // Any other node is passed to the shared handler instead of being read as an item.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRANSFORMATION-COM-SPEC-PROPSS");
            }
          }
        }
        xmlReader.Read();
      }

    }
    #endregion
  } // class ClientComSpec
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
