/*
 * Wraps one unsigned integer as an object so it can take part in the base class's visitor,
 * named-property and XML read/write machinery. Each override asks the base first and handles
 * "Value" only when the base did not. XML stores the number as element text. A lazily built static
 * type descriptor links the class to its base and interface descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class CseCodeTypeStringObject : AutosarObject, ICseCodeTypeStringObject
  {
    public CseCodeTypeStringObject()
    {

    }
    public CseCodeTypeStringObject(IAutosarObjectBase parent)
                            : base(parent)
    {



    }

    private uint _value;
    public uint Value
    {
      get
      {
        return _value;
      }
      set
      {
        _value=value;
      }
    }

    public override void AcceptVisitor (IVisitor visitor, string role = null)
    {
      // Deleted objects return without calling the visitor, so visitors never see them.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit<CseCodeTypeStringObject> (this, role);
    }

    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
      // Built once on first access and cached in the static field; later calls return the same
      // descriptor.
      if (_typeDescriptor == null)
      {
        _typeDescriptor=new TypeDescriptor (typeof (CseCodeTypeStringObject));
        _typeDescriptor.XsdName="CseCodeTypeStringObject";
        _typeDescriptor.QualifiedName="CseCodeTypeString";
        _typeDescriptor.Description="This class wraps a value of simple type CseCodeTypeString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
        _typeDescriptor.BaseTypeDescriptor=AutosarObject.TypeDescriptor;
        _typeDescriptor.LifeCycleStatus="valid";
        _typeDescriptor.RealizedInterfaceDescriptors.Add (ICseCodeTypeStringObjectHelper.TypeDescriptor);
        _typeDescriptor.RealizedInterfaceDescriptors.Add (IAutosarObjectHelper.TypeDescriptor);
        _typeDescriptor.PropertyDescriptors.Add (ICseCodeTypeStringObjectHelper.TypeDescriptor.PropertyDescriptors["Value"]);


      }

        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor ()
    {
      return TypeDescriptor;
    }
    public override object GetPropertyValue (string propertyName, ref bool found)
    {
      // Base properties take precedence; "Value" is checked only when the base reports not found.
      object result=base.GetPropertyValue (propertyName, ref found);

      if (found)
      {
        return result;
      }

      switch (propertyName)
      {
        case "Value":
          {
            found=true;
            return Value;
          }
      }

      // Unknown names give null with found false, so callers must test found rather than the
      // result.
      found=false;
      return null;


    }

    public override bool SetPropertyValue (string propertyName, object value)
    {
      if (base.SetPropertyValue (propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "Value":
          {
            // The cast unboxes and needs a boxed uint; a boxed int such as 5 throws
            // InvalidCastException.
            Value=(uint)value;
            return true;
          }
      }

      return false;



    }

    public override void WriteElementsAsXml (XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml (xmlWriter);
      // The number is written as the element's text content, after anything the base wrote.
      xmlWriter.WriteValue (Value);



    }

    public override void ReadElementsFromXml (XmlReader xmlReader)
    {
      base.ReadElementsFromXml (xmlReader);
      if (xmlReader.NodeType==XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        // Text is read as a decimal and converted, so "12.7" becomes 12; values outside the uint
        // range throw OverflowException.
        Value=(uint)xmlReader.ReadContentAsDecimal ();
      }




    }
  }
}
