/*
 * Represents one argument of a runnable entity as a node in the object tree, with an optional
 * symbol as its only child. Creating, reading from XML, setting by property name and deleting all
 * go through the Symbol setter, so whichever symbol is current has its ParentElement pointing back
 * at this argument. XML output writes the base class elements first and then a SYMBOL element,
 * which is the order the reader expects. A single type descriptor is built lazily and shared by
 * all instances.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class RunnableEntityArgument : AutosarObject, IRunnableEntityArgument
  {
    //
    // Constructors
    //
    public RunnableEntityArgument()
    { }

    public RunnableEntityArgument(IAutosarObjectBase parent)
      : base(parent)
    { }
    //
    // IRunnableEntityArgument implementation
    //
    private ICIdentifier _symbol;
    public ICIdentifier Symbol
    {
      get { return _symbol; }
      set
      {
        _symbol = value;
        // Only a non-null symbol is re-parented; assigning null clears the field and leaves the
        // old symbol's ParentElement as it was.
        if (value != null) { ((IAutosarObjectBase)value).ParentElement = this; }
      }
    }

    public ICIdentifier CreateSymbol()
    {
      // Going through the Symbol setter parents the new identifier and replaces any existing
      // symbol.
      Symbol = V4xxMain.Factory.CreateCIdentifier();
      return Symbol;
    }

    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted argument is neither visited itself nor descended into.
      if (this.IsDeleted) { return; } // stop visiting
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      // Depth is raised before the check, so with CurrentLevel 0 and MaxLevel 0 the level becomes
      // 1 and the symbol is skipped.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Symbol != null) { ((IAutosarObjectBase)Symbol).AcceptVisitor(visitor, "Symbol"); }
      }
      // Restores the depth so siblings visited afterwards start at the same level.
      visitor.CurrentLevel--;
    }
    //
    //  IRunnableEntityArgument, TypeDescriptor
    //
    static private ITypeDescriptor _typeDescriptor = null;
    static public ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built on first access and then cached in the static field.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(RunnableEntityArgument));
          _typeDescriptor.XsdName = "RUNNABLE-ENTITY-ARGUMENT";
          _typeDescriptor.QualifiedName = "RunnableEntityArgument";
          _typeDescriptor.Description =
            "This meta-class represents the " +
            "ability to provide specific information regarding the arguments to a " +
            "RunnableEntity.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IRunnableEntityArgumentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
            IAutosarObjectHelper.TypeDescriptor);
          // Only Symbol is listed here; inherited properties are reached through
          // BaseTypeDescriptor.
          _typeDescriptor.PropertyDescriptors.Add(
            IRunnableEntityArgumentHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
        }
        return _typeDescriptor;
      }
    }
    // .NET representatives
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    // Visitor Support
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base class properties are checked first; "Symbol" is tried only when the base reports not
      // found.
      object attribValue = base.GetPropertyValue(propertyName, ref found);
      if (found) { return attribValue; }
      if (propertyName == "Symbol")
      {
        found = true;
        return Symbol;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) { return true; }
      if (propertyName == "Symbol")
      {
        // A value that is not an ICIdentifier becomes null through the cast, which clears the
        // symbol while still returning true.
        Symbol = value as ICIdentifier;
        return true;
      }
      return false;
    }
    //
    //  IRunnableEntityArgument, Support for Deleting Elements and Collections
    //
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // Asks the child to clear its own children before it is flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument simply clears Symbol; any other object must be the current symbol,
      // otherwise the exception is thrown.
      if ((objectToBeDeleted == null) || (Symbol == objectToBeDeleted))
      {
        Symbol = null;
        return;
      }

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    //
    //  XmlFormat methods: WriteElementsAsXml and ReadElementsFromXml
    //
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (Symbol != null)
      {
        xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
        Symbol.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYMBOL"))
      {
        // CreateSymbol already assigns Symbol, so this assignment sets the same object again.
        Symbol = CreateSymbol();
        Symbol.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
  }
}
