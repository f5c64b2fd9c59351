/*
 * Builds the descriptor for the ISd interface on first read, caches it, and returns that same
 * instance on every later read. The getter stores the new TypeDescriptor in the static field
 * before filling it in. That way the nested read of ISdHelper.TypeDescriptor for the self-entry
 * gets the object under construction and does not recurse. The descriptor records XSD and
 * qualified names, three realized interfaces (itself, the verbatim string plain object and the
 * base object) and two properties, Gid and space.
 */
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ISdHelper
  {
    /// <summary>
    /// Stays null until the first read of TypeDescriptor, then holds the one instance every later
    /// read returns.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read builds the descriptor; later reads skip straight to the return.
        if (_typeDescriptor == null)
        {
          // Assigned before any field is set, so the self-reference below finds a non-null field
          // and returns at once.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISd));
          _typeDescriptor.XsdName = "ISd";
          _typeDescriptor.QualifiedName = "Sd";
          _typeDescriptor.Description = "This class represents a primitive element in a special data group.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reads this same property again; because the field is already set, it yields the
          // descriptor being built, so ISd lists itself among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISdHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IVerbatimStringPlainObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_1_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_1_.Name = "Gid";
          tmpPropertyDescriptor_1_.XsdName = "GID";
          tmpPropertyDescriptor_1_.QualifiedName = "Sd.gid";
          tmpPropertyDescriptor_1_.Description = "This attributes specifies an identifier. Gid comes from the SGML/XML-Term \"Generic Identifier\" which is the element name in XML. The role of this attribute is the same as the name of an XML - element.";
          // Lower and upper bound are both 1, so exactly one Gid is expected on each Sd.
          tmpPropertyDescriptor_1_.LowerMultiplicity = 1;
          tmpPropertyDescriptor_1_.UpperMultiplicity = 1;
          tmpPropertyDescriptor_1_.LifeCycleStatus = "valid";

          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tmpPropertyDescriptor_2_ = _typeDescriptor.PropertyDescriptors.AddNew();
          tmpPropertyDescriptor_2_.Name = "space";
          tmpPropertyDescriptor_2_.XsdName = "space";
          tmpPropertyDescriptor_2_.QualifiedName = "Sd.xmlSpace";
          tmpPropertyDescriptor_2_.Description = "This attribute is used to signal an intention that in that element, white space should be preserved by applications. It is defined according to xml:space as declared by W3C.";
          // Bounds 0..1 make space optional, with at most one value.
          tmpPropertyDescriptor_2_.LowerMultiplicity = 0;
          tmpPropertyDescriptor_2_.UpperMultiplicity = 1;
          tmpPropertyDescriptor_2_.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
