/*
 * A referrable object that carries one optional Symbol, an ICIdentifier, and maps it to and from
 * the SYMBOL element. Reading and writing run the base class first and then handle SYMBOL.
 * Visiting covers the inherited ShortNameFragments and then Symbol. Deleting accepts a short-name
 * fragment or the symbol, and a null argument clears both.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class SymbolicNameProps : AutosarReferrableObject, ISymbolicNameProps
  {
    #region Fields

    private ICIdentifier _symbol;

    #endregion Fields

    #region Constructors

    public SymbolicNameProps() : base()
    {
    }

    public SymbolicNameProps(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Passes the short name to the referrable base; Symbol stays null until it is set or read.
    /// </summary>
    public SymbolicNameProps(string shortName) : base(shortName)
    {
    }
    #endregion Constructors

    #region Properties

    public ICIdentifier Symbol
    {
      get
      {
        return _symbol;
      }
      set
      {
        // A non-null symbol is made a child of this object; null simply clears it.
        _symbol = value;

        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion  Properties

    #region Methods

    public ICIdentifier CreateSymbol()
    {
      // Replaces any current symbol with a fresh factory instance through the setter, which
      // parents it here.
      Symbol = V4xxMain.Factory.CreateCIdentifier();
      return Symbol;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;

      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // Children are visited one level deeper than this object, fragments first if there are any
      // and then the symbol, each only while CurrentLevel is within MaxLevel.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Symbol != null)
      {
        Symbol.AcceptVisitor(visitor, "Symbol");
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
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SymbolicNameProps));

          _typeDescriptor.XsdName = "SYMBOLIC-NAME-PROPS";
          _typeDescriptor.QualifiedName = "SymbolicNameProps";
          _typeDescriptor.Description = "This meta-class can be taken to contribute to the creation of symbolic name values.";
          _typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISymbolicNamePropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IImplementationPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // The Symbol descriptor is taken from the IImplementationPropsHelper descriptor, one of
          // the interfaces listed above, not from ISymbolicNamePropsHelper.
          _typeDescriptor.PropertyDescriptors.Add(IImplementationPropsHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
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
      // Base properties win; only names the base leaves unresolved reach the Symbol check.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;


      if (propertyName == "Symbol")
      {
        found = true;
        return this.Symbol;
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
        case "Symbol":
                  // A value of any other type sets Symbol to null, and the call still reports
                  // success.
                  Symbol = value as ICIdentifier;
                  return true;
      }

      return false;
    }
    #endregion IPropertyAccessor Members

    #region IAutosarObject Members

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      { 

        // The object's own children are deleted first, and it is flagged deleted before being
        // detached here.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;

      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
  

      // A null argument also reaches this branch and clears the symbol.
      if (objectToBeDeleted == null || this.Symbol == objectToBeDeleted)
      {
        this.Symbol = null;
        return;
      }
  

      // Reached only for a non-null object that is neither a fragment nor the current symbol.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");


    }
    #endregion IAutosarObject Members
    
    #region IXmlFormat Members

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      
      // A null symbol writes no SYMBOL element, so reading that output back leaves Symbol null.
      if (this.Symbol != null)
      {
        xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);this.Symbol.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // SYMBOL is optional and is only picked up right after the base elements; any other node is
      // left for the caller.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
      {
        this.Symbol = CreateSymbol();
        Symbol.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

    }
    #endregion IXmlFormat Members
  }
}
