/*
 * Holds an ordered list of mixed value items of five kinds and maps it to and from XML, where each
 * item's kind picks its element name: VTF, VF, VT, V or VG. SwValues owns a
 * SwValues_ChoiceItemsCollection that is created on first use. Reading appends one item per
 * recognised child element through the collection's AddNew methods. Writing walks the collection
 * in order and tags each item by its runtime interface. The collection makes itself the parent of
 * each item added or inserted, and SwValues passes name lookup, visiting, property access and
 * deletion through to it.
 */
using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class SwValues : AutosarObject, ISwValues
  {
    #region Fields

    /// <summary>
    /// Created on first access of ChoiceItems, so code should go through the property rather than
    /// this field.
    /// </summary>
    private ISwValues_ChoiceItemsCollection _choiceItems;

    #endregion Fields

    #region Constructors

    public SwValues() : base()
    {
    }

    public SwValues(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion Constructors

    #region Properties

    public ISwValues_ChoiceItemsCollection ChoiceItems
    {
      get
      {
        if (_choiceItems == null)
        {
          _choiceItems = new SwValues_ChoiceItemsCollection(this);
        }

        return _choiceItems;
      }
    }
    #endregion  Properties

    #region Indexers

    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Lookup goes to the items in collection order; the first item that resolves the name
        // wins, and null means none did.
        return ChoiceItems[shortName];
      }
    }
    #endregion Indexers

    #region Methods

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;

      visitor.Visit(this, role);
      // CurrentLevel is the depth of the children about to be visited and is restored afterwards;
      // for example, with CurrentLevel 0 on entry and MaxLevel 0, the check sees 1 and the items
      // are skipped.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ChoiceItems.Count > 0)
      {
        ((IAutosarObjectBase)ChoiceItems).AcceptVisitor(visitor, "ChoiceItems");
      }
      visitor.CurrentLevel--;
    }
    #endregion Methods

    #region ITypeDescriptor Members

    private static ITypeDescriptor _typeDescriptor;

    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in the static field; the ChoiceItems descriptor is
        // copied from the interface helper rather than defined here.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SwValues));

          _typeDescriptor.XsdName = "SW-VALUES";
          _typeDescriptor.QualifiedName = "SwValues";
          _typeDescriptor.Description = "This meta-class represents a list of values. These values can either be the input values of a curve (abscissa values) or the associated values (ordinate values). For multidimensional structures, the values are ordered such that they follow the memory layout, see [TPS_SWCT_01882] In particular for maps and cuboids etc. the resulting long value list can be subsectioned using ValueGroup. But the processing needs to be done as if vg is not there. Note that numerical values and textual values should not be mixed.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwValuesHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(ISwValuesHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion ITypeDescriptor Members

    #region IPropertyAccessor Members

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited properties are resolved first, so a name the base class knows never reaches the
      // ChoiceItems check.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;


      if (propertyName == "ChoiceItems")
      {
        found = true;
        return this.ChoiceItems;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "ChoiceItems":
                  // Replaces rather than merges: the current items are cleared, then each item of
                  // the given sequence is appended in order.
                  ChoiceItems.Clear();
                  foreach (ISwValues_ChoiceItem item in (value as IEnumerable<ISwValues_ChoiceItem>))
                  {
                    ChoiceItems.Add(item);
                  }
                  return true;
      }

      return false;
    }
    #endregion IPropertyAccessor Members

    #region IAutosarObject Members

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The object's own subtree is deleted first through DeleteChild(null) and the object is
      // flagged, then the request goes on to the collection.
      if (objectToBeDeleted != null)
      { 

        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;

      }

      // Null is passed on to the collection too, since DeleteChild(null) is the call a parent uses
      // to clear all of a child's children, as above.
      if (objectToBeDeleted == null || this.ChoiceItems.Contains(objectToBeDeleted as ISwValues_ChoiceItem))
      {
        ((IAutosarObjectBase)this.ChoiceItems).DeleteChild(objectToBeDeleted);
        return;
      }
  

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");


    }
    #endregion IAutosarObject Members
    
    #region IXmlFormat Members

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      
      if (this.ChoiceItems.Count > 0)
      {
        IEnumerator<ISwValues_ChoiceItem> enumerator = ChoiceItems.GetEnumerator();
        // Items are written in collection order. Each pass of the outer loop runs the five type
        // loops in a fixed order, and each inner loop writes and advances while the current item
        // matches its type. The outer loop repeats only if the last advance succeeded. For
        // example, with items tagged V, VT, V, the first pass writes V in the fourth loop and
        // stops on VT. The second pass writes VT in the third loop and the last V in the fourth.
        bool moveNext = enumerator.MoveNext();

        while (moveNext)
        {
          moveNext = false;
    
      
          // An item that implements more than one of these interfaces gets the tag of the first
          // test it passes, in the order VTF, VF, VT, V, VG.
          while (enumerator.Current is INumericalOrText)
          {
            INumericalOrText obj = (INumericalOrText)enumerator.Current;
            xmlWriter.WriteStartElement("VTF", XmlFormatHelpers.ArNamespaceUrl);obj.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumerator.MoveNext();
      
          }
    
      
          while (enumerator.Current is INumericalValueVariationPoint)
          {
            INumericalValueVariationPoint obj = (INumericalValueVariationPoint)enumerator.Current;
            xmlWriter.WriteStartElement("VF", XmlFormatHelpers.ArNamespaceUrl);obj.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumerator.MoveNext();
      
          }
    
      
          while (enumerator.Current is IVerbatimString)
          {
            IVerbatimString obj = (IVerbatimString)enumerator.Current;
            xmlWriter.WriteStartElement("VT", XmlFormatHelpers.ArNamespaceUrl);obj.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumerator.MoveNext();
      
          }
    
      
          while (enumerator.Current is INumericalValueObject)
          {
            INumericalValueObject obj = (INumericalValueObject)enumerator.Current;
            xmlWriter.WriteStartElement("V", XmlFormatHelpers.ArNamespaceUrl);obj.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumerator.MoveNext();
      
          }
    
      
          while (enumerator.Current is IValueGroup)
          {
            IValueGroup obj = (IValueGroup)enumerator.Current;
            xmlWriter.WriteStartElement("VG", XmlFormatHelpers.ArNamespaceUrl);obj.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            moveNext = enumerator.MoveNext();
      
          }
        }
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Consumes consecutive child elements whose local name is one of the five value tags and
      // appends one new item per element, so the file order is kept. The loop ends at the first
      // node that is not such an element, which is left for the caller. Only the local name is
      // compared, not the namespace.
      while (true)
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VTF")
        {
          // The item is appended, and so parented, before it reads its content; the Read that
          // follows moves the reader on to the next node.
          ChoiceItems.AddNewNumericalOrText().ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VF")
        {
          ChoiceItems.AddNewNumericalValueVariationPoint().ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VT")
        {
          ChoiceItems.AddNewVerbatimString().ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "V")
        {
          ChoiceItems.AddNewNumericalValueObject().ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VG")
        {
          ChoiceItems.AddNewValueGroup().ReadFromXml(xmlReader);
          xmlReader.Read();
          continue;
        }
        break;
      }
    }
    #endregion IXmlFormat Members
  }
  public class SwValues_ChoiceItemsCollection : AutosarObjectCollection<ISwValues_ChoiceItem> , ISwValues_ChoiceItemsCollection
  {
    public SwValues_ChoiceItemsCollection() : base()
    {
    }

    public SwValues_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject returnValue;
        // Each item resolves the name through its own indexer; the first non-null result is
        // returned.
        foreach (ISwValues_ChoiceItem childListElement in (IEnumerable<ISwValues_ChoiceItem>)this)
        {
          returnValue = ((IAutosarObject)childListElement)[shortName];
          if (returnValue != null)
            return returnValue;
        }

        return null;
      }
    }

    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() 
      where TSub : class, ISwValues_ChoiceItem
    {
      return new AutosarObjectChoiceSubcollection<TSub, ISwValues_ChoiceItem>(this);
    }

    /// <summary>
    /// Hides (new) the base Add, so only calls bound to this type set the item's parent to the
    /// collection.
    /// </summary>
    public new void Add(ISwValues_ChoiceItem item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public TT AddNew<TT>() where TT : class,ISwValues_ChoiceItem
    {
      TT instance = V4xxMain.Factory.CreateInstanceOf<TT>() as TT;
      this.Add(instance);
      return instance;
    }

    /// <summary>
    /// Each AddNew method creates one kind of item through V4xxMain.Factory, appends it with its
    /// parent set, and returns it for the caller to fill.
    /// </summary>
    public INumericalOrText AddNewNumericalOrText()
    {
      INumericalOrText instance = V4xxMain.Factory.CreateNumericalOrText();
      this.Add(instance);
      return instance;
    }

    public INumericalValueVariationPoint AddNewNumericalValueVariationPoint()
    {
      INumericalValueVariationPoint instance = V4xxMain.Factory.CreateNumericalValueVariationPoint();
      this.Add(instance);
      return instance;
    }

    public IVerbatimString AddNewVerbatimString()
    {
      IVerbatimString instance = V4xxMain.Factory.CreateVerbatimString();
      this.Add(instance);
      return instance;
    }

    public INumericalValueObject AddNewNumericalValueObject()
    {
      INumericalValueObject instance = V4xxMain.Factory.CreateNumericalValueObject();
      this.Add(instance);
      return instance;
    }

    public IValueGroup AddNewValueGroup()
    {
      IValueGroup instance = V4xxMain.Factory.CreateValueGroup();
      this.Add(instance);
      return instance;
    }

    public new void Insert(int index, ISwValues_ChoiceItem item)
    {
      base.Insert(index, item);
      item.ParentElement = this;

    }
 
  }
}
