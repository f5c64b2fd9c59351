/*
 * Describes each supported AUTOSAR schema revision as a small descriptor class whose constructor
 * fills fields and collections inherited from AbstractSchemaDescriptor. Every class maps to the
 * same domain classes namespace and the same target XML namespace. Each also registers two schema
 * resources: its own versioned XSD and a shared xml.xsd. The classes differ only in the version
 * string and the file names that go with it. Revisions come in two naming styles, five-digit
 * format numbers such as 00053 and dotted release numbers such as 4.3.0, each listed in descending
 * order.
 */
using System.Xml;

namespace torneTec.DomainClasses.Autosar.Foundation.Implementation
{
  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for the AUTOSAR schema 00053.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_00053 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    /// <summary>
    /// The constructor body runs after the base constructor, so the Add calls below depend on the
    /// base class having already created SchemaResources and QualifiedNamespaces.
    /// </summary>
    public SchemaDescriptor_AUTOSAR_00053()
    {
      // Held as a string, the version keeps its leading zeros; read as a number, "00053" would
      // become 53.
      FormatVersion = "00053";
      // The file name is the prefix AUTOSAR_ followed by the version and .xsd, so 00053 gives
      // AUTOSAR_00053.xsd.
      SchemaFile = "AUTOSAR_00053.xsd";
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      // The resource name is DomainClassesNamespace plus ".Schemas." plus SchemaFile. For example,
      // torneTec.DomainClasses.Autosar.V4xx + .Schemas. + AUTOSAR_00053.xsd; entries for any added
      // revision follow the same pattern.
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_00053.xsd");
      // This second resource is identical for every revision, so each descriptor carries its own
      // entry for the shared xml.xsd next to its versioned schema.
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      // The qualified name pairs an empty name part with the namespace URI. All fourteen
      // descriptors register this same namespace, so it cannot tell revisions apart; only
      // FormatVersion and the file names differ.
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }

  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for the AUTOSAR schema 00052.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_00052 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    public SchemaDescriptor_AUTOSAR_00052()
    {
      // Same layout as the 00053 descriptor; only the five-digit number changes, here to 00052, in
      // the version, the file name and the first resource.
      FormatVersion = "00052";
      SchemaFile = "AUTOSAR_00052.xsd";
      // This namespace string is identical in all fourteen descriptors, so code reading
      // DomainClassesNamespace gets the same value whichever revision is selected.
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_00052.xsd");
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }

  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for the AUTOSAR schema 00051.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_00051 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    public SchemaDescriptor_AUTOSAR_00051()
    {
      FormatVersion = "00051";
      SchemaFile = "AUTOSAR_00051.xsd";
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_00051.xsd");
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }

  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for the AUTOSAR schema 00050.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_00050 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    public SchemaDescriptor_AUTOSAR_00050()
    {
      FormatVersion = "00050";
      SchemaFile = "AUTOSAR_00050.xsd";
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_00050.xsd");
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }

  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for the AUTOSAR schema 00049.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_00049 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    public SchemaDescriptor_AUTOSAR_00049()
    {
      FormatVersion = "00049";
      SchemaFile = "AUTOSAR_00049.xsd";
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_00049.xsd");
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }

  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for the AUTOSAR schema 00048.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_00048 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    public SchemaDescriptor_AUTOSAR_00048()
    {
      FormatVersion = "00048";
      SchemaFile = "AUTOSAR_00048.xsd";
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_00048.xsd");
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }

  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for the AUTOSAR schema 00047.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_00047 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    public SchemaDescriptor_AUTOSAR_00047()
    {
      FormatVersion = "00047";
      SchemaFile = "AUTOSAR_00047.xsd";
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_00047.xsd");
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }

  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for the AUTOSAR schema 00046.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_00046 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    public SchemaDescriptor_AUTOSAR_00046()
    {
      FormatVersion = "00046";
      SchemaFile = "AUTOSAR_00046.xsd";
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_00046.xsd");
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }

  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for the AUTOSAR schema 00045.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_00045 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    public SchemaDescriptor_AUTOSAR_00045()
    {
      FormatVersion = "00045";
      SchemaFile = "AUTOSAR_00045.xsd";
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_00045.xsd");
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }

  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for the AUTOSAR schema 00044.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_00044 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    public SchemaDescriptor_AUTOSAR_00044()
    {
      // 00044 is the lowest five-digit number here; below it the file switches to dotted release
      // numbers.
      FormatVersion = "00044";
      SchemaFile = "AUTOSAR_00044.xsd";
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_00044.xsd");
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }

  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for AUTOSAR v4.3.0.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_4_3_0 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    public SchemaDescriptor_AUTOSAR_4_3_0()
    {
      // Dotted release numbers keep their dots in FormatVersion but use hyphens in file and
      // resource names, so "4.3.0" gives AUTOSAR_4-3-0.xsd.
      FormatVersion = "4.3.0";
      SchemaFile = "AUTOSAR_4-3-0.xsd";
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      // The hyphenated file name is reused verbatim, giving
      // torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_4-3-0.xsd under the same
      // namespace-plus-Schemas rule as the numeric revisions.
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_4-3-0.xsd");
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }

  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for AUTOSAR v4.2.2.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_4_2_2 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    public SchemaDescriptor_AUTOSAR_4_2_2()
    {
      // Nothing here derives the file name from the version, so "4.2.2" and AUTOSAR_4-2-2.xsd are
      // two literals that have to be kept in step by hand.
      FormatVersion = "4.2.2";
      SchemaFile = "AUTOSAR_4-2-2.xsd";
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_4-2-2.xsd");
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }

  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for AUTOSAR v4.2.1.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_4_2_1 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    public SchemaDescriptor_AUTOSAR_4_2_1()
    {
      // Release 4.2.1 follows the same mapping: version "4.2.1", file and resource
      // AUTOSAR_4-2-1.xsd.
      FormatVersion = "4.2.1";
      SchemaFile = "AUTOSAR_4-2-1.xsd";
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_4-2-1.xsd");
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }

  /// <summary>
  /// Concrete implementation of <see cref="ISchemaDescriptor"/> for AUTOSAR v4.1.3.
  /// </summary>
  /// <seealso cref="ISchemaDescriptor"/>
  public class SchemaDescriptor_AUTOSAR_4_1_3 : AbstractSchemaDescriptor, ISchemaDescriptor
  {
    public SchemaDescriptor_AUTOSAR_4_1_3()
    {
      // The last descriptor, for 4.1.3, registers the same shared xml.xsd and target namespace as
      // all the others.
      FormatVersion = "4.1.3";
      SchemaFile = "AUTOSAR_4-1-3.xsd";
      DomainClassesNamespace = "torneTec.DomainClasses.Autosar.V4xx";
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.AUTOSAR_4-1-3.xsd");
      SchemaResources.Add("torneTec.DomainClasses.Autosar.V4xx.Schemas.xml.xsd");
      QualifiedNamespaces.Add(new XmlQualifiedName(string.Empty, "http://autosar.org/schema/r4.0"));
    }
  }
}
