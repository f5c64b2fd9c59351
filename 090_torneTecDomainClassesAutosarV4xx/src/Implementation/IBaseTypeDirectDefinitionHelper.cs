/*
 * Builds, on first request, one shared metadata descriptor for the IBaseTypeDirectDefinition
 * interface and keeps it in a static field for every later call. The descriptor records a schema
 * element name, a qualified model name, a description and a life-cycle status. It then lists the
 * interface descriptors it realizes and appends six property descriptors. Each property has its
 * own schema tag and bounds of zero to one, so each may be absent or appear once. Other helpers'
 * descriptors are read through their static getters, which may build them at that moment.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using V4xx;

  public class IBaseTypeDirectDefinitionHelper
  {
    /// <summary>
    /// Null until the getter first runs; after that it holds the one descriptor that every call
    /// returns, so the metadata is built only once.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check is the only guard, so later calls go straight to the return. That
        // includes the recursive call made while the descriptor is still being built.
        if (_typeDescriptor == null)
        {
          // The field is assigned before anything is filled in. That is what lets the
          // self-referencing call below get this same object instead of recursing without end.
          _typeDescriptor = new TypeDescriptor(typeof(IBaseTypeDirectDefinition));
          _typeDescriptor.XsdName = "IBaseTypeDirectDefinition";
          _typeDescriptor.QualifiedName = "BaseTypeDirectDefinition";
          _typeDescriptor.Description = "This BaseType is defined directly (as opposite to a derived BaseType)";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // This reads this class's own getter, which returns the half-built descriptor already
          // stored, so the descriptor lists itself among its realized interfaces. Placing this
          // before the assignment would recurse until the stack overflows.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor);
          // Reading IAutosarObjectHelper.TypeDescriptor builds that descriptor now if nothing has
          // requested it yet.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            // pd is the descriptor returned by AddNew, and the braces scope it so each block can
            // reuse the name.
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "BaseTypeSize";
            pd.XsdName = "BASE-TYPE-SIZE";
            pd.QualifiedName = "BaseTypeDirectDefinition.baseTypeSize";
            pd.Description = "Describes the length of the data type specified in the container in bits.";
            // Lower bound 0 and upper bound 1 mean the property may be missing or present once.
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "MaxBaseTypeSize";
            pd.XsdName = "MAX-BASE-TYPE-SIZE";
            pd.QualifiedName = "BaseTypeDirectDefinition.maxBaseTypeSize";
            pd.Description = "Describes the maximum length of the BaseType in bits. [LifeCycleStatus = REMOVED!!!]";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            // Although marked removed, it is still registered, so code that walks
            // PropertyDescriptors still meets it and must check LifeCycleStatus to tell it apart.
            pd.LifeCycleStatus = "removed";
          }
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "BaseTypeEncoding";
            pd.XsdName = "BASE-TYPE-ENCODING";
            pd.QualifiedName = "BaseTypeDirectDefinition.baseTypeEncoding";
            pd.Description = "This specifies, how an object of the current BaseType is encoded, e.g. in an ECU within a message sequence.";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "MemAlignment";
            pd.XsdName = "MEM-ALIGNMENT";
            pd.QualifiedName = "BaseTypeDirectDefinition.memAlignment";
            pd.Description = "This attribute describes the alignment of the memory object in bits. E.g. \"8\" specifies, that the object in question is aligned to a byte while \"32\" specifies that it is aligned four byte. If the value is set to \"0\" the meaning shall be interpreted as \"unspecified\".";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "ByteOrder";
            pd.XsdName = "BYTE-ORDER";
            pd.QualifiedName = "BaseTypeDirectDefinition.byteOrder";
            pd.Description = "This attribute specifies the byte order of the base type.";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "NativeDeclaration";
            pd.XsdName = "NATIVE-DECLARATION";
            pd.QualifiedName = "BaseTypeDirectDefinition.nativeDeclaration";
            pd.Description = "This attribute describes the declaration of such a base type in the native programming language, primarily in the Programming language C. This can then be used by a code generator to include the necessary declarations into a header file. For example BaseType with shortName: \"MyUnsignedInt\" nativeDeclaration: \"unsigned short\" Results in typedef unsigned short MyUnsignedInt; If the attribute is not defined the referring ImplementationDataTypes will not be generated as a typedef by RTE. If a nativeDeclaration type is given it shall fulfill the characteristic given by basetypeEncoding and baseTypeSize. This is required to ensure the consistent handling and interpretation by software components, RTE, COM and MCM systems.";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
        }
        // Returns the cached instance, whether it was built just now or by an earlier call.
        return _typeDescriptor;
      }
    }
  }
}
