/*
 * Exercises the AUTOSAR 4.x domain classes both in memory and through ARXML files. Objects come
 * from V4xxMain.Factory; the tests check parent links, setting properties and references, and
 * deletion through DeleteChild, where a null argument clears the children. The file tests write
 * ARXML to a temporary file, preload it so the document picks its schema descriptor, read it into
 * a root element, and delete the file in a finally block. One of them writes the model back and
 * reads it again into a fresh root. The validation test reads the events that a read leaves on
 * FoundationMain.Validator.
 */
using System.IO;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation.Validation;
using torneTec.DomainClasses.Autosar.V4xx;
using SwBaseType = torneTec.DomainClasses.Autosar.V4xx.Implementation.SwBaseType;
using ArPackage_ElementsCollection = torneTec.DomainClasses.Autosar.V4xx.Implementation.ArPackage_ElementsCollection;
using AbstractRequiredPortPrototypeObjectRef = torneTec.DomainClasses.Autosar.V4xx.Implementation.AbstractRequiredPortPrototypeObjectRef;
using Xunit;

namespace Tests.AutosarV4xx
{
    // The AUTOSAR schema manager's descriptor list is shared: these tests read models one at a time.
    [Collection("AUTOSAR model")]
    public class AutosarV4xxTests
    {
        /// <summary>
        /// One package holding one SW-BASE-TYPE and one SW-ADDR-METHOD, in the r4.0 namespace with
        /// a 4-1-2 schema location; WriteTemp uses a 4-2-2 location in the same namespace.
        /// </summary>
        private const string Arxml =
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
            "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
            "xsi:schemaLocation=\"http://autosar.org/schema/r4.0 AUTOSAR_4-1-2.xsd\">\n" +
            "  <AR-PACKAGES>\n" +
            "    <AR-PACKAGE>\n" +
            "      <SHORT-NAME>Types</SHORT-NAME>\n" +
            "      <ELEMENTS>\n" +
            "        <SW-BASE-TYPE>\n" +
            "          <SHORT-NAME>Uint8</SHORT-NAME>\n" +
            "          <CATEGORY>FIXED_LENGTH</CATEGORY>\n" +
            "        </SW-BASE-TYPE>\n" +
            "        <SW-ADDR-METHOD>\n" +
            "          <SHORT-NAME>CODE</SHORT-NAME>\n" +
            "          <MEMORY-ALLOCATION-KEYWORD-POLICY>ADDR-METHOD-SHORT-NAME</MEMORY-ALLOCATION-KEYWORD-POLICY>\n" +
            "          <OPTIONS><OPTION>INLINE</OPTION></OPTIONS>\n" +
            "          <SECTION-TYPE>CODE</SECTION-TYPE>\n" +
            "        </SW-ADDR-METHOD>\n" +
            "      </ELEMENTS>\n" +
            "    </AR-PACKAGE>\n" +
            "  </AR-PACKAGES>\n" +
            "</AUTOSAR>\n";

        [Fact]
        public void Factory_CreatesElementsAndPackageTakesThemAsChildren()
        {
            GalroDorPackage package = V4xxMain.Factory.CreateArPackage("Types");
            ISwBaseType baseType = V4xxMain.Factory.CreateSwBaseType("Uint8");
            package.Elements.Add(baseType);

            Assert.Equal("Types", package.ShortName);
            Assert.Equal("Uint8", baseType.ShortName);
            // The element's parent is the package's Elements collection itself, not the package.
            Assert.Same(package.Elements, baseType.ParentElement);
            // The interface returned by the factory is the implementation class aliased as
            // SwBaseType at the top.
            Assert.IsType<SwBaseType>(baseType);
        }

        [Fact]
        public void Subcollection_DeleteAll_KeepsThePackagesOtherElements()
        {
            GalroDorPackage package = V4xxMain.Factory.CreateArPackage("Types");
            ISwBaseType baseType = V4xxMain.Factory.CreateSwBaseType("Uint8");
            ISwAddrMethod method = V4xxMain.Factory.CreateSwAddrMethod("CODE");
            package.Elements.Add(baseType);
            package.Elements.Add(method);

            // Deleting every base type through the typed view of the package's elements.
            ((ArPackage_ElementsCollection)package.Elements).GetSubcollection<ISwBaseType>().DeleteChild(null);

            // Of the two elements only the base type is deleted and removed, so the method remains
            // as the single element.
            Assert.True(baseType.IsDeleted);
            Assert.Same(method, Assert.Single(package.Elements));
            Assert.False(method.IsDeleted);
        }

