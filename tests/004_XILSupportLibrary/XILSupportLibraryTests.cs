/*
 * Checks reading a mapping XML into a Mapping object graph and a SmartAccess view of it. It also
 * checks Converter.ConvertUnit between units of one physical dimension, and Transformer turning a
 * testbench float vector into framework quantities and back. Each instance writes MappingXml to
 * its own temporary file, and ReadMapping parses that file anew for each test. Failures of reading
 * or lookup surface as MappingException_impl and failures of unit conversion as
 * VariablesException_impl.
 */
using System;
using System.IO;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Reader;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using Xunit;
using UnitConverter = CYREVIK.XIL.Implementation.XILSupportLibrary.Converter.Converter;

namespace Tests.XILSupportLibraryParts
{
    public class XILSupportLibraryTests : IDisposable
    {
        // A unit's value is the SI value times Factor plus Offset.
        private const string MappingXml =
            "<Mapping xmlns=\"http://www.cyrevik.net/XILAPI/Mapping/2.1.0\">" +
            "<FrameworkLabelList><FrameworkLabel Id=\"EngineSpeed\" Type=\"FloatVariable\" UnitId=\"m\"><Metadata IsReadable=\"true\" IsWritable=\"false\" /></FrameworkLabel></FrameworkLabelList>" +
            "<TestbenchLabelList PortId=\"MAPort\"><TestbenchLabel Id=\"Model Root/Saw/Out\" UnitId=\"km\"><TestbenchSimpleType Type=\"FloatValue\"><Metadata Min=\"0\" Max=\"100\" /></TestbenchSimpleType></TestbenchLabel></TestbenchLabelList>" +
            "<MappingTable><LabelMappingList><LabelMapping><FrameworkLabelReference LabelId=\"EngineSpeed\" />" +
            "<TestbenchLabelReference PortId=\"MAPort\" LabelId=\"Model Root/Saw/Out\"><ElementExtractionInfo><OneToOne /></ElementExtractionInfo></TestbenchLabelReference></LabelMapping></LabelMappingList></MappingTable>" +
            "<UnitList><PhysicalDimension Id=\"Length\" LengthExp=\"1\" /><PhysicalDimension Id=\"Temperature\" TemperatureExp=\"1\" />" +
            "<Unit Id=\"m\" DisplayName=\"m\" PhysicalDimensionId=\"Length\" Factor=\"1\" />" +
            "<Unit Id=\"km\" DisplayName=\"km\" PhysicalDimensionId=\"Length\" Factor=\"0.001\" />" +
            "<Unit Id=\"K\" DisplayName=\"K\" PhysicalDimensionId=\"Temperature\" Factor=\"1\" IsAbsolute=\"true\" />" +
            "<Unit Id=\"degC\" DisplayName=\"°C\" PhysicalDimensionId=\"Temperature\" Factor=\"1\" Offset=\"-273.15\" IsAbsolute=\"true\" />" +
            "</UnitList></Mapping>";

        /// <summary>
        /// The file name is unique per instance. Dispose deletes it and the ".other.xml" file one
        /// test writes; File.Delete does not throw when a file is absent.
        /// </summary>
        private readonly string mappingFile = Path.Combine(Path.GetTempPath(), "h2_mapping_" + Guid.NewGuid().ToString("N") + ".xml");

        public XILSupportLibraryTests()
        {
            File.WriteAllText(mappingFile, MappingXml);
        }

        public void Dispose()
        {
            File.Delete(mappingFile);
            File.Delete(mappingFile + ".other.xml");
        }

        /// <summary>
        /// Parsing and wrapping are two steps: CreateMappingDataSource deserializes the file and
        /// GetSmartAccessFromMappingSource builds the lookup object over it.
        /// </summary>
        private SmartAccess ReadMapping()
        {
            return XMLMappingSource.GetSmartAccessFromMappingSource(XMLMappingSource.CreateMappingDataSource(mappingFile));
        }

