using System;

using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.MappingInfoAPI
{
    /// <summary>
    /// Wraps one framework label from the mapping and gives navigation back to its linked
    /// test-bench label.
    /// </summary>
    public class FrameworkMappingInfo : Interfaces.Framework.MappingInfoAPI.IFrameworkMappingInfo
    {
        private MappingFrameworkLabelListFrameworkLabel m_realFrameworkLabel;
        private SmartAccess m_smartAccess;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="realFrameworkLabel"></param>
        /// <param name="smartAccess"></param>
        public FrameworkMappingInfo(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
                                     SmartAccess smartAccess)
        {
            this.m_realFrameworkLabel = realFrameworkLabel;
            this.m_smartAccess = smartAccess;
        }

        /// <summary>
        /// FcnAxisUnit
        /// </summary>
        public Interfaces.Framework.Variables.Units.IUnit FcnAxisUnit
        {
            get
            {
                // is null if the referenced variable is a stimuli, when MAPPING file doesn't contain the unit description
                if (this.m_realFrameworkLabel.UnitId == null) return null;

                return this.m_smartAccess.GetUnitByName(this.m_realFrameworkLabel.UnitId);
            }
        }
        /// <summary>
        /// LabelName
        /// </summary>
        public string LabelName
        {
            get
            {
                return this.m_realFrameworkLabel.Id;
            }
        }

        /// <summary>
        /// TestbenchMappingInfo
        /// </summary>
        public Interfaces.Framework.MappingInfoAPI.ITestbenchMappingInfo TestbenchMappingInfo
        {
            get
            {
                return GetTestbenchMappingInfo();
            }
        }

        /// <summary>
        /// Type
        /// </summary>
        public Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType Type
        {
            get
            {
                // The type conversion is left to SmartAccess, unlike the test-bench side, which
                // converts locally.
                return this.m_smartAccess.ConvertFWVarTypeEnum(this.m_realFrameworkLabel.Type);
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
                if (this.m_realFrameworkLabel.XAxisUnitId == null) return null;

                return this.m_smartAccess.GetUnitByName(this.m_realFrameworkLabel.XAxisUnitId);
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
                if (this.m_realFrameworkLabel.YAxisUnitId == null) return null;

                return this.m_smartAccess.GetUnitByName(this.m_realFrameworkLabel.YAxisUnitId);
            }
        }

        /// <summary>
        /// Builds a new TestbenchMappingInfo on each read. The port comes from the mapping entry,
        /// not from the label itself.
        /// </summary>
        private Interfaces.Framework.MappingInfoAPI.ITestbenchMappingInfo GetTestbenchMappingInfo()
        {
            MappingMappingTableLabelMapping labelMapping = this.m_smartAccess.SearchLabelMapping(this.m_realFrameworkLabel);
            MappingTestbenchLabelListTestbenchLabel realTestbenchLabel = this.m_smartAccess.SearchTestbenchLabel(labelMapping);
            // labelMapping is dereferenced without a check, so a framework label with no mapping
            // entry fails here unless SearchLabelMapping throws first.
            return new TestbenchMappingInfo(realTestbenchLabel, labelMapping.TestbenchLabelReference.PortId, m_smartAccess);
        }
    }
}