        [Fact]
        public void SetPropertyValue_OfACollection_ReplacesItAndReportsSuccess()
        {
            var component = V4xxMain.Factory.CreateAdaptiveApplicationSwComponentType("App");
            IRPortPrototype port = V4xxMain.Factory.CreateRPortPrototype("In");

            // The property is set by its name; the array replaces the collection's content and the
            // call returns true.
            Assert.True(component.SetPropertyValue("Ports", new ISwComponentType_Port[] { port }));
            Assert.Same(port, Assert.Single(component.Ports));
        }

        [Fact]
        public void Reference_ClearedWithNull_KeepsItsKind()
        {
            var reference = new AbstractRequiredPortPrototypeObjectRef();
            reference.Target = V4xxMain.Factory.CreateRPortPrototype("In");

            reference.Target = null;

            Assert.Equal(AbstractRequiredPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE, reference.Dest);
        }

        [Fact]
        public void Reference_ToAnAdaptiveComponent_ReadsBackItsTarget()
        {
            ISwComponentPrototype prototype = V4xxMain.Factory.CreateSwComponentPrototype("App");
            var component = V4xxMain.Factory.CreateAdaptiveApplicationSwComponentType("AppType");

            prototype.TypeTref.Target = component;

            Assert.Same(component, prototype.TypeTref.Target);
        }