        [Fact]
        public void CreateMappingDataSource_ReadsLabelsMappingAndUnits()
        {
            Mapping mapping = XMLMappingSource.CreateMappingDataSource(mappingFile);

            var frameworkLabel = mapping.FrameworkLabelList[0].FrameworkLabel[0];
            Assert.Equal(FrameworkVarType.FloatVariable, frameworkLabel.Type);
            Assert.False(frameworkLabel.Metadata.IsWritable);
            var testbenchLabel = mapping.TestbenchLabelList[0].TestbenchLabel[0];
            Assert.Equal(TestbenchValueType.FloatValue, ((MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)testbenchLabel.Item).Type);
            // The nested Item.Item reaches the extraction kind of the testbench reference, here
            // OneToOne.
            Assert.IsType<ElementExtractionInfoOneToOne>(mapping.MappingTable[0].LabelMappingList[0].TestbenchLabelReference.Item.Item);

            SmartAccess access = new SmartAccess(mapping);
            // The port comes from the label mapping: EngineSpeed is mapped to a label on port
            // MAPort.
            Assert.Equal("MAPort", access.GetPortInstanceName("EngineSpeed"));
            Assert.Equal(0.001, access.GetUnitByName("km").Factor);
            Assert.Equal(5, access.GetUnits().Length);
        }

        [Fact]
        public void CreateMappingDataSource_InvalidFilesAndUnknownNamesAreMappingErrors()
        {
            string otherFile = mappingFile + ".other.xml";
            // A Mapping element in a namespace other than the mapping one is refused.
            File.WriteAllText(otherFile, "<Mapping xmlns=\"urn:other\" />");
            Assert.Throws<MappingException_impl>(() => XMLMappingSource.CreateMappingDataSource(otherFile));
            // A missing file and a null source both give MappingException_impl.
            Assert.Throws<MappingException_impl>(() => XMLMappingSource.CreateMappingDataSource(mappingFile + ".missing"));
            Assert.Throws<MappingException_impl>(() => XMLMappingSource.GetSmartAccessFromMappingSource(null));

            var error = Assert.Throws<MappingException_impl>(() => ReadMapping().GetUnitByName("mile"));
            // The error message names the unit that was not found.
            Assert.Contains("mile", error.Message);
        }

        [Fact]
        public void ConvertUnit_ConvertsRelativeAndAbsoluteUnits()
        {
            SmartAccess access = ReadMapping();

            // Traced: km has Factor 0.001, so a km value is the metre value times 0.001, and 2 km
            // is 2 / 0.001 = 2000 m, compared to 9 decimal places.
            Assert.Equal(2000.0, UnitConverter.ConvertUnit(2.0, access.GetUnitByName("km"), access.GetUnitByName("m")), 9);
            // Traced: degC is K × 1 − 273.15, so 25 °C is 25 + 273.15 = 298.15 K.
            Assert.Equal(298.15, UnitConverter.ConvertUnit(25.0, access.GetUnitByName("degC"), access.GetUnitByName("K")), 9);
        }

        [Fact]
        public void ConvertUnit_RejectsOtherDimensionsAndMixedAbsoluteStates()
        {
            SmartAccess access = ReadMapping();

            // km is a Length and K a Temperature, so the conversion is refused.
            Assert.Throws<VariablesException_impl>(() => UnitConverter.ConvertUnit(1.0, access.GetUnitByName("km"), access.GetUnitByName("K")));
            // K is marked absolute and m is not, and their dimensions differ; this conversion is
            // refused as well.
            Assert.Throws<VariablesException_impl>(() => UnitConverter.ConvertUnit(1.0, access.GetUnitByName("K"), access.GetUnitByName("m")));
        }

        [Fact]
        public void Transformer_MapsATestbenchVectorToFrameworkQuantitiesInTheFrameworkUnit()
        {
            SmartAccess access = ReadMapping();
            // The quantity factory and the transformer use the same SmartAccess, so they see the
            // same unit list.
            var transformer = new Transformer(new QuantityFactory(access), new ValueFactory(), access);
            var testbenchValue = new FloatVectorValue(1.5, 2.0);
            testbenchValue.Attributes.Unit = "km";
            // The testbench side carries km and the framework side expects m, so the transformer
            // must convert.
            var frameworkMetaData = new FloatMetaData { Unit = access.GetUnitByName("m") };

            var quantities = transformer.TransformFloatVectorValue(testbenchValue, frameworkMetaData);

            // Each element is converted on its own: 1.5 km is 1500 m and 2.0 km is 2000 m.
            Assert.Equal(new[] { 1500.0, 2000.0 }, new[] { quantities[0].Value, quantities[1].Value });
            Assert.Equal("m", quantities[1].Unit.Name);
            // Converting back to km gives the first value of 1.5 again.
            var back = transformer.TransformFloatVectorQuantity(quantities, access.GetUnitByName("km"));
            Assert.Equal(1.5, back.Value[0], 9);
        }
    }
}
