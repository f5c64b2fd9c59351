/*
 * Classes that XmlSerializer maps to and from the mapping document. Arrays marked XmlElement stand
 * for elements repeated directly under their parent with no wrapper element, arrays marked
 * XmlArrayItem for a wrapper element named after the property that holds the items, and
 * XmlAttribute members for attributes. Where an object or base-typed Item carries several
 * XmlElement attributes, the element name picks the runtime type, so code reading Item has to test
 * or cast it. Attributes absent from the document keep the property initializers, and absent child
 * elements leave their properties null.
 */
namespace CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess
{
    using System.Xml.Serialization;

    // The mapping document (namespace http://www.cyrevik.net/XILAPI/Mapping/2.1.0) that
    // XMLMappingSource reads: framework labels, test bench labels, the table that maps one to the
    // other, units with their physical dimensions, conversion and computation tables.

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    [XmlRoot(Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0", IsNullable = false)]
    public partial class Mapping
    {
        /// <summary>
        /// Each FrameworkLabelList element appears directly under Mapping; the array stays null
        /// when the document has none, and the same holds for the other list properties here.
        /// </summary>
        [XmlElement("FrameworkLabelList")]
        public MappingFrameworkLabelList[] FrameworkLabelList { get; set; }

        [XmlElement("TestbenchLabelList")]
        public MappingTestbenchLabelList[] TestbenchLabelList { get; set; }

        [XmlElement("MappingTable")]
        public MappingMappingTable[] MappingTable { get; set; }

        [XmlElement("UnitList")]
        public MappingUnitList[] UnitList { get; set; }

        [XmlElement("ConversionTableList")]
        public MappingConversionTableList[] ConversionTableList { get; set; }

        [XmlElement("ComputationTableList")]
        public MappingComputationTableList[] ComputationTableList { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingFrameworkLabelList
    {
        [XmlElement("FrameworkLabel")]
        public MappingFrameworkLabelListFrameworkLabel[] FrameworkLabel { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingFrameworkLabelListFrameworkLabel
    {
        /// <summary>
        /// Description and Metadata are child elements, the remaining properties attributes of
        /// FrameworkLabel.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Stays null when the label has no Metadata element; the curve variable constructor reads
        /// its IsReadable and IsWritable directly.
        /// </summary>
        public TestbenchMetadata Metadata { get; set; }

        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public FrameworkVarType Type { get; set; }

        /// <summary>
        /// UnitId, XAxisUnitId and YAxisUnitId hold Id values of the Unit entries in UnitList.
        /// </summary>
        [XmlAttribute]
        public string UnitId { get; set; }

        [XmlAttribute]
        public string XAxisUnitId { get; set; }

        [XmlAttribute]
        public string YAxisUnitId { get; set; }
    }

    /// <summary>Access rights and range of a label.</summary>
    [XmlType(Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class TestbenchMetadata
    {
        /// <summary>
        /// A missing attribute keeps the initializer: readable and writable default to true, and
        /// Min and Max to the widest double range, so a bare Metadata element grants full access
        /// with no range limit.
        /// </summary>
        [XmlAttribute]
        public bool IsReadable { get; set; } = true;

        [XmlAttribute]
        public bool IsWritable { get; set; } = true;

        [XmlAttribute]
        public double Min { get; set; } = double.MinValue;

        [XmlAttribute]
        public double Max { get; set; } = double.MaxValue;
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingTestbenchLabelList
    {
        /// <summary>
        /// The PortId attribute of the list covers every TestbenchLabel inside it.
        /// </summary>
        [XmlElement("TestbenchLabel")]
        public MappingTestbenchLabelListTestbenchLabel[] TestbenchLabel { get; set; }

        [XmlAttribute]
        public string PortId { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingTestbenchLabelListTestbenchLabel
    {
        /// <summary>
        /// Exactly one of the three shape elements becomes Item; StringBoolCurveVariable casts it
        /// to the curve type, so a curve variable needs a TestbenchCurveType element here.
        /// </summary>
        public string Description { get; set; }

        /// <summary>The shape of the label: a simple, curve or map type.</summary>
        [XmlElement("TestbenchSimpleType", typeof(MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType))]
        [XmlElement("TestbenchCurveType", typeof(MappingTestbenchLabelListTestbenchLabelTestbenchCurveType))]
        [XmlElement("TestbenchMapType", typeof(MappingTestbenchLabelListTestbenchLabelTestbenchMapType))]
        public object Item { get; set; }

        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public string UnitId { get; set; }

        [XmlAttribute]
        public string XAxisUnitId { get; set; }

        [XmlAttribute]
        public string YAxisUnitId { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType
    {
        /// <summary>
        /// A simple label has one metadata block and one value type.
        /// </summary>
        public TestbenchMetadata Metadata { get; set; }

        [XmlAttribute]
        public TestbenchValueType Type { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingTestbenchLabelListTestbenchLabelTestbenchCurveType
    {
        /// <summary>
        /// A curve has separate metadata and a vector type for the X axis and for the function
        /// values.
        /// </summary>
        public TestbenchMetadata XAxisMetadata { get; set; }

        public TestbenchMetadata FcnAxisMetadata { get; set; }

        [XmlAttribute]
        public TestbenchVectorValueType XAxisType { get; set; }

        [XmlAttribute]
        public TestbenchVectorValueType FcnAxisType { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingTestbenchLabelListTestbenchLabelTestbenchMapType
    {
        /// <summary>
        /// A map adds a Y axis; its function values use a matrix type where the axes use vector
        /// types.
        /// </summary>
        public TestbenchMetadata XAxisMetadata { get; set; }

        public TestbenchMetadata YAxisMetadata { get; set; }

        public TestbenchMetadata FcnAxisMetadata { get; set; }

        [XmlAttribute]
        public TestbenchVectorValueType XAxisType { get; set; }

        [XmlAttribute]
        public TestbenchVectorValueType YAxisType { get; set; }

        [XmlAttribute]
        public TestbenchMatrixValueType FcnAxisType { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingMappingTable
    {
        /// <summary>
        /// The property name, LabelMappingList, becomes the wrapper element and each child is a
        /// LabelMapping element; the other two lists follow the same pattern.
        /// </summary>
        [XmlArrayItem("LabelMapping", IsNullable = false)]
        public MappingMappingTableLabelMapping[] LabelMappingList { get; set; }

        [XmlArrayItem("RasterMapping", IsNullable = false)]
        public MappingMappingTableRasterMapping[] RasterMappingList { get; set; }

        [XmlArrayItem("StringMappingGroup", IsNullable = false)]
        public MappingMappingTableStringMappingGroup[] StringMappingList { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingMappingTableLabelMapping
    {
        /// <summary>
        /// One LabelMapping pairs a framework label with a test bench label by their ids.
        /// </summary>
        public MappingMappingTableLabelMappingFrameworkLabelReference FrameworkLabelReference { get; set; }

        public MappingMappingTableLabelMappingTestbenchLabelReference TestbenchLabelReference { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingMappingTableLabelMappingFrameworkLabelReference
    {
        /// <summary>
        /// Matches the Id attribute of a FrameworkLabel.
        /// </summary>
        [XmlAttribute]
        public string LabelId { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingMappingTableLabelMappingTestbenchLabelReference
    {
        /// <summary>Which element of the test bench label the framework label stands for.</summary>
        [XmlElement("ElementExtractionInfo", typeof(ElementExtractionInfo))]
        [XmlElement("FromCurve", typeof(MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve))]
        [XmlElement("FromMap", typeof(MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap))]
        public ElementExtractionInfo Item { get; set; }

        /// <summary>
        /// PortId and LabelId together name the test bench label, matching the PortId of its
        /// TestbenchLabelList and the Id of the TestbenchLabel.
        /// </summary>
        [XmlAttribute]
        public string PortId { get; set; }

        [XmlAttribute]
        public string LabelId { get; set; }
    }

    /// <summary>The whole label (OneToOne), an element of an array or an element of a matrix.</summary>
    [XmlType(Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    [XmlInclude(typeof(MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve))]
    [XmlInclude(typeof(MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap))]
    public partial class ElementExtractionInfo
    {
        /// <summary>
        /// The element name chooses the case: an empty OneToOne element takes the whole label,
        /// ElemOfArray one element by XIndex, ElemOfMatrix one element by XIndex and YIndex.
        /// FromCurve and FromMap inherit this Item, so they carry one of these cases along with
        /// their Axis.
        /// </summary>
        [XmlElement("OneToOne", typeof(ElementExtractionInfoOneToOne))]
        [XmlElement("ElemOfArray", typeof(ElementExtractionInfoElemOfArray))]
        [XmlElement("ElemOfMatrix", typeof(ElementExtractionInfoElemOfMatrix))]
        public object Item { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class ElementExtractionInfoOneToOne
    {
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class ElementExtractionInfoElemOfArray
    {
        /// <summary>
        /// Unsigned, so a negative index in the document fails deserialization.
        /// </summary>
        [XmlAttribute]
        public uint XIndex { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class ElementExtractionInfoElemOfMatrix
    {
        /// <summary>
        /// XIndex and YIndex address one cell of a matrix-valued label.
        /// </summary>
        [XmlAttribute]
        public uint XIndex { get; set; }

        [XmlAttribute]
        public uint YIndex { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve : ElementExtractionInfo
    {
        /// <summary>
        /// Names which curve axis the extraction applies to; FromMap does the same with a map axis.
        /// </summary>
        [XmlAttribute]
        public CurveAxisType Axis { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap : ElementExtractionInfo
    {
        [XmlAttribute]
        public MapAxisType Axis { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingMappingTableRasterMapping
    {
        /// <summary>
        /// Translates a framework raster name into the test bench raster name for one port.
        /// </summary>
        [XmlAttribute]
        public string PortId { get; set; }

        [XmlAttribute]
        public string FrameworkRasterName { get; set; }

        [XmlAttribute]
        public string TestbenchRasterName { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingMappingTableStringMappingGroup
    {
        /// <summary>
        /// Pairs of framework and test bench strings that apply to the group's port.
        /// </summary>
        [XmlElement("StringMapping")]
        public StringMappingType[] StringMapping { get; set; }

        [XmlAttribute]
        public string PortId { get; set; }
    }

    [XmlType(Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class StringMappingType
    {
        /// <summary>
        /// One entry translates FrameworkString into TestbenchString; the same type is used in the
        /// port groups and in the conversion tables.
        /// </summary>
        [XmlAttribute]
        public string FrameworkString { get; set; }

        [XmlAttribute]
        public string TestbenchString { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingUnitList
    {
        /// <summary>
        /// Dimensions and units are both direct children of UnitList; each Unit refers to a
        /// dimension by Id.
        /// </summary>
        [XmlElement("PhysicalDimension")]
        public MappingUnitListPhysicalDimension[] PhysicalDimension { get; set; }

        [XmlElement("Unit")]
        public MappingUnitListUnit[] Unit { get; set; }
    }

    /// <summary>A physical dimension as the exponents of the SI base quantities.</summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingUnitListPhysicalDimension
    {
        [XmlAttribute]
        public string Id { get; set; }

        /// <summary>
        /// Each exponent defaults to 0 when its attribute is absent, so a velocity needs only
        /// LengthExp="1" and TimeExp="-1".
        /// </summary>
        [XmlAttribute]
        public int LengthExp { get; set; }

        [XmlAttribute]
        public int MassExp { get; set; }

        [XmlAttribute]
        public int TimeExp { get; set; }

        [XmlAttribute]
        public int CurrentExp { get; set; }

        [XmlAttribute]
        public int TemperatureExp { get; set; }

        [XmlAttribute]
        public int MolarAmountExp { get; set; }

        [XmlAttribute]
        public int LuminousIntensityExp { get; set; }

        [XmlAttribute]
        public int AngleExp { get; set; }
    }

    /// <summary>A unit: value in SI = (value - Offset) / Factor.</summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingUnitListUnit
    {
        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public string DisplayName { get; set; }

        /// <summary>
        /// Holds the Id of a PhysicalDimension in the same document.
        /// </summary>
        [XmlAttribute]
        public string PhysicalDimensionId { get; set; }

        /// <summary>
        /// Factor defaults to 1 and Offset to 0, so a Unit with neither attribute passes values
        /// through unchanged. With Offset 32 and Factor 1.8, by the formula in the summary, 212
        /// becomes (212 - 32) / 1.8 = 100.
        /// </summary>
        [XmlAttribute]
        public double Factor { get; set; } = 1;

        [XmlAttribute]
        public double Offset { get; set; }

        [XmlAttribute]
        public bool IsAbsolute { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingConversionTableList
    {
        [XmlElement("ConversionTable")]
        public MappingConversionTableListConversionTable[] ConversionTable { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingConversionTableListConversionTable
    {
        /// <summary>
        /// The Id lets other entries refer to the table by name; its rows are the same string pairs
        /// used in the port mapping groups.
        /// </summary>
        [XmlElement("StringMapping")]
        public StringMappingType[] StringMapping { get; set; }

        [XmlAttribute]
        public string Id { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingComputationTableList
    {
        [XmlElement("ComputationTable")]
        public MappingComputationTableListComputationTable[] ComputationTable { get; set; }
    }

    /// <summary>Factor1 * Factor2 = Product (or Dividend / Divisor = Quotient) of physical dimensions.</summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XILAPI/Mapping/2.1.0")]
    public partial class MappingComputationTableListComputationTable
    {
        /// <summary>
        /// Each attribute serves two roles, so one row states both relations. If velocity
        /// (LengthExp 1, TimeExp -1) is Factor1 and time (TimeExp 1) is Factor2, the Product is
        /// length (LengthExp 1). Read the other way, length divided by time gives velocity.
        /// </summary>
        [XmlAttribute]
        public string Factor1QuotientPhysicalDimensionId { get; set; }

        [XmlAttribute]
        public string Factor2DivisorPhysicalDimensionId { get; set; }

        [XmlAttribute]
        public string ProductDividendPhysicalDimensionId { get; set; }
    }
}
