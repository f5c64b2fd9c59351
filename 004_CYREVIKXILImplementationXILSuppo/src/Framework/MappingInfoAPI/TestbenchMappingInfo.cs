/*
 * Wraps one testbench label from the mapping data and exposes it through ITestbenchMappingInfo.
 * The constructor looks at the label's Item, which may be a scalar, a curve or a map entry, and
 * stores the metadata and value type of the function axis plus whichever X and Y axes that shape
 * has. Units are looked up by id through the shared SmartAccess on every read and are not cached.
 * FrameworkMappingInfos scans all mapping tables for label mappings that point at this label and
 * wraps each linked framework label in a new FrameworkMappingInfo with the same SmartAccess.
 * FrameworkMappingInfo.TestbenchMappingInfo walks back the other way, so callers can move between
 * the two sides, getting fresh objects each time.
 */
using System;
using System.Collections.Generic;

using EnumTestbenchValueType = CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType;
using EnumTestbenchVectorValueType = CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess.TestbenchVectorValueType;
using EnumTestbenchMatrixValueType = CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess.TestbenchMatrixValueType;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.MappingInfoAPI;
using CYREVIK.XIL.Implementation.Framework.Error;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.MappingInfoAPI
{
    /// <summary>
    /// Nothing here is cached except what the constructor extracts: each read of
    /// FrameworkMappingInfos builds a new list of new objects, and each unit read repeats the
    /// lookup.
    /// </summary>
    public class TestbenchMappingInfo : Interfaces.Framework.MappingInfoAPI.ITestbenchMappingInfo
    {
        /// <summary>
        /// Set only in the constructor. A scalar sets only the function axis, a curve also sets X,
        /// and a map sets X and Y. Axes the shape lacks keep the enum's default value.
        /// </summary>
        private EnumTestbenchValueType m_fcnAxisType;
        private EnumTestbenchValueType m_xAxisType;
        private EnumTestbenchValueType m_yAxisType;
        /// <summary>
        /// These stay null for axes the label's shape does not have. For example, both X and Y are
        /// null for a scalar label.
        /// </summary>
        private Interfaces.Framework.MappingInfoAPI.IXMLMetaData m_fcnAxisMetaData;
        private Interfaces.Framework.MappingInfoAPI.IXMLMetaData m_xAxisMetaData;
        private Interfaces.Framework.MappingInfoAPI.IXMLMetaData m_yAxisMetaData;
        /// <summary>
        /// Stored exactly as given. When FrameworkMappingInfo builds this object, the value is the
        /// PortId of the label mapping's testbench reference.
        /// </summary>
        private string m_portInstanceName;
        /// <summary>
        /// Kept so that the label Id and the unit ids are read from the raw entry at access time.
        /// </summary>
        private MappingTestbenchLabelListTestbenchLabel m_realTestbenchLabel;
        /// <summary>
        /// Shared with every FrameworkMappingInfo this object creates, so both sides resolve units
        /// and labels against the same mapping source.
        /// </summary>
        private SmartAccess m_smartAccess;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="realTestbenchLabel"></param>
        /// <param name="portInstanceName"></param>
        /// <param name="smartAccess"></param>
        public TestbenchMappingInfo(MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
                                     string portInstanceName, SmartAccess smartAccess)
        {
            this.m_realTestbenchLabel = realTestbenchLabel;
            this.m_portInstanceName = portInstanceName;
            this.m_smartAccess = smartAccess;

            // scalar variable
            if (this.m_realTestbenchLabel.Item is MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)
            {
                MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType e = (MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)this.m_realTestbenchLabel.Item;
                this.m_fcnAxisMetaData = new XMLMetaData(e.Metadata);
                // The raw Type is passed as object because ConvertTBVarTypeEnum decides by its
                // runtime enum type which mapping to apply.
                this.m_fcnAxisType = ConvertTBVarTypeEnum(e.Type);
            }
            // couple variable
            if (this.m_realTestbenchLabel.Item is MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)
            {
                MappingTestbenchLabelListTestbenchLabelTestbenchCurveType e = (MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)this.m_realTestbenchLabel.Item;
                this.m_fcnAxisMetaData = new XMLMetaData(e.FcnAxisMetadata);
                this.m_xAxisMetaData = new XMLMetaData(e.XAxisMetadata);
                // Curve entries carry their own type per axis. Each type goes through the same
                // converter, so a vector- or matrix-only enum maps the same way as the full one.
                this.m_fcnAxisType = ConvertTBVarTypeEnum(e.FcnAxisType);
                this.m_xAxisType = ConvertTBVarTypeEnum(e.XAxisType);
            }
            // double-couple variable
            if (this.m_realTestbenchLabel.Item is MappingTestbenchLabelListTestbenchLabelTestbenchMapType)
            {
                MappingTestbenchLabelListTestbenchLabelTestbenchMapType e = (MappingTestbenchLabelListTestbenchLabelTestbenchMapType)this.m_realTestbenchLabel.Item;
                this.m_fcnAxisMetaData = new XMLMetaData(e.FcnAxisMetadata);
                this.m_xAxisMetaData = new XMLMetaData(e.XAxisMetadata);
                this.m_yAxisMetaData = new XMLMetaData(e.YAxisMetadata);
                // A map entry fills all three axes, which is the only case where the Y fields are
                // set.
                this.m_fcnAxisType = ConvertTBVarTypeEnum(e.FcnAxisType);
                this.m_xAxisType = ConvertTBVarTypeEnum(e.XAxisType);
                this.m_yAxisType = ConvertTBVarTypeEnum(e.YAxisType);
            }
        }

        /// <summary>
        /// FcnAxisMetaData
        /// </summary>
        public Interfaces.Framework.MappingInfoAPI.IXMLMetaData FcnAxisMetaData
        {
            get
            {
                return this.m_fcnAxisMetaData;
            }
        }

        /// <summary>
        /// FcnAxisType
        /// </summary>
        public Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType FcnAxisType
        {
            get
            {
                return this.m_fcnAxisType;
            }
        }

        /// <summary>
        /// FcnAxisUnit
        /// </summary>
        public Interfaces.Framework.Variables.Units.IUnit FcnAxisUnit
        {
            get
            {
                // is null if the referenced variable is a stimuli, when MAPPING file doesn't contain the unit description
                if (this.m_realTestbenchLabel.UnitId == null) return null;

                // A null id returns null before this lookup. Otherwise the unit is resolved again
                // on every read of the property.
                return this.m_smartAccess.GetUnitByName(this.m_realTestbenchLabel.UnitId);
            }
        }

        /// <summary>
        /// FrameworkMappingInfos
        /// </summary>
        public IList<Interfaces.Framework.MappingInfoAPI.IFrameworkMappingInfo> FrameworkMappingInfos
        {
            get
            {
                // Each read rebuilds the list. It throws a mapping exception when no mapping table
                // links this label to any framework label.
                return GetFrameworkMappingInfos();
            }
        }

        /// <summary>
        /// LabelName
        /// </summary>
        public string LabelName
        {
            get
            {
                return this.m_realTestbenchLabel.Id;
            }
        }

        /// <summary>
        /// PortInstanceName
        /// </summary>
        public string PortInstanceName
        {
            get
            {
                return this.m_portInstanceName;
            }
        }

        /// <summary>
        /// XAxisMetaData
        /// </summary>
        public Interfaces.Framework.MappingInfoAPI.IXMLMetaData XAxisMetaData
        {
            get
            {
                // Returns null unless the label is a curve or a map.
                return this.m_xAxisMetaData;
            }
        }

        /// <summary>
        /// XAxisType
        /// </summary>
        public Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType XAxisType
        {
            get
            {
                // For a scalar label, this returns the enum's default value, not a converted one.
                return this.m_xAxisType;
            }
        }

        /// <summary>
        /// XAxisUnit
        /// </summary>
        public Interfaces.Framework.Variables.Units.IUnit XAxisUnit
        {
            get
            {
                // is null if the referenced variable is a stimuli, when MAPPING file doesn't contain the unit description
                if (this.m_realTestbenchLabel.XAxisUnitId == null) return null;

                return this.m_smartAccess.GetUnitByName(this.m_realTestbenchLabel.XAxisUnitId);
            }
        }

        /// <summary>
        /// YAxisMetaData
        /// </summary>
        public Interfaces.Framework.MappingInfoAPI.IXMLMetaData YAxisMetaData
        {
            get
            {
                // Returns null unless the label is a map.
                return this.m_yAxisMetaData;
            }
        }

        /// <summary>
        /// YAxisType
        /// </summary>
        public Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType YAxisType
        {
            get
            {
                // Only a map label sets this value. Other shapes return the enum's default.
                return this.m_yAxisType;
            }
        }

        /// <summary>
        /// YAxisUnit
        /// </summary>
        public Interfaces.Framework.Variables.Units.IUnit YAxisUnit
        {
            get
            {
                // is null if the referenced variable is a stimuli, when MAPPING file doesn't contain the unit description
                if (this.m_realTestbenchLabel.YAxisUnitId == null) return null;

                return this.m_smartAccess.GetUnitByName(this.m_realTestbenchLabel.YAxisUnitId);
            }
        }

        /// <summary>
        /// Takes object because the raw entries use three different enum types: the full testbench
        /// value type, a vector-only subset and a matrix-only subset. Each recognized member maps
        /// to the interface member of the same name. For example,
        /// EnumTestbenchVectorValueType.IntVectorValue becomes IntVectorValue. Any other input,
        /// including null or a member not listed, falls through to Invalid.
        /// </summary>
        private EnumTestbenchValueType ConvertTBVarTypeEnum(object enumType)
        {
            // The full raw enum covers scalar, vector and matrix forms of boolean, float, int,
            // string and uint, 15 cases in all.
            if (enumType is FullMappingAccess.TestbenchValueType)
            {
                switch ((FullMappingAccess.TestbenchValueType)enumType)
                {
                    case FullMappingAccess.TestbenchValueType.BooleanMatrixValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.BooleanMatrixValue;
                    case FullMappingAccess.TestbenchValueType.BooleanValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.BooleanValue;
                    case FullMappingAccess.TestbenchValueType.BooleanVectorValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.BooleanVectorValue;
                    case FullMappingAccess.TestbenchValueType.FloatMatrixValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.FloatMatrixValue;
                    case FullMappingAccess.TestbenchValueType.FloatValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.FloatValue;
                    case FullMappingAccess.TestbenchValueType.FloatVectorValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.FloatVectorValue;
                    case FullMappingAccess.TestbenchValueType.IntMatrixValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.IntMatrixValue;
                    case FullMappingAccess.TestbenchValueType.IntValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.IntValue;
                    case FullMappingAccess.TestbenchValueType.IntVectorValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.IntVectorValue;
                    case FullMappingAccess.TestbenchValueType.StringMatrixValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.StringMatrixValue;
                    case FullMappingAccess.TestbenchValueType.StringValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.StringValue;
                    case FullMappingAccess.TestbenchValueType.StringVectorValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.StringVectorValue;
                    case FullMappingAccess.TestbenchValueType.UintMatrixValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.UintMatrixValue;
                    case FullMappingAccess.TestbenchValueType.UintValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.UintValue;
                    case FullMappingAccess.TestbenchValueType.UintVectorValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.UintVectorValue;
                }
            }

            // The vector-only raw enum lists boolean, float, int and string, four cases in all.
            if (enumType is EnumTestbenchVectorValueType)
            {
                switch ((EnumTestbenchVectorValueType)enumType)
                {
                    case EnumTestbenchVectorValueType.BooleanVectorValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.BooleanVectorValue;
                    case EnumTestbenchVectorValueType.FloatVectorValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.FloatVectorValue;
                    case EnumTestbenchVectorValueType.IntVectorValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.IntVectorValue;
                    case EnumTestbenchVectorValueType.StringVectorValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.StringVectorValue;
                }
            }

            // The matrix-only raw enum lists the same four element kinds in matrix form.
            if (enumType is EnumTestbenchMatrixValueType)
            {
                switch ((EnumTestbenchMatrixValueType)enumType)
                {
                    case EnumTestbenchMatrixValueType.BooleanMatrixValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.BooleanMatrixValue;
                    case EnumTestbenchMatrixValueType.FloatMatrixValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.FloatMatrixValue;
                    case EnumTestbenchMatrixValueType.IntMatrixValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.IntMatrixValue;
                    case EnumTestbenchMatrixValueType.StringMatrixValue:
                        return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.StringMatrixValue;
                }
            }

            // Reached for unrecognized input and for raw members that have no case above.
            return CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.Enum.TestbenchValueType.Invalid;
        }

        /// <summary>
        /// Builds one FrameworkMappingInfo per linked name, in the order the names were found. A
        /// name that several label mappings reference appears once for each mapping, because
        /// nothing removes duplicates.
        /// </summary>
        private IList<CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.IFrameworkMappingInfo> GetFrameworkMappingInfos()
        {
            IList<CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.IFrameworkMappingInfo> frameworkMappingInfos
                = new List<CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.IFrameworkMappingInfo>();

            IList<String> frameworkLabelNames = GetFrameworkLabelNamesByTestbenchLabelName(this.LabelName);
            foreach (string frameworklabelname in frameworkLabelNames)
            {
                // Resolves the raw framework label by its name so that the wrapper can later read
                // its Id, type and unit ids.
                MappingFrameworkLabelListFrameworkLabel realFrameworkLabel
                            = this.m_smartAccess.SearchFrameworkLabel(frameworklabelname);
                CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI.IFrameworkMappingInfo mappingInfo
                            = new FrameworkMappingInfo(realFrameworkLabel, this.m_smartAccess);
                frameworkMappingInfos.Add(mappingInfo);
            }

            return frameworkMappingInfos;
        }

        /// <summary>
        /// Walks every label mapping of every mapping table. It collects the framework label id
        /// from each mapping whose testbench reference names this label. The comparison uses
        /// string.Equals, so it is ordinal and case-sensitive.
        /// </summary>
        private IList<String> GetFrameworkLabelNamesByTestbenchLabelName(string testbenchLabelName)
        {
            IList<String> retValue = new List<String>();

            // With no mapping tables the scan is skipped, the list stays empty and the throw below
            // follows.
            if (this.m_smartAccess.MappingSource.MappingTable != null)
            {
                foreach (MappingMappingTable mappingTable in this.m_smartAccess.MappingSource.MappingTable)
                {
                    foreach (MappingMappingTableLabelMapping labelMapping in mappingTable.LabelMappingList)
                    {
                        // For example, if two mappings reference this label and point at framework
                        // labels A and B, the result is [A, B].
                        if (labelMapping.TestbenchLabelReference.LabelId.Equals(testbenchLabelName))
                        {
                            retValue.Add(labelMapping.FrameworkLabelReference.LabelId);
                        }
                    }
                }
            }

            // An empty result means no framework variable is linked. The exception carries the
            // reason eMAPPING_NO_LINKED_VARIABLE and the testbench label name.
            if (retValue.Count == 0)
            {
                throw CYREVIK.XIL.Implementation.Framework.Error.MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_NO_LINKED_VARIABLE, new String[] { testbenchLabelName }, null);
            }

            return retValue;
        }
    }
}