        [Fact]
        public void Arxml_V4File_ReadsIntoModel()
        {
            // The GUID keeps the names of repeated runs apart; the finally block deletes the file
            // even when an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), "h22_v4_" + System.Guid.NewGuid().ToString("N") + ".arxml");
            File.WriteAllText(file, Arxml);
            try
            {
                // The document picks the V4 schema descriptor from the file's namespace and schema
                // location, validates against its schema and lets the V4xx root element read the file.
                var document = new AutosarXmlDocument(file);
                // PreLoadXmlFile comes first because it sets SchemaDescriptor, which the next
                // assertion checks and which the later reread also uses.
                document.PreLoadXmlFile();
                Assert.Equal("http://autosar.org/schema/r4.0", document.SchemaDescriptor.NamespaceUrl);
                document.ReadXmlFile();

                IAutosarRootElement root = document.RootElement;
                // These settings are used only to read back the written text.
                var settings = new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true };
                var autosar = Assert.IsAssignableFrom<IAutosar>(root);
                Assert.Single(autosar.ArPackages);
                Assert.Equal("Types", autosar.ArPackages[0].ShortName);
                // The elements keep the order of the file: the base type first, then the address
                // method.
                Assert.Equal(2, autosar.ArPackages[0].Elements.Count);
                var baseType = Assert.IsAssignableFrom<ISwBaseType>(autosar.ArPackages[0].Elements[0]);
                Assert.Equal("Uint8", baseType.ShortName);
                Assert.Equal("FIXED_LENGTH", baseType.Category);
                AssertSwAddrMethod(autosar.ArPackages[0].Elements[1]);

                // Written back through the document and read again, the package keeps its element.
                string written;
                using (var stream = new MemoryStream())
                {
                    document.WriteXmlStream(stream);
                    // If the writer emits a byte order mark, GetString keeps it as a leading
                    // U+FEFF character, which is trimmed below before the text is parsed.
                    written = System.Text.Encoding.UTF8.GetString(stream.ToArray());
                }
                Assert.Contains("<SW-BASE-TYPE>", written);
                // A new root from the same descriptor, so the reread shares no objects with the
                // document's model.
                IAutosarRootElement reread = document.SchemaDescriptor.CreateRootElement();
                using (XmlReader reader = XmlReader.Create(new StringReader(written.TrimStart('\uFEFF')), settings))
                {
                    // MoveToContent skips the XML declaration and stops on the AUTOSAR element,
                    // where ReadFromXml begins.
                    reader.MoveToContent();
                    reread.ReadFromXml(reader);
                }
                // Single requires exactly one package in the reread model, as in the file.
                var rereadPackage = Assert.Single(((IAutosar)reread).ArPackages);
                Assert.Equal("Uint8", rereadPackage.Elements[0].ShortName);
                AssertSwAddrMethod(rereadPackage.Elements[1]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        // SW-ADDR-METHOD is read and written by one of the classes added to 090.
        private static void AssertSwAddrMethod(object element)
        {
            // The same checks serve the first read and the reread, so both paths must produce the
            // same fields.
            var method = Assert.IsAssignableFrom<ISwAddrMethod>(element);
            Assert.Equal("CODE", method.ShortName);
            Assert.True(method.HasMemoryAllocationKeywordPolicy);
            // The hyphenated XML value ADDR-METHOD-SHORT-NAME is read as the enum member with
            // underscores.
            Assert.Equal(MemoryAllocationKeywordPolicyType.ADDR_METHOD_SHORT_NAME, method.MemoryAllocationKeywordPolicy);
            Assert.Single(method.Options);
            Assert.Equal(MemorySectionType.CODE, method.SectionType);
        }

        private static string WriteTemp(string packages)
        {
            string file = Path.Combine(Path.GetTempPath(), "h23_v4_" + System.Guid.NewGuid().ToString("N") + ".arxml");
            // The packages text goes in unchanged between the AR-PACKAGES tags, so callers pass
            // complete AR-PACKAGE elements.
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
                "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
                "xsi:schemaLocation=\"http://autosar.org/schema/r4.0 AUTOSAR_4-2-2.xsd\">\n<AR-PACKAGES>\n" + packages +
                "</AR-PACKAGES>\n</AUTOSAR>\n");
            return file;
        }

        // Read as the compare tool reads a file: the foundation factory's document, preload, read.
        private static IAutosarXmlDocument Read(string file)
        {
            // The document comes from the foundation factory rather than from a V4xx type; preload
            // must run before the read.
            IAutosarXmlDocument document = FoundationMain.Factory.CreateXmlDocument(file);
            document.PreLoadXmlFile();
            document.ReadXmlFile();
            return document;
        }

        [Fact]
        public void Reference_ResolvesToItsElement_AndAMissingTargetStaysUnresolved()
        {
            // The first data prototype refers to /Types/Speed, which exists, and the second to
            // /Types/Missing, which no package defines.
            string file = WriteTemp(
                "<AR-PACKAGE><SHORT-NAME>Types</SHORT-NAME><ELEMENTS>\n" +
                "  <APPLICATION-PRIMITIVE-DATA-TYPE><SHORT-NAME>Speed</SHORT-NAME><CATEGORY>VALUE</CATEGORY></APPLICATION-PRIMITIVE-DATA-TYPE>\n" +
                "</ELEMENTS></AR-PACKAGE>\n" +
                "<AR-PACKAGE><SHORT-NAME>Interfaces</SHORT-NAME><ELEMENTS>\n" +
                "  <SENDER-RECEIVER-INTERFACE><SHORT-NAME>SpeedIf</SHORT-NAME><DATA-ELEMENTS>\n" +
                "    <VARIABLE-DATA-PROTOTYPE><SHORT-NAME>Speed</SHORT-NAME><TYPE-TREF DEST=\"APPLICATION-PRIMITIVE-DATA-TYPE\">/Types/Speed</TYPE-TREF></VARIABLE-DATA-PROTOTYPE>\n" +
                "    <VARIABLE-DATA-PROTOTYPE><SHORT-NAME>Lost</SHORT-NAME><TYPE-TREF DEST=\"APPLICATION-PRIMITIVE-DATA-TYPE\">/Types/Missing</TYPE-TREF></VARIABLE-DATA-PROTOTYPE>\n" +
                "  </DATA-ELEMENTS></SENDER-RECEIVER-INTERFACE>\n" +
                "</ELEMENTS></AR-PACKAGE>\n");
            try
            {
                var autosar = (IAutosar)Read(file).RootElement;

                // The compare tool connects the references of a read model with this visitor.
                var connect = FoundationMain.VisitorFactory.CreateConnectObjectRefsVisitor();
                // The visitor walks the model from its root and links each reference whose path
                // names an element.
                autosar.AcceptVisitor(connect);

                // For this model, with one reference that resolves and one that does not, the
                // visitor reports 1.
                Assert.Equal(1, connect.Result);
                var speed = autosar.ArPackages[0].Elements.Single();
                var dataElements = ((ISenderReceiverInterface)autosar.ArPackages[1].Elements.Single()).DataElements;
                Assert.Same(speed, dataElements[0].TypeTref.TargetAsReferrable);
                Assert.Null(dataElements[1].TypeTref.TargetAsReferrable);
                // The unresolved reference keeps its path text.
                Assert.Equal("/Types/Missing", dataElements[1].TypeTref.TargetPath);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Validation_ReportsAPackageWithoutItsMandatoryShortName()
        {
            string file = WriteTemp(
                "<AR-PACKAGE><SHORT-NAME>Types</SHORT-NAME></AR-PACKAGE>\n" +
                "<AR-PACKAGE><ELEMENTS/></AR-PACKAGE>\n");
            try
            {
                // The compare tool goes on to report the schema errors when the model cannot be read.
                try
                {
                    // The read may throw AutosarXmlFormatException; the exception is swallowed, so
                    // the events are checked either way.
                    Read(file);
                }
                catch (AutosarXmlFormatException)
                {
                }
                // Only errors with the XmlValidationFailed issue count, and Single needs exactly
                // one of them.
                var errors = FoundationMain.Validator.ValidationEvents
                    .Where(e => e.Issue == "XmlValidationFailed" && e.Severity == ValidationSeverityEnum.Error).ToList();

                var error = Assert.Single(errors);
                // The message names the missing element.
                Assert.Contains("SHORT-NAME", error.GetMessageText());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void DeletingAnEvent_DeletesEveryChildOfIt()
        {
            IBswInternalBehavior behavior = V4xxMain.Factory.CreateBswInternalBehavior("Behavior");
            IBswModeSwitchedAckEvent ackEvent = V4xxMain.Factory.CreateBswModeSwitchedAckEvent("Acked");
            behavior.Events.Add(ackEvent);
            // AddNew creates the instance reference and adds it to the event's DisabledInModeIrefs
            // list.
            IModeInBswModuleDescriptionInstanceRef disabledIn = ackEvent.DisabledInModeIrefs.AddNew();

            // The behavior's event collection deletes the event, which then deletes its own children.
            ((IAutosarObjectBase)behavior.Events).DeleteChild(ackEvent);

            Assert.True(ackEvent.IsDeleted);
            // The grandchild is deleted as well, and the event's list is emptied.
            Assert.True(disabledIn.IsDeleted);
            Assert.Empty(ackEvent.DisabledInModeIrefs);
        }

        [Fact]
        public void DeleteChild_OfAReference_RemovesItFromItsCollection()
        {
            IBswModeSwitchedAckEvent ackEvent = V4xxMain.Factory.CreateBswModeSwitchedAckEvent("Acked");
            // AddNew creates a partition reference that the event already holds in
            // ContextLimitationRefs.
            IBswDistinguishedPartitionObjectRef partition = ackEvent.ContextLimitationRefs.AddNew();

            ackEvent.DeleteChild(partition);

            Assert.True(partition.IsDeleted);
            Assert.Empty(ackEvent.ContextLimitationRefs);
        }

        [Fact]
        public void DeleteChildWithNull_ClearsEveryChild()
        {
            // A parent deleting an element calls DeleteChild(null) on it.
            ISwcBswMapping swcBswMapping = V4xxMain.Factory.CreateSwcBswMapping("Mapping");
            ISwcBswSynchronizedTrigger trigger = swcBswMapping.SynchronizedTriggers.AddNew();
            // Passing null deletes the mapping's children, so the trigger is marked deleted and
            // the list is emptied.
            swcBswMapping.DeleteChild(null);
            Assert.True(trigger.IsDeleted);
            Assert.Empty(swcBswMapping.SynchronizedTriggers);

            ICpSoftwareClusterResourceToApplicationPartitionMapping resourceMapping =
                V4xxMain.Factory.CreateCpSoftwareClusterResourceToApplicationPartitionMapping("Resource");
            IAnnotation annotation = resourceMapping.Annotations.AddNew();
            // A variation point is created so the checks below show that null also clears this
            // optional child.
            resourceMapping.CreateVariationPoint();
            resourceMapping.DeleteChild(null);
            Assert.True(annotation.IsDeleted);
            Assert.Empty(resourceMapping.Annotations);
            Assert.Null(resourceMapping.VariationPoint);

            ISecOcDeployment deployment = V4xxMain.Factory.CreateSecOcDeployment("Deployment");
            // Named items are added with their short name.
            ISecOcJobMapping jobMapping = deployment.SecOcJobMappings.AddNew("Job");
            deployment.DeleteChild(null);
            Assert.True(jobMapping.IsDeleted);
            Assert.Empty(deployment.SecOcJobMappings);
        }

        [Fact]
        public void DeleteChild_OfAChild_RemovesItFromItsRole()
        {
            IIamModuleInstantiation iam = V4xxMain.Factory.CreateIamModuleInstantiation("Iam");
            IGrantObjectRef grantRef = iam.GrantRefs.AddNew();
            // Each of these four classes removes the given child from the role that holds it,
            // across different kinds of roles: references, mappings, frame PIDs and annotations.
            iam.DeleteChild(grantRef);
            Assert.Empty(iam.GrantRefs);

            IApplicationPartitionToEcuPartitionMapping partitionMapping =
                V4xxMain.Factory.CreateApplicationPartitionToEcuPartitionMapping("Partitions");
            IApplicationPartitionObjectRef partitionRef = partitionMapping.ApplicationPartitionRefs.AddNew();
            partitionMapping.DeleteChild(partitionRef);
            Assert.Empty(partitionMapping.ApplicationPartitionRefs);

            // Introduction and AdminData are unset here, as they usually are.
            IAssignFrameIdRange assignRange = V4xxMain.Factory.CreateAssignFrameIdRange();
            IFramePid framePid = assignRange.FramePids.AddNew();
            assignRange.DeleteChild(framePid);
            Assert.Empty(assignRange.FramePids);

            IFlexrayCommunicationConnector connector = V4xxMain.Factory.CreateFlexrayCommunicationConnector("Connector");
            IAnnotation annotation = connector.Annotations.AddNew();
            connector.DeleteChild(annotation);
            Assert.Empty(connector.Annotations);
        }

        [Fact]
        public void Arxml_EmptyListItem_KeepsTheItemsAfterIt()
        {
            // The first REVISION-LABEL is empty, and DOMAIN follows the list.
            const string xml =
                "<BUILD-ENGINEERING-OBJECT xmlns=\"http://autosar.org/schema/r4.0\">" +
                "<SHORT-LABEL>Out</SHORT-LABEL>" +
                "<REVISION-LABELS><REVISION-LABEL/><REVISION-LABEL>1.0</REVISION-LABEL></REVISION-LABELS>" +
                "<DOMAIN>Build</DOMAIN>" +
                "</BUILD-ENGINEERING-OBJECT>";
            IBuildEngineeringObject engineeringObject = V4xxMain.Factory.CreateBuildEngineeringObject();
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                reader.MoveToContent();
                engineeringObject.ReadFromXml(reader);
            }

            // The empty item reads as an empty string and the next item is still read. DOMAIN
            // after the list is read too, so the reader leaves the list at its end.
            Assert.Equal(new[] { "", "1.0" }, engineeringObject.RevisionLabels);
            Assert.Equal("Build", engineeringObject.Domain);
        }

        [Fact]
        public void ReferrableRefConditional_Descriptor_FindsItsReference()
        {
            // The static type descriptor maps a property name to its descriptor; XsdName is the
            // XML element name used in ARXML.
            var descriptors = torneTec.DomainClasses.Autosar.V4xx.Implementation.ReferrableRefConditional.TypeDescriptor.PropertyDescriptors;
            Assert.Equal("REFERRABLE-REF", descriptors["ReferrableRef"].XsdName);
        }
    }
}
