using System;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.Foundation.Implementation
{
  /// <summary>
  /// Base class to all AUTOSAR elements that are internally managed by the <see cref="torneTec.DomainClasses"/> framework.
  /// All classes derived from <see cref="AutosarObjectBase"/> that are not AUTOSAR collection classes (derived
  /// from <see cref="AutosarObjectCollection&lt;TT&gt;"/>) do support the <see cref="IXmlFormat" /> and
  /// <see cref="System.IComparable"/> interfaces.
  /// </summary>
  /// <seealso cref="IAutosarModel"/>
  public class AutosarObjectBase : IAutosarObjectBase
  {
    /// <summary>
    /// Process-wide counters shared by every derived type; both are incremented from the
    /// constructors and the finalizer.
    /// </summary>
    static public ulong NumOfCreatedObjects;
    static public ulong NumOfDisposedObjects;

    /// <summary>
    /// Runs on the finalizer thread whenever the collector finalizes an instance, so this count
    /// lags behind NumOfCreatedObjects until a collection happens.
    /// </summary>
    ~AutosarObjectBase() 
    {
      NumOfDisposedObjects++;
    }

    public AutosarObjectBase() 
    {
      NumOfCreatedObjects++;
    }

    public AutosarObjectBase(IAutosarObjectBase parent) 
    {
      ParentElement = parent;

      NumOfCreatedObjects++;
    }

    public bool IsDeleted { set; get; }
    public IAutosarObjectBase ParentElement { get; set; }

    public IAutosarRootElement RootElement
    {
      get
      {
        IAutosarObjectBase parent = this;
        // Walks up to the topmost parent. The result is null when the top of the chain does not
        // implement IAutosarRootElement, including for an object with no parent.
        while (parent.ParentElement != null) { parent = parent.ParentElement; }

        return parent as IAutosarRootElement;
      }
    }

    public virtual void AcceptVisitor(IVisitor visitor, string role = null) 
    {
      visitor.Visit<IAutosarObjectBase>(this, role);
    }

    /// <summary>
    /// The search starts at the parent, so this object itself is never returned even if it is a
    /// TResult. If no ancestor matches, the result is default, which is null for reference types.
    /// </summary>
    public virtual TResult GetAncestor<TResult>() where TResult : IAutosarObjectBase
    {
      IAutosarObjectBase parent = ParentElement;

      while (parent != null)
      {
        if (parent is TResult) return (TResult)parent;
        parent = parent.ParentElement;
      }
      return default(TResult);
    }
    
    /// <summary>
    /// A plain object has no children, so there is nothing to delete here; owners override this.
    /// </summary>
    public virtual void DeleteChild(IAutosarObjectBase objectToBeDeleted) { }

  }

  /// <summary>
  /// Base class for all AUTOSAR classes that represent named objects of the AUTOSAR data model. All classes
  /// derived from <see cref="AutosarObject"/> do support the <see cref="IXmlFormat"/> interface functions for
  /// reading and writing attributes and elements. 
  /// </summary>
  /// <seealso cref="IAutosarModel"/>
  public abstract class AutosarObject : AutosarObjectBase, IAutosarObject
  {
    #region Ctor

    public AutosarObject() {}
    public AutosarObject(IAutosarObjectBase parent) : base(parent) {}

    #endregion Ctor

    #region ArObject Properties

    /// <summary>
    /// Property: The checksum
    /// </summary>
    /// <seealso cref="IAutosarModel"/>
    [DisplayName("Checksum (S)")]
    [Description("The checksum of the object")]
    [Category("ARObject")]    
    public string S { get; set; }

    /// <summary>
    /// Property: The timestamp
    /// </summary>
    /// <seealso cref="IAutosarModel"/>
    [DisplayName("Timestamp (T)")]
    [Description("The timestamp of the object")]
    [Category("ARObject")]
    public string T { get; set; } 

    #endregion ArObject Properties

    #region Object operations

    /// <summary>
    /// Gets the element with the specified short name from the parent package. A <code>null</code>
    /// reference is returned if there is no object with a matching short name. 
    /// </summary>    
    [Browsable(false)]
    public virtual IAutosarReferrableObject this[string shortName] { get { return null; } }

    #endregion Object operations

    #region IComparable Members

    /// <summary>
    /// Compares the current intance to the (optional) passed object. The default implementation
    /// of the CompareTo function compares the type descriptors of this and the passed object.
    /// </summary>
    /// <param name="obj">(optional) object to compare to, <code>null</code> if this parameter is omitted.</param>
    public virtual int CompareTo(object obj)
    {
      // A non-null instance sorts after null.
      if (obj == null) { return 1; }
      // Only the runtime type names are compared. Two objects of the same type therefore compare
      // as 0 whatever their content.
      return String.Compare(GetType().Name, obj.GetType().Name, FoundationMain.StringComparisonMode);
    }

    /// <summary>
    /// Copies the current object and all subelements to the passed target object..
    /// </summary>
    /// <param name="targetObject">Object to copy all subelements to.</param>
    public virtual void CopyTo(IAutosarObject targetObject)
    {
      // Declared outside the using block because ToArray is called after disposal;
      // MemoryStream.ToArray still returns the written bytes once the stream is closed.
      System.IO.MemoryStream ioStream = null;

      // Copy the current object to a xml stream
      using (ioStream = new System.IO.MemoryStream())
      {
        System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();

        // Fragment conformance lets the attributes and child elements be written without a
        // document root or XML declaration.
        writerSettings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
        writerSettings.NamespaceHandling = System.Xml.NamespaceHandling.OmitDuplicates;
        writerSettings.OmitXmlDeclaration = true;

        System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(ioStream, writerSettings);
        // The wrapper element, named after ToString(), gives the reader a start element to sit on,
        // so the target's ReadFromXml can read the attributes and then step into the children.
        xmlWriter.WriteStartElement(ToString()); // Let's start with the object type

        // Must run between the start and end element; the attributes are written first, while the
        // wrapper start tag is still open.
        WriteAsXml(xmlWriter);

        xmlWriter.WriteEndElement(); // close the element
        // Close flushes the buffered writer output into ioStream; ToArray would see a truncated
        // copy without it.
        xmlWriter.Close();
      }

      // Copy the xml stream to the target object
      using (System.IO.MemoryStream readStream = new System.IO.MemoryStream(ioStream.ToArray()))
      {
        System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();

        readerSettings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
        readerSettings.ValidationType = System.Xml.ValidationType.None;

        System.Xml.XmlReader xmlReader = System.Xml.XmlReader.Create(readStream);
        // Moves the reader onto the wrapper start element, the position ReadFromXml expects.
        xmlReader.Read();

        // Only values present in the XML are set; properties of the target that were not written,
        // such as a null S or T, keep their previous values.
        targetObject.ReadFromXml(xmlReader);
      }
    }

    #endregion IComparable Members

    #region IAutosarObject Members

    /// <summary>
    /// Built lazily on first access without locking, so concurrent first calls may each build a
    /// descriptor; the last assignment wins.
    /// </summary>
    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Provides meta information of the <see cref="IAutosarObject"/> element.
    /// </summary>
    /// <seealso cref="IAutosarModel"/>
    /// <seealso cref="ITypeDescriptor"/>    
    static public ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(AutosarObject));

          _typeDescriptor.QualifiedName = "ARObject";

          _typeDescriptor.Description = "Common base class for all non-collection classes in this namespace.";
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Reuses the S and T property descriptors of IAutosarObjectHelper, so both type
          // descriptors share the same descriptor instances.
          _typeDescriptor.PropertyDescriptors.Add(IAutosarObjectHelper.TypeDescriptor.PropertyDescriptors["S"]);
          _typeDescriptor.PropertyDescriptors.Add(IAutosarObjectHelper.TypeDescriptor.PropertyDescriptors["T"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Serializes the current object as XML string. This function is called internally
    /// when serializing and deserializing an object from or to a XML file.
    /// </summary>
    /// <seealso cref="GetTypeDescriptor()"/>
    /// <seealso cref="GetPropertyValue(string,ref bool)"/>
    /// <seealso cref="SetPropertyValue(string,object)"/>
    /// <seealso cref="IXmlFormat.WriteAttributesAsXml(System.Xml.XmlWriter)"/>    
    /// <seealso cref="IXmlFormat.WriteElementsAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadElementsFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.WriteAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadAttributesFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.ReadFromXml(System.Xml.XmlReader)"/>
    public virtual ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
    
    /// <summary>
    /// Gets the value of a property to the specified property name.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">(optional, out) Gets the value true if there is a property with the specified name, false otherwise.</param>    
    public virtual object GetPropertyValue(string propertyName, ref bool found) 
    {
      // The found flag separates an unknown name from a known property whose value is null. For
      // example, "S" with S unset returns null with found true.
      switch (propertyName) 
      {
        case "S":
          found = true;
          return S;
        case "T":
          found = true;
          return T;
        default:
          found = false;
          return null;
      }
    }

    /// <summary>
    /// Sets the value of the property having the specified name.
    /// </summary>
    /// <param name="propertyName">The name of the proerty.</param>
    /// <param name="value">The value of the property.</param>
    public virtual bool SetPropertyValue(string propertyName, object value) 
    {
      switch (propertyName) 
      {
        case "S":
          // A non-string value is stored as null because of the as cast.
          S = value as string;
          return true;
        case "T":
          T = value as string;
          return true;
        default:
          // False signals an unknown name. Overrides handle their own names and can fall back to
          // this method for S and T.
          return false;
      }
    }

    #endregion IAutosarObject Members


    #region IXmlFormat Members

    /// <summary>
    /// Function is called internally when writing an AUTOSAR file. All attributes of the object
    /// are written to the passed XmlWriter class as XML output.
    /// </summary>
    /// <seealso cref="IXmlFormat.WriteAttributesAsXml(System.Xml.XmlWriter)"/>    
    /// <seealso cref="IXmlFormat.WriteElementsAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadElementsFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.WriteAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadAttributesFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.ReadFromXml(System.Xml.XmlReader)"/>    
    public virtual void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter) 
    {
      // Optional attribute: Checksum
      if (S != null) { xmlWriter.WriteStartAttribute("S"); xmlWriter.WriteString(S); xmlWriter.WriteEndAttribute(); }
      // Optional attribute: Timestamp
      if (T != null) { xmlWriter.WriteStartAttribute("T"); xmlWriter.WriteString(T); xmlWriter.WriteEndAttribute(); }
    }

    /// <summary>
    /// Function is called internally when writing an AUTOSAR file. All subelements
    /// of the object are written to the passed XmlWriter class as XML output.
    /// </summary>
    /// <seealso cref="IXmlFormat.WriteAttributesAsXml(System.Xml.XmlWriter)"/>    
    /// <seealso cref="IXmlFormat.WriteElementsAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadElementsFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.WriteAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadAttributesFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.ReadFromXml(System.Xml.XmlReader)"/>
    public virtual void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter) 
    {
    }

    /// <summary>
    /// Function is called internally when writing an AUTOSAR file. All attributes of the object
    /// are written to the passed XmlWriter class as XML output.
    /// </summary>
    /// <seealso cref="IXmlFormat.WriteAttributesAsXml(System.Xml.XmlWriter)"/>    
    /// <seealso cref="IXmlFormat.WriteElementsAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadElementsFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.WriteAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadAttributesFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.ReadFromXml(System.Xml.XmlReader)"/>
    public virtual void WriteAsXml(System.Xml.XmlWriter xmlWriter) 
    {
      // Attributes are written before elements because XmlWriter cannot add attributes to an
      // element after its child content has started.
      WriteAttributesAsXml(xmlWriter);
      WriteElementsAsXml(xmlWriter);
    }


    /// <summary>
    /// Function is called internally when reading out an AUTOSAR file. All attributes of the object
    /// are read from the passed Xml reader class.
    /// </summary>
    /// <seealso cref="IXmlFormat.WriteAttributesAsXml(System.Xml.XmlWriter)"/>    
    /// <seealso cref="IXmlFormat.WriteElementsAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadElementsFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.WriteAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadAttributesFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.ReadFromXml(System.Xml.XmlReader)"/>    
    public virtual void ReadAttributesFromXml(System.Xml.XmlReader xmlReader) 
    {
      // Optional attribute: Checksum
      if (xmlReader.LocalName == "S") {S = xmlReader.ReadContentAsString(); return;}
      
      // Optional attribute: Timestamp
      if (xmlReader.LocalName == "T") {T = xmlReader.ReadContentAsString(); return;}
    }

    /// <summary>
    /// Function is called internally when reading out an AUTOSAR file. All subelements of the
    /// object are read from the passed Xml reader class.
    /// </summary>
    /// <seealso cref="IXmlFormat.WriteAttributesAsXml(System.Xml.XmlWriter)"/>    
    /// <seealso cref="IXmlFormat.WriteElementsAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadElementsFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.WriteAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadAttributesFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.ReadFromXml(System.Xml.XmlReader)"/>
    public virtual void ReadElementsFromXml(System.Xml.XmlReader xmlReader) 
    {
    }

    /// <summary>
    /// Function is called internally when reading out an AUTOSAR file. All subelements of the
    /// object and all attributes are read from the passed Xml reader class.
    /// </summary>
    /// <seealso cref="IXmlFormat.WriteAttributesAsXml(System.Xml.XmlWriter)"/>    
    /// <seealso cref="IXmlFormat.WriteElementsAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadElementsFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.WriteAsXml(System.Xml.XmlWriter)"/>
    /// <seealso cref="IXmlFormat.ReadAttributesFromXml(System.Xml.XmlReader)"/>
    /// <seealso cref="IXmlFormat.ReadFromXml(System.Xml.XmlReader)"/>    
    public virtual void ReadFromXml(System.Xml.XmlReader xmlReader) 
    {
      // Read all attributes
      while (xmlReader.MoveToNextAttribute()) { ReadAttributesFromXml(xmlReader); }
      
      // Moves back from the last attribute to the element; IsEmptyElement is only meaningful on
      // the element node.
      xmlReader.MoveToElement();
      // A self-closing element such as <X S="1"/> has no end tag, so reading further would consume
      // the following sibling.
      if (xmlReader.IsEmptyElement) {return;}
      
      // Get depth level of the current xml node
      string levelElementStartNode = xmlReader.LocalName; int levelDepth = xmlReader.Depth;
      // Steps into the first child node; the start name and depth were captured before this so the
      // loop can detect the matching end.
      xmlReader.Read();

      // Each pass lets ReadElementsFromXml consume known children. The loop stops on an end tag,
      // on a node with the start element's local name, or once the depth is back at or above the
      // start level.
      while (true)
      {
        ReadElementsFromXml(xmlReader);
        if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
          || (xmlReader.LocalName == levelElementStartNode) || (xmlReader.Depth <= levelDepth)) 
          break;

        // Any node left unconsumed is handed to this call. If the reader is not advanced, the loop
        // re-examines the same node.
        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, levelElementStartNode);
      }
    }

    #endregion IXmlFormat Members
  }

  /// <summary>
  /// Base class for all AUTOSAR collection classes. The collection class represents a plain
  /// list of objects. The collection class supports the standard <code>IList&lt;TT&gt;</code>
  /// and <code>IAutosarObjectCollection&lt;TT&gt;</code> interfaces.
  /// </summary>
  /// <seealso cref="IAutosarModel"/>
  /// <typeparam name="TT">The object derived type of the items contained in the collection.</typeparam>
  /// <seealso cref="System.Collections.Generic.List&lt;T&gt;"/>
  public class AutosarObjectCollection<TT> : System.Collections.Generic.List<TT>, IAutosarObjectCollection<TT>
    where TT : class, IAutosarObjectBase
  {
    #region Ctor

    public AutosarObjectCollection() { }
    /// <summary>
    /// Only the collection itself gets the parent here. Items added through the inherited List.Add
    /// keep their own ParentElement; only TryAdd and the indexer setter reparent them.
    /// </summary>
    public AutosarObjectCollection(IAutosarObjectBase parent) { ParentElement = parent; }

    #endregion Ctor

    #region IAutosarObjectBase Members

    public bool IsDeleted { set; get; }
    public IAutosarObjectBase ParentElement { get; set; }

    public IAutosarRootElement RootElement
    {
      get
      {
        IAutosarObjectBase parent = this;
        while (parent.ParentElement != null) { parent = parent.ParentElement; }

        return parent as IAutosarRootElement;
      }
    }

    #endregion IAutosarObjectBase Members

    #region IAutosarObjectCollection<TT> Members

    public new virtual TT this[int index]
    {
      get { return base[index]; }
      set
      {
        // Assigning null removes the slot instead of storing null, so later indices shift down by
        // one. For example, setting [1] to null in a list of 3 leaves 2 items.
        if (value != null) { base[index] = value; value.ParentElement = this; }
        else { RemoveAt(index); }
      }
    }

    public virtual void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted collection is skipped entirely, including its children.
      if (IsDeleted) { return; }
      // The role defaults to the runtime type name. Children get 1-based roles such as "Foo[1]"
      // and "Foo[2]".
      if (role == null) { role = this.GetType().Name; }

      visitor.Visit(this, role);

      visitor.CurrentLevel++;
      int i = 0;

      System.Collections.Generic.IEnumerator<TT> enumerator =
        GetEnumerator();
      // The depth limit is checked before each child. With MaxLevel 0 the level becomes 1 after
      // the increment, so no child is visited.
      while ((visitor.CurrentLevel <= visitor.MaxLevel) && (enumerator.MoveNext()))
      {
        i++;
        enumerator.Current.AcceptVisitor(visitor, role + "" + "[" + i.ToString() + "]");
      }
      // Restores the level so sibling traversals at the caller start from the same depth.
      visitor.CurrentLevel--;
    }

    public virtual TResult GetAncestor<TResult>() where TResult : IAutosarObjectBase
    {
      IAutosarObjectBase parent = ParentElement;

      while (parent != null)
      {
        if (parent is TResult) return (TResult)parent;
        parent = parent.ParentElement;
      }

      return default(TResult);
    }

    /// <summary>
    /// Null or wrongly typed input returns false instead of throwing. Duplicates are accepted
    /// because List allows them.
    /// </summary>
    public virtual bool TryAdd(object element)
    {
      var tt = element as TT;
      if (tt == null) return false;
      Add(tt);
      tt.ParentElement = this;
      return true;
    }

    public virtual void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A null argument means delete everything: each child first deletes its own children and is
      // flagged, then the list is emptied.
      if (objectToBeDeleted == null)
      {
        System.Collections.Generic.IEnumerator<TT> enumerator = GetEnumerator();

        while (enumerator.MoveNext())
        {
          TT elem = enumerator.Current;

          elem.DeleteChild(null);
          elem.IsDeleted = true;
        }

        Clear();
      }
      else
      {
        // An object of another type becomes null through the as cast and is not found, so it takes
        // the throwing branch.
        if (this.Contains(objectToBeDeleted as TT))
        {
          // Removed from the list before the recursive delete, so the object is no longer
          // reachable from this collection while its subtree is torn down.
          this.Remove(objectToBeDeleted as TT);

          objectToBeDeleted.DeleteChild(null);
          objectToBeDeleted.IsDeleted = true;
        }
        else
        {
          throw new ArgumentOutOfRangeException("The object to be deleted is not a contained in this collection.");
        }
      }        
    }

    #endregion IAutosarObjectCollection<TT> Members
  }

  /// <summary>
  /// Represents a selective collection of object. Reprensents only specified types, i.e. the interface
  /// for time signals contains all physical signals and time event signals, but only physical signals
  /// are contained in this collection. The internal collection this collection belongs to contains 
  /// only explicitly named types.<br/>
  /// The supported collection type is determined by the generic <typeparamref name="TSub"/> type.
  /// The type of the original collection is determined by <typeparamref name="TChoice"/>.
  /// </summary>
  /// <typeparam name="TSub">The collection object type this object represents (by iterating over the original collection).</typeparam>
  /// <typeparam name="TChoice">The original collection object type this object represents (by iterating over the original collection).</typeparam>
  /// <seealso cref="AutosarObjectChoiceSubcollectionBase{TSub,TChoice}"/>
  /// <seealso cref="IAutosarObjectSubcollection{TT}"/>
  /// <seealso cref="IAutosarObjectCollection{TT}"/>
  public class AutosarObjectChoiceSubcollection<TSub, TChoice> : AutosarObjectChoiceSubcollectionBase<TSub, TChoice>, IAutosarObjectSubcollection<TSub>
    where TSub : class, IAutosarObjectBase, TChoice
    where TChoice : class, IAutosarObjectBase
  {
    /// <summary>
    /// Leaves ChoiceCollection null; members that dereference it throw NullReferenceException until
    /// a collection is supplied.
    /// </summary>
    public AutosarObjectChoiceSubcollection() { }

    public AutosarObjectChoiceSubcollection(IAutosarObjectCollection<TChoice> choiceCollection)
      : base(choiceCollection) { }

    #region IEnumerable<T> members

    /// <summary>
    /// Gets the <see cref="IEnumerator{T}"/> of the collection. Used internally by the
    /// <see cref="torneTec.DomainClasses.Autosar.Foundation"/> framework when accessing
    /// all items within the collection (in a <code>for each</code> loop).
    /// </summary>        
    public new System.Collections.Generic.IEnumerator<TSub> GetEnumerator()
    {
      // Yields only TSub items, in the order of the wrapped collection; other items are skipped.
      System.Collections.Generic.IEnumerator<TChoice> enumerator = ChoiceCollection.GetEnumerator();

      while (enumerator.MoveNext())
      {
        TChoice elem = enumerator.Current;

        if (elem is TSub) yield return elem as TSub;
      }
    }

    #endregion IEnumerable<T> Members

    #region IAutosarObjectBase Members

    public virtual void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted == null)
      {
        System.Collections.Generic.IEnumerator<TChoice> enumerator = ChoiceCollection.GetEnumerator();

        while (enumerator.MoveNext())
        {
          TChoice elem = enumerator.Current;
          if (!(elem is TSub)) continue;

          elem.DeleteChild(null);
          elem.IsDeleted = true;
        }

        Clear();
      }
      else
      {
        // Presence and removal are checked against the wrapped collection, since this class holds
        // no items of its own.
        if (ChoiceCollection.Contains(objectToBeDeleted as TChoice))
        {
          ChoiceCollection.Remove(objectToBeDeleted as TChoice);

          objectToBeDeleted.DeleteChild(null);
          objectToBeDeleted.IsDeleted = true;
        }
        else
        {
          throw new ArgumentOutOfRangeException("The object to be deleted is not a contained in this collection.");
        }
      }
    }

    #endregion IAutosarObjectBase Members
  }

  /// <summary>
  /// Base class for all collections of object. The internal object is the <see cref="ChoiceCollection"/>
  /// collection. The order of the items is determined by the iterator in this classes.
  /// </summary>
  /// <seealso cref="Remove"/>
  /// <seealso cref="RemoveAt"/>
  /// <seealso cref="Clear"/>
  public class AutosarObjectChoiceSubcollectionBase<TSub, TChoice> : System.Collections.IEnumerable
    where TSub : class, IAutosarObjectBase, TChoice
    where TChoice : class, IAutosarObjectBase
  {
    /// <summary>
    /// Wraps the collection without copying, so changes made through either view are visible in the
    /// other.
    /// </summary>
    private IAutosarObjectCollection<TChoice> _choiceCollection;

    public AutosarObjectChoiceSubcollectionBase() { }

    public AutosarObjectChoiceSubcollectionBase(IAutosarObjectCollection<TChoice> choiceCollection) 
    {
      _choiceCollection = choiceCollection;
    }

    /// <summary>
    /// This classes iterates over this collection. The type of the items is determined
    /// by the <typeparamref name="TSub"/> type param.
    /// </summary>
    public IAutosarObjectCollection<TChoice> ChoiceCollection { get { return _choiceCollection; } }

   
    #region IAutosarObjectBase Members

    /// <summary>
    /// IsDeleted, ParentElement and RootElement are read from and written to the wrapped
    /// collection, so the two share one state.
    /// </summary>
    public bool IsDeleted { set { ChoiceCollection.IsDeleted = value; } get { return ChoiceCollection.IsDeleted; } }
    public IAutosarObjectBase ParentElement { set { ChoiceCollection.ParentElement = value; } get { return ChoiceCollection.ParentElement; } }
    public IAutosarRootElement RootElement { get { return ChoiceCollection.RootElement; } }

    #endregion IAutosarObjectBase Members

    /// <summary>
    /// Gets the number of sub items. Provides the same value of the number of items when
    /// iterating over this class.
    /// </summary>
    public int Count
    {
      // Recounted by a full scan on every access, so the cost is linear in the size of the wrapped
      // collection.
      get
      {
        int numOfSubElems = 0;

        System.Collections.Generic.IEnumerator<TChoice> enumerator = ChoiceCollection.GetEnumerator();
        while (enumerator.MoveNext())
        {
          TChoice elem = enumerator.Current;
          if (elem is TSub) numOfSubElems++;
        }

        return numOfSubElems;
      }
    }

    /// <summary>
    /// This function represents a wrapper to the {TChoice}[TIndex] collection index operator
    /// of the generic <see cref="List{T}"/> collection class. In fact, the items always are casted
    /// the the generic type parameter type <typeparamref name="TSub"/> of the class.
    /// </summary>
    /// <value>The value is an object array which contains all internal items (casted to <typeparamref name="TSub"/>)
    /// of the collection. Upon retrieval, an element at the specified index is returned.
    /// </value>
    public virtual TSub this[int index]
    {
      get
      {
        // The index is a position in the wrapped collection, not among TSub items. With [a
        // TChoice-only item, a TSub item], this[0] is null, this[1] is the TSub item, and Count is
        // 1.
        return ChoiceCollection[index] as TSub;
      }
      set
      {
        ((System.Collections.Generic.IList<TChoice>)ChoiceCollection)[index] = value;
      }
    }

    /// <summary>
    /// Clears the array, i.e. remove all specified sub items from the choice collection. If a item
    /// cannot be casted to the <typeparamref name="TSub"/> type it remains in the class.
    /// </summary>
    public void Clear()
    {
      // Matches are gathered first and removed afterwards, because removing from a List while
      // enumerating it throws InvalidOperationException.
      AutosarObjectCollection<TChoice> dummyColl = new AutosarObjectCollection<TChoice>();

      System.Collections.Generic.IEnumerator<TChoice> enumerator = ChoiceCollection.GetEnumerator();
      while (enumerator.MoveNext())
      {
        TChoice elem = enumerator.Current;
        if (elem is TSub) dummyColl.Add(elem);
      }

      enumerator = dummyColl.GetEnumerator();

      while (enumerator.MoveNext())
      {
        TChoice elem = enumerator.Current;
        ChoiceCollection.Remove(elem);
      }
    }

    /// <summary>
    /// Determines if the specified item is contained in the array. The determination is done by the
    /// Contains function of the choice collection.
    /// </summary>
    /// <param name="item">Item to be found.</param>
    /// <returns>True if the item exists in the array, false otherwise.</returns>
    public bool Contains(TSub item)
    {
      return ChoiceCollection.Contains(item);
    }

    /// <summary>
    /// Determines the index of a sepcified item.
    /// </summary>
    /// <param name="item">The item to locate at the in the array.</param>
    /// <returns>The index of item if found in the array; otherwise, -1.</returns>
    public int IndexOf(TSub item)
    {
      // The result is a position in the wrapped collection, usable with the indexer and RemoveAt
      // here.
      return ChoiceCollection.IndexOf(item);
    }

    /// <summary>
    /// Removes the specified item from the collection.
    /// </summary>
    /// <param name="item">The item to remove.</param>
    public bool Remove(TSub item)
    {
      return ChoiceCollection.Remove(item);
    }

    /// <summary>
    /// Removes the item at the specified index.
    /// </summary>
    /// <param name="index">The index where to remove the item.</param>
    public void RemoveAt(int index)
    {
      // The index refers to the wrapped collection, so the item removed need not be a TSub.
      ChoiceCollection.RemoveAt(index);
    }

    /// <summary>
    /// Get an enumerator for all subelelents in the collection.
    /// </summary>
    /// <returns></returns>
    public System.Collections.IEnumerator GetEnumerator()
    {
      System.Collections.Generic.IEnumerator<TChoice> enumerator = ChoiceCollection.GetEnumerator();

      while (enumerator.MoveNext())
      {
        TChoice elem = enumerator.Current;
        if (elem is TSub) yield return elem as TSub;
      }
    }
    
    /// <summary>
    /// Visitor accept function.
    /// </summary>
    public virtual void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // This version visits only the TSub children and does not pass the subcollection itself to
      // visitor.Visit.
      if (IsDeleted) { return; }
      if (role == null) { role = this.GetType().Name; }

      visitor.CurrentLevel++;
      int i = 0;

      System.Collections.IEnumerator enumerator = GetEnumerator();
      while ((visitor.CurrentLevel <= visitor.MaxLevel) && (enumerator.MoveNext()))
      {
        i++;
        ((TSub)enumerator.Current).AcceptVisitor(visitor, role + "" + "[" + i.ToString() + "]");
      }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets the first ancestor of a specific type.
    /// </summary>    
    public virtual TResult GetAncestor<TResult>() where TResult : IAutosarObjectBase
    {
      IAutosarObjectBase parent = ParentElement;

      while (parent != null)
      {
        if (parent is TResult) return (TResult)parent;
        parent = parent.ParentElement;
      }

      return default(TResult);
    }
  }
}
