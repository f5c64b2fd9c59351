using System;
using System.Linq;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Testbench;

using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider
{
    /// <summary>
    /// This class offers mapping access which is "smart" to use because it contains specialized functions
    /// and additionally it hides the xml structure which is present. All reference ids are resolved to
    /// the complete definition which makes this "smart".
    /// </summary>
    public class SmartAccess
    {
        /// <summary>
        /// this is the access to the rough xml data structure - it makes no sense to use it directly because
        /// there are level of coherence hidden in this data structure which needs to be resolved. Therefore you should
        /// always work with the smart access which resolves the reference definitions automatically and hides the
        /// xml structure.
        /// </summary>
        private XILSupportLibrary.FullMappingAccess.Mapping m_xmlRawAccess;

        /// <summary>
        /// Creates a new instance and sets its member variables to the given parameter values.
        /// </summary>
        /// <param name="mappingDataSource"></param>
        public SmartAccess(XILSupportLibrary.FullMappingAccess.Mapping mappingDataSource)
        {
            // The raw mapping is stored without checking for null. Every lookup reads from it, so
            // a null source fails on first use rather than here.
            this.m_xmlRawAccess = mappingDataSource;
        }

        /// <summary>
        /// Returns the framework variable type of the framework label with the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <returns></returns>
        public CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType GetFrameworkVariableType(string abstractIdentifier)
        {
            // This throws the DEFINITION_UNKNOWN mapping error if no framework label has this id.
            // A type that is not listed in ConvertFWVarTypeEnum comes back as eUNDEFINED, not as
            // an error.
            return ConvertFWVarTypeEnum(SearchFrameworkLabel(abstractIdentifier).Type);
        }

        /// <summary>
        /// Returns the port name in the testbench for this given frameworkAbstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <returns></returns>
        public string GetPortInstanceName(string abstractIdentifier)
        {
            // The mapping tables are searched in document order, and the first label mapping whose
            // framework reference matches is returned. Later duplicates are ignored.
            if (null != m_xmlRawAccess.MappingTable)
            {
                foreach (FullMappingAccess.MappingMappingTable mappingTable in m_xmlRawAccess.MappingTable)
                {
                    if (null != mappingTable.LabelMappingList)
                    {
                        foreach (FullMappingAccess.MappingMappingTableLabelMapping labelMapping in mappingTable.LabelMappingList)
                        {
                            // Any label mapping that lacks a framework reference fails the whole
                            // lookup as soon as the scan reaches it, even if a valid match would
                            // follow it.
                            if (null == labelMapping.FrameworkLabelReference)
                            {
                                throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.FRAMEWORKLABEL_REFERENCE_UNKNOWN, null, null);
                            }

                            if (labelMapping.FrameworkLabelReference.LabelId.Equals(abstractIdentifier))
                            {
                                // The testbench reference is only checked on the matching entry,
                                // so a broken entry elsewhere does not affect this label.
                                if (null == labelMapping.TestbenchLabelReference)
                                {
                                    throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.TESTBENCHLABEL_REFERENCE_UNKNOWN, null, null);
                                }
                                // The port id of the testbench reference is returned as the port
                                // instance name, and the testbench label itself is not resolved
                                // here. The result may be null if the XML leaves the attribute
                                // out.
                                return labelMapping.TestbenchLabelReference.PortId;
                            }
                        }
                    }
                }
            }

            // A null or empty mapping table and a label with no mapping all end here with the same
            // error, carrying the requested identifier.
            throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.DEFINITION_UNKNOWN, new string[] { abstractIdentifier }, null);
        }

        /// <summary>
        /// It returns all units, starting with the neutral unit, each with its physical dimension instance.
        /// </summary>
        /// <returns></returns>
        public IUnit[] GetUnits()
        {
            uint counter = 0;
            // The array is sized by GetTotalUnitCount, which counts the neutral unit plus every
            // Unit entry of every non-null unit list. The filling loop below must skip exactly the
            // same null lists, or the indexes would run past the end or leave null slots. Example:
            // two lists with 3 and 2 units give length 1 + 3 + 2 = 6, indexes 0 to 5.
            IUnit[] units = new Unit[GetTotalUnitCount()];

            // The neutral unit always takes index 0, so callers can rely on it being first even
            // when the mapping defines no units. In that case the result has length 1.
            units[counter++] = NeutralUnit;
            if (null != m_xmlRawAccess.UnitList)
            {
                FullMappingAccess.MappingUnitListPhysicalDimension physicalDimension;
                foreach (FullMappingAccess.MappingUnitList unitList in m_xmlRawAccess.UnitList)
                {
                    if (null != unitList.Unit)
                    {
                        foreach (FullMappingAccess.MappingUnitListUnit unit in unitList.Unit)
                        {
                            // Each unit's dimension is looked up by id across all unit lists, not
                            // only the list that holds the unit. If any id is unknown, the whole
                            // call throws and no partial array is returned.
                            physicalDimension = SearchCompatiblePhysicalDimension(unit.PhysicalDimensionId);
                            // A new Unit object is made on every call, so two calls return
                            // distinct instances for the same XML unit. Only the neutral unit is
                            // shared.
                            units[counter++] = new Unit(unit, physicalDimension);
                        }
                    }
                }
            }
            return units;
        }

        /// <summary>
        /// It returns information of the first of all units witch equal the given unitName.
        /// </summary>
        /// <param name="unitName"></param>
        /// <returns></returns>
        public IUnit GetUnitByName(string unitName)
        {
            // The neutral name is checked before the XML is searched, so a unit in the mapping
            // that has this same id can never be returned by name.
            if (unitName == NEUTRAL_UNIT_NAME)
            {
                return NeutralUnit;
            }
            if (null != m_xmlRawAccess.UnitList)
            {
                FullMappingAccess.MappingUnitListPhysicalDimension physicalDimension;
                foreach (FullMappingAccess.MappingUnitList unitList in m_xmlRawAccess.UnitList)
                {
                    if (null != unitList.Unit)
                    {
                        foreach (FullMappingAccess.MappingUnitListUnit unit in unitList.Unit)
                        {
                            // Matching is by Id with ordinal, case-sensitive string equality. When
                            // ids repeat, the first one in list order wins.
                            if (unit.Id.Equals(unitName))
                            {
                                physicalDimension = SearchCompatiblePhysicalDimension(unit.PhysicalDimensionId);
                                // Each call builds a fresh Unit, so results for the same name are
                                // equal in content but not the same reference.
                                return new Unit(unit, physicalDimension);
                            }
                        }
                    }
                }
            }
            // Reached when the unit list is null, empty, or has no unit with a matching id. The
            // unknown name goes into the error arguments.
            throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.DEFINITION_UNKNOWN, new string[] { unitName }, null);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IUIntVariable CreateUIntVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // The three lookups must run in this order because each takes the previous result. Any
            // of them can throw the mapping error, and then no variable is created. Every call
            // constructs a new variable object and passes this accessor along to it.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new UIntVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IIntVariable CreateIntVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution as the other factories; the first failing lookup throws
            // before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new IntVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IBoolVariable CreateBoolVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the label's declared type is not compared with the
            // requested variable kind here.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new BoolVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatVariable CreateFloatVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringVariable CreateStringVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringFloatIntMapVariable CreateStringFloatIntMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringFloatIntMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringFloatBoolMapVariable CreateStringFloatBoolMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringFloatBoolMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringFloatFloatMapVariable CreateStringFloatFloatMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringFloatFloatMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringFloatStringMapVariable CreateStringFloatStringMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringFloatStringMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringStringBoolMapVariable CreateStringStringBoolMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringStringBoolMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringStringFloatMapVariable CreateStringStringFloatMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringStringFloatMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringStringIntMapVariable CreateStringStringIntMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringStringIntMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringStringStringMapVariable CreateStringStringStringMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringStringStringMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatFloatIntMapVariable CreateFloatFloatIntMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatFloatIntMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatFloatBoolMapVariable CreateFloatFloatBoolMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatFloatBoolMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatFloatFloatMapVariable CreateFloatFloatFloatMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatFloatFloatMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatFloatStringMapVariable CreateFloatFloatStringMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatFloatStringMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatStringIntMapVariable CreateFloatStringIntMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatStringIntMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatStringFloatMapVariable CreateFloatStringFloatMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatStringFloatMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatStringBoolMapVariable CreateFloatStringBoolMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatStringBoolMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatStringStringMapVariable CreateFloatStringStringMapVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatStringStringMapVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatBoolCurveVariable CreateFloatBoolCurveVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatBoolCurveVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatFloatCurveVariable CreateFloatFloatCurveVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatFloatCurveVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatIntCurveVariable CreateFloatIntCurveVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatIntCurveVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatStringCurveVariable CreateFloatStringCurveVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatStringCurveVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringBoolCurveVariable CreateStringBoolCurveVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringBoolCurveVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringFloatCurveVariable CreateStringFloatCurveVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringFloatCurveVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringIntCurveVariable CreateStringIntCurveVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringIntCurveVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringStringCurveVariable CreateStringStringCurveVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringStringCurveVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IUIntMatrixVariable CreateUIntMatrixVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new UIntMatrixVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IIntMatrixVariable CreateIntMatrixVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new IntMatrixVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatMatrixVariable CreateFloatMatrixVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatMatrixVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IBoolMatrixVariable CreateBoolMatrixVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new BoolMatrixVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringMatrixVariable CreateStringMatrixVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringMatrixVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IUIntVectorVariable CreateUIntVectorVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new UIntVectorVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IIntVectorVariable CreateIntVectorVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new IntVectorVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IFloatVectorVariable CreateFloatVectorVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new FloatVectorVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IBoolVectorVariable CreateBoolVectorVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new BoolVectorVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This function returns a instance of a framework variable. The specialized class gets instantiated which
        /// is used to hold the value regarding to the given abstractIdentifier.
        /// </summary>
        /// <param name="abstractIdentifier"></param>
        /// <param name="framework"></param>
        /// <param name="testbench"></param>
        /// <param name="portConnector"></param>
        /// <returns></returns>
        public IStringVectorVariable CreateStringVectorVariable(string abstractIdentifier, IFramework framework, ITestbench testbench, PortConnector portConnector)
        {
            // Same three-step resolution; the first failing lookup throws before construction.
            FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel = SearchFrameworkLabel(abstractIdentifier);
            FullMappingAccess.MappingMappingTableLabelMapping labelMapping = SearchLabelMapping(frameworkLabel);
            FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel = SearchTestbenchLabel(labelMapping);

            return new StringVectorVariable(frameworkLabel, testbenchLabel, this, framework, testbench, portConnector, labelMapping);
        }

        /// <summary>
        /// This property contains the basis data structure where original xml mapping access data is being saved.
        /// </summary>
        public XILSupportLibrary.FullMappingAccess.Mapping MappingSource
        {
            get
            {
                return this.m_xmlRawAccess;
            }
        }

        /// <summary>
        /// It returns a instance of the complete framework label becoming resolved from the given frameworkLabelName.
        /// If the definition of the required framework label does not exist, an Exception is being thrown.
        /// </summary>
        /// <param name="frameworkLabelName"></param>
        /// <returns></returns>
        public XILSupportLibrary.FullMappingAccess.MappingFrameworkLabelListFrameworkLabel
            SearchFrameworkLabel(string frameworkLabelName)
        {
            if (null != m_xmlRawAccess.FrameworkLabelList)
            {
                foreach (FullMappingAccess.MappingFrameworkLabelList frameworkLabelList in m_xmlRawAccess.FrameworkLabelList)
                {
                    if (null != frameworkLabelList.FrameworkLabel)
                    {
                        foreach (FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel in frameworkLabelList.FrameworkLabel)
                        {
                            // The first label with an equal Id wins, in list order and then entry
                            // order. The comparison is ordinal and case-sensitive.
                            if (frameworkLabel.Id.Equals(frameworkLabelName))
                            {
                                return frameworkLabel;
                            }
                        }
                    }
                }
            }
            throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.DEFINITION_UNKNOWN, new string[] { frameworkLabelName }, null);
        }

        /// <summary>
        /// It returns a instance of the complete label mapping becoming resolved from the given frameworkLabel.
        /// If the definition of the required mapping table label does not exist, an Exception is being thrown.
        /// </summary>
        /// <param name="frameworkLabel"></param>
        /// <returns></returns>
        public XILSupportLibrary.FullMappingAccess.MappingMappingTableLabelMapping
            SearchLabelMapping(XILSupportLibrary.FullMappingAccess.MappingFrameworkLabelListFrameworkLabel frameworkLabel)
        {
            if (null != m_xmlRawAccess.MappingTable)
            {
                foreach (FullMappingAccess.MappingMappingTable mappingTable in m_xmlRawAccess.MappingTable)
                {
                    if (null != mappingTable.LabelMappingList)
                    {
                        foreach (FullMappingAccess.MappingMappingTableLabelMapping labelMapping in mappingTable.LabelMappingList)
                        {
                            // As in GetPortInstanceName, an entry without a framework reference
                            // aborts the search when it is reached, whichever label is being
                            // sought.
                            if (null == labelMapping.FrameworkLabelReference)
                            {
                                throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.FRAMEWORKLABEL_REFERENCE_UNKNOWN, null, null);
                            }

                            // Matching uses the resolved label's Id, so the frameworkLabel
                            // argument must be non-null.
                            if (labelMapping.FrameworkLabelReference.LabelId.Equals(frameworkLabel.Id))
                            {
                                return labelMapping;
                            }
                        }
                    }
                }
            }
            throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.DEFINITION_UNKNOWN, new string[] { frameworkLabel.Id }, null);
        }

        /// <summary>
        /// It returns a instance of the testbench label becoming resolved from the given labelMapping.
        /// If the definition of the required testbench label does not exist, an Exception is being thrown.
        /// </summary>
        /// <param name="labelMapping"></param>
        /// <returns></returns>
        public XILSupportLibrary.FullMappingAccess.MappingTestbenchLabelListTestbenchLabel
            SearchTestbenchLabel(XILSupportLibrary.FullMappingAccess.MappingMappingTableLabelMapping labelMapping)
        {
            if (null != m_xmlRawAccess.TestbenchLabelList)
            {
                foreach (FullMappingAccess.MappingTestbenchLabelList testbenchLabelList in m_xmlRawAccess.TestbenchLabelList)
                {
                    if (null != testbenchLabelList.TestbenchLabel)
                    {
                        foreach (FullMappingAccess.MappingTestbenchLabelListTestbenchLabel testbenchLabel in testbenchLabelList.TestbenchLabel)
                        {
                            // The labelMapping argument is expected to carry a testbench
                            // reference. Lookups made through SearchLabelMapping do not check
                            // this, unlike GetPortInstanceName.
                            if (testbenchLabel.Id.Equals(labelMapping.TestbenchLabelReference.LabelId))
                            {
                                return testbenchLabel;
                            }
                        }
                    }
                }
            }
            // Unlike the other searches, this error carries no label arguments.
            throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.TESTBENCHLABEL_REFERENCE_UNKNOWN, null, null);
        }

        /// <summary>
        /// It returns the physical dimension object matched by the given physicalDimensionName.
        /// If the definition of the required physical dimension instance does not exist, an Exception is being thrown.
        /// This internal method is used to match a compatible physical dimension for each unit read.
        /// </summary>
        /// <param name="physicalDimensionName"></param>
        /// <returns></returns>
        private FullMappingAccess.MappingUnitListPhysicalDimension SearchCompatiblePhysicalDimension(string physicalDimensionName)
        {
            // This is only called from GetUnits and GetUnitByName, after each has checked that
            // UnitList is non-null. Any new caller has to keep that precondition.
            foreach (FullMappingAccess.MappingUnitList unitList in m_xmlRawAccess.UnitList)
            {
                if (null != unitList.PhysicalDimension)
                {
                    foreach (FullMappingAccess.MappingUnitListPhysicalDimension physicalDimension in unitList.PhysicalDimension)
                    {
                        if (physicalDimension.Id.Equals(physicalDimensionName))
                        {
                            return physicalDimension;
                        }
                    }
                }
            }
            // An unknown dimension id is reported as a unit missing for a framework label, with
            // the id as the argument.
            throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.UNIT_MISSING_FOR_FRAMEWORKLABEL, new string[] { physicalDimensionName }, null);
        }

        /// <summary>
        /// It returns the total amount of units in mapping table.
        /// </summary>
        /// <returns></returns>
        private uint GetTotalUnitCount()
        {
            uint count = 0;

            // This counts the slot for the neutral unit, which GetUnits always places at index 0.
            count++;    // neutral unit
            if (null != m_xmlRawAccess.UnitList)
            {
                foreach (FullMappingAccess.MappingUnitList unitList in m_xmlRawAccess.UnitList)
                {
                    // Null unit arrays are skipped here just as GetUnits skips them, which keeps
                    // the count and the fill loop in step.
                    if (null != unitList.Unit)
                    {
                        count += (uint)unitList.Unit.Length;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Converts the abstract type enum to a Framework version of it.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType ConvertFWVarTypeEnum(FullMappingAccess.FrameworkVarType type)
        {
            // The mapping is one to one by name. Any value not listed, including types added to
            // the XML enum later, maps to eUNDEFINED instead of throwing.
            switch (type)
            {
                case FullMappingAccess.FrameworkVarType.UIntVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eUINT_VARIABLE;
                case FullMappingAccess.FrameworkVarType.IntVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eINT_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_VARIABLE;
                case FullMappingAccess.FrameworkVarType.BoolVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eBOOL_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_VARIABLE;
                case FullMappingAccess.FrameworkVarType.UIntVectorVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eUINT_VECTOR_VARIABLE;
                case FullMappingAccess.FrameworkVarType.IntVectorVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eINT_VECTOR_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatVectorVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_VECTOR_VARIABLE;
                case FullMappingAccess.FrameworkVarType.BoolVectorVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eBOOL_VECTOR_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringVectorVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_VECTOR_VARIABLE;
                case FullMappingAccess.FrameworkVarType.UIntMatrixVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eUINT_MATRIX_VARIABLE;
                case FullMappingAccess.FrameworkVarType.IntMatrixVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eINT_MATRIX_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatMatrixVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_MATRIX_VARIABLE;
                case FullMappingAccess.FrameworkVarType.BoolMatrixVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eBOOL_MATRIX_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringMatrixVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_MATRIX_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatIntCurveVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_INT_CURVE_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatFloatCurveVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_FLOAT_CURVE_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatBoolCurveVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_BOOL_CURVE_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatStringCurveVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_STRING_CURVE_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringIntCurveVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_INT_CURVE_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringFloatCurveVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_FLOAT_CURVE_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringBoolCurveVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_BOOL_CURVE_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringStringCurveVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_STRING_CURVE_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatFloatIntMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_FLOAT_INT_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatFloatFloatMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_FLOAT_FLOAT_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatFloatBoolMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_FLOAT_BOOL_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatFloatStringMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_FLOAT_STRING_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatStringIntMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_STRING_INT_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatStringFloatMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_STRING_FLOAT_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatStringBoolMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_STRING_BOOL_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.FloatStringStringMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eFLOAT_STRING_STRING_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringFloatIntMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_FLOAT_INT_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringFloatFloatMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_FLOAT_FLOAT_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringFloatBoolMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_FLOAT_BOOL_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringFloatStringMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_FLOAT_STRING_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringStringIntMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_STRING_INT_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringStringFloatMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_STRING_FLOAT_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringStringBoolMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_STRING_BOOL_MAP_VARIABLE;
                case FullMappingAccess.FrameworkVarType.StringStringStringMapVariable: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eSTRING_STRING_STRING_MAP_VARIABLE;
                default: return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType.eUNDEFINED;
            }
        }

        public static string NEUTRAL_UNIT_NAME = "NO_UNIT";
        private static IUnit m_neutralUnit;

        public static IUnit NeutralUnit
        {
            get { return m_neutralUnit; }
        }

        /// <summary>
        /// Builds the shared neutral unit once per process. Every SmartAccess instance and every
        /// GetUnits result hands out this same object, so it must be fully set up before any
        /// instance method runs, and the static constructor guarantees that.
        /// </summary>
        static SmartAccess()
        {
            // The unit is built from a raw mapping record rather than read from the XML, so a
            // mapping with no unit list still has a usable unit. Factor 1.0 and offset 0 make the
            // conversion an identity: a value of 42 gives 42 * 1.0 + 0 = 42.
            CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess.MappingUnitListUnit tmpUnit = new FullMappingAccess.MappingUnitListUnit();
            tmpUnit.Id = NEUTRAL_UNIT_NAME;
            // This id must equal the Id set on the physical dimension below. Both sides are
            // literals, so changing one means changing the other.
            tmpUnit.PhysicalDimensionId = "NO_DIM";
            tmpUnit.DisplayName = string.Empty;
            tmpUnit.Factor = 1.0;
            tmpUnit.Offset = 0;
            tmpUnit.IsAbsolute = true;

            // All base exponents are zero, so the dimension is dimensionless. It is never looked
            // up through SearchCompatiblePhysicalDimension, so it does not need to appear in the
            // mapping's unit lists.
            CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess.MappingUnitListPhysicalDimension tmpPhysDims = new FullMappingAccess.MappingUnitListPhysicalDimension();
            tmpPhysDims.Id = "NO_DIM";
            tmpPhysDims.AngleExp = 0;
            tmpPhysDims.CurrentExp = 0;
            tmpPhysDims.LengthExp = 0;
            tmpPhysDims.LuminousIntensityExp = 0;
            tmpPhysDims.MassExp = 0;
            tmpPhysDims.MolarAmountExp = 0;
            tmpPhysDims.TemperatureExp = 0;
            tmpPhysDims.TimeExp = 0;
            
            // This is assigned last, after both records are complete. The getter returns null only
            // if it is read before this line runs.
            m_neutralUnit = new Unit(tmpUnit, tmpPhysDims);
        }
        
    }
}
