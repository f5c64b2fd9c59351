/*
 * Wraps one mapping entry that ties a framework label to a testbench label, and checks at
 * construction that the two can be connected. The constructor first works out how the testbench
 * label reference selects data: the whole value, one element of an array or matrix, or one axis of
 * a curve or map. It stores the association kind, the axis and the element indices. It then
 * compares the framework type with the testbench type of that selection and throws a mapping
 * exception when they do not match, so this check must run after the association is known.
 * Protected helpers give derived classes min and max limits converted into a target unit.
 */
using System;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables
{
    /// <summary>
    /// Holds the mapping objects, factories, port connector and transformer as given to the
    /// constructor, and builds only the transformer and the association itself.
    /// </summary>
    public class FrameworkVariable : IFrameworkVariable
    {
        /// <summary>
        /// Kinds of selection a testbench label reference can make; FROM_SIMPLE means the indexed
        /// value is a plain array or matrix label rather than a curve or map axis.
        /// </summary>
        public enum eASSOCIATION
        {
            eONE_TO_ONE,
            eELEMENT_OF_ARRAY_FROM_SIMPLE,
            eELEMENT_OF_ARRAY_FROM_CURVE,
            eELEMENT_OF_ARRAY_FROM_MAP,
            eELEMENT_OF_MATRIX_FROM_SIMPLE,
            eELEMENT_OF_MATRIX_FROM_MAP,
        }

        /// <summary>
        /// Which axis of a curve or map the selection uses; simple and one-to-one labels are
        /// treated as eFCN.
        /// </summary>
        public enum eAXIS
        {
            eFCN,
            eX,
            eY,
        }

        /// <summary>
        /// The values are distinct single bits that fit in one byte. This lets them be compared
        /// with the low byte of a framework type, and packed into the per-axis bytes of the
        /// one-to-one check.
        /// </summary>
        public enum eCONCRETE_TYPE
        {
            eUINT = 1,
            eINT = 2,
            eFLOAT = 4,
            eBOOL = 8,
            eSTRING = 16,
        }

        /// <summary>
        /// Result of DetermineLabelAssociation; read by ProveDatatypeConversion and exposed through
        /// LabelAssociation.
        /// </summary>
        public struct sASSOCIATION
        {
            public eASSOCIATION association;
            public eAXIS axisType;
            /// <summary>
            /// Set only for element-of-array or element-of-matrix extraction; yIndex only for
            /// matrices. Otherwise both stay 0.
            /// </summary>
            public UInt32 xIndex;
            public UInt32 yIndex;
        }

        MappingFrameworkLabelListFrameworkLabel m_realFrameworkLabel;
        MappingTestbenchLabelListTestbenchLabel m_realTestbenchLabel;
        MappingMappingTableLabelMapping m_realLabelMapping;
        SmartAccess m_smartAccess;
        /// <summary>
        /// Starts as one-to-one on the Fcn axis, so any reference DetermineLabelAssociation does
        /// not recognise keeps this value.
        /// </summary>
        sASSOCIATION m_labelAssociation = new sASSOCIATION()
        { axisType = eAXIS.eFCN, association = eASSOCIATION.eONE_TO_ONE };

        IFramework m_framework;
        ITestbench m_testbench;
        PortConnector m_portConnector;

        /// <summary>
        /// Built in the constructor from the framework quantity factory, the testbench value
        /// factory and the smart access object.
        /// </summary>
        Transformer m_complexTransformer;

        public FrameworkVariable(MappingFrameworkLabelListFrameworkLabel realFrameworkLabel,
            MappingTestbenchLabelListTestbenchLabel realTestbenchLabel,
            SmartAccess smartAccess, IFramework framework,
            ITestbench testbench, PortConnector portConnector,
            MappingMappingTableLabelMapping realLabelMapping)
        {
            m_realFrameworkLabel = realFrameworkLabel;
            m_realTestbenchLabel = realTestbenchLabel;
            m_realLabelMapping = realLabelMapping;
            m_smartAccess = smartAccess;
            m_framework = framework;
            m_testbench = testbench;
            m_portConnector = portConnector;

            // The framework and testbench must already be set, because their factories are read
            // here.
            m_complexTransformer = new Transformer(m_framework.QuantityFactory, m_testbench.ValueFactory, m_smartAccess);

            // Must run before the type check on the next line, which branches on the association
            // stored here.
            DetermineLabelAssociation();

            // Throws a mapping exception for an unsupported conversion, so construction fails and
            // no instance is returned.
            ProveDatatypeConversion(realFrameworkLabel.Type, realTestbenchLabel.Item);
        }

        #region Properties

        public String AbstractIdentifier
        {
            get { return m_realFrameworkLabel.Id; }
        }
        public IPort PortInstance
        {
            get { return m_portConnector.PortInstance; }
        }
        public IQuantityFactory QuantityFactory
        {
            get { return m_framework.QuantityFactory; }
        }
        public IValueFactory ValueFactory
        {
            get { return m_testbench.ValueFactory; }
        }
        public PortConnector PortConnector
        {
            get { return m_portConnector; }
        }
        public MappingFrameworkLabelListFrameworkLabel RealFrameworkLabel
        {
            get { return m_realFrameworkLabel; }
        }
        public MappingTestbenchLabelListTestbenchLabel RealTestbenchLabel
        {
            get { return m_realTestbenchLabel; }
        }
        public MappingMappingTableLabelMapping RealLabelMapping
        {
            get { return m_realLabelMapping; }
        }
        public SmartAccess SmartAccess
        {
            get { return m_smartAccess; }
        }
        /// <summary>
        /// The property returns a copy of the struct, so changing fields on the returned value does
        /// not change the stored association.
        /// </summary>
        public sASSOCIATION LabelAssociation
        {
            get { return m_labelAssociation; }
        }
        public Transformer ComplexTransformer
        {
            get { return m_complexTransformer; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads the testbench minimum in the testbench label's unit for the chosen axis, then
        /// converts it to targetUnit. For example, a minimum of 0 given in the label's own unit
        /// comes back expressed in targetUnit.
        /// </summary>
        protected FloatQuantity CreateMinQuantity(TestbenchMetadata testbenchMetaData, Units.Unit targetUnit,
            eAXIS axisType = eAXIS.eFCN)
        {
            String unitName = null;
            switch (axisType)
            {
                case eAXIS.eFCN:
                    unitName = RealTestbenchLabel.UnitId;
                    break;
                case eAXIS.eX:
                    unitName = RealTestbenchLabel.XAxisUnitId;
                    break;
                case eAXIS.eY:
                    unitName = RealTestbenchLabel.YAxisUnitId;
                    break;
                default:
                    break;
            }
            // When the label gives no unit for this axis, the value is assumed to be in targetUnit
            // already, so the conversion below changes nothing.
            if (unitName == null)
                unitName = targetUnit.Name;

            FloatQuantity minQuantity = (FloatQuantity)QuantityFactory.CreateFloatQuantity(
                    testbenchMetaData.Min, m_smartAccess.GetUnitByName(unitName)
                );
            // The quantity factory result is cast to FloatQuantity before and after conversion; a
            // different runtime type would throw InvalidCastException here.
            minQuantity = (FloatQuantity)minQuantity.ConvertToUnit(targetUnit);
            return minQuantity;
        }

        /// <summary>
        /// Same steps as CreateMinQuantity, applied to the metadata maximum.
        /// </summary>
        protected FloatQuantity CreateMaxQuantity(TestbenchMetadata testbenchMetaData, Units.Unit targetUnit,
            eAXIS axisType = eAXIS.eFCN)
        {
            String unitName = null;
            switch (axisType)
            {
                case eAXIS.eFCN:
                    unitName = RealTestbenchLabel.UnitId;
                    break;
                case eAXIS.eX:
                    unitName = RealTestbenchLabel.XAxisUnitId;
                    break;
                case eAXIS.eY:
                    unitName = RealTestbenchLabel.YAxisUnitId;
                    break;
                default:
                    break;
            }
            if (unitName == null)
                unitName = targetUnit.Name;

            FloatQuantity maxQuantity = (FloatQuantity)QuantityFactory.CreateFloatQuantity(
                    testbenchMetaData.Max, m_smartAccess.GetUnitByName(unitName)
                );
            maxQuantity = (FloatQuantity)maxQuantity.ConvertToUnit(targetUnit);
            return maxQuantity;
        }

        /// <summary>
        /// Reduces a scalar, vector or matrix testbench type enum to its element type. For example,
        /// IntMatrixValue and IntValue both give eINT.
        /// </summary>
        protected eCONCRETE_TYPE GetTestbenchConcreteType(Object testbenchType)
        {
            if (testbenchType is TestbenchValueType)
                switch ((TestbenchValueType)testbenchType)
                {
                    case TestbenchValueType.UintValue:
                    case TestbenchValueType.UintVectorValue:
                    case TestbenchValueType.UintMatrixValue:
                        return eCONCRETE_TYPE.eUINT;
                    case TestbenchValueType.IntValue:
                    case TestbenchValueType.IntVectorValue:
                    case TestbenchValueType.IntMatrixValue:
                        return eCONCRETE_TYPE.eINT;
                    case TestbenchValueType.FloatValue:
                    case TestbenchValueType.FloatVectorValue:
                    case TestbenchValueType.FloatMatrixValue:
                        return eCONCRETE_TYPE.eFLOAT;
                    case TestbenchValueType.BooleanValue:
                    case TestbenchValueType.BooleanVectorValue:
                    case TestbenchValueType.BooleanMatrixValue:
                        return eCONCRETE_TYPE.eBOOL;
                    case TestbenchValueType.StringValue:
                    case TestbenchValueType.StringVectorValue:
                    case TestbenchValueType.StringMatrixValue:
                        return eCONCRETE_TYPE.eSTRING;
                }
            // Each enum type is tested separately because the same member names exist in three
            // different enum types.
            if (testbenchType is TestbenchVectorValueType)
                switch ((TestbenchVectorValueType)testbenchType)
                {
                    case TestbenchVectorValueType.UintVectorValue:
                        return eCONCRETE_TYPE.eUINT;
                    case TestbenchVectorValueType.IntVectorValue:
                        return eCONCRETE_TYPE.eINT;
                    case TestbenchVectorValueType.FloatVectorValue:
                        return eCONCRETE_TYPE.eFLOAT;
                    case TestbenchVectorValueType.BooleanVectorValue:
                        return eCONCRETE_TYPE.eBOOL;
                    case TestbenchVectorValueType.StringVectorValue:
                        return eCONCRETE_TYPE.eSTRING;
                }
            if (testbenchType is TestbenchMatrixValueType)
                switch ((TestbenchMatrixValueType)testbenchType)
                {
                    case TestbenchMatrixValueType.UintMatrixValue:
                        return eCONCRETE_TYPE.eUINT;
                    case TestbenchMatrixValueType.IntMatrixValue:
                        return eCONCRETE_TYPE.eINT;
                    case TestbenchMatrixValueType.FloatMatrixValue:
                        return eCONCRETE_TYPE.eFLOAT;
                    case TestbenchMatrixValueType.BooleanMatrixValue:
                        return eCONCRETE_TYPE.eBOOL;
                    case TestbenchMatrixValueType.StringMatrixValue:
                        return eCONCRETE_TYPE.eSTRING;
                }
            // Any other object, including null, yields 0, which is none of the named members.
            return default(eCONCRETE_TYPE);
        }

        /// <summary>
        /// Classifies the testbench label reference of the mapping entry and fills
        /// m_labelAssociation. It records the kind of selection, the axis and, through
        /// StoreIndicesXY, the element indices.
        /// </summary>
        void DetermineLabelAssociation()
        {
            // The reference's Item is the extraction info; its own Item holds the concrete
            // one-to-one, array-element or matrix-element descriptor.
            ElementExtractionInfo extInfo = RealLabelMapping.TestbenchLabelReference.Item;
            // A one-to-one descriptor returns at once, with axis and indices left at their
            // defaults.
            if (extInfo.Item is ElementExtractionInfoOneToOne)
            {
                m_labelAssociation.association = eASSOCIATION.eONE_TO_ONE;
                return;
            }

            // The cast goes through Object so this type test and cast can be written against the
            // extraction info variable.
            if ((Object)extInfo is MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve)
            {
                MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve fromCurve =
                        (MappingMappingTableLabelMappingTestbenchLabelReferenceFromCurve)(Object)extInfo;
                // Only the Fcn and X axes are handled for curves; any other axis value keeps the
                // initial one-to-one association.
                if (fromCurve.Axis == CurveAxisType.FcnAxis)
                {
                    m_labelAssociation.axisType = eAXIS.eFCN;
                    m_labelAssociation.association = eASSOCIATION.eELEMENT_OF_ARRAY_FROM_CURVE;
                }
                if (fromCurve.Axis == CurveAxisType.XAxis)
                {
                    m_labelAssociation.axisType = eAXIS.eX;
                    m_labelAssociation.association = eASSOCIATION.eELEMENT_OF_ARRAY_FROM_CURVE;
                }
                StoreIndicesXY(extInfo.Item);
            }
            else if ((Object)extInfo is MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap)
            {
                MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap fromMap =
                        (MappingMappingTableLabelMappingTestbenchLabelReferenceFromMap)(Object)extInfo;
                // Function values of a map form a matrix, so the Fcn axis gives a matrix element.
                // The X and Y axes are single vectors and give an array element.
                if (fromMap.Axis == MapAxisType.FcnAxis)
                {
                    m_labelAssociation.axisType = eAXIS.eFCN;
                    m_labelAssociation.association = eASSOCIATION.eELEMENT_OF_MATRIX_FROM_MAP;
                }
                if (fromMap.Axis == MapAxisType.XAxis)
                {
                    m_labelAssociation.axisType = eAXIS.eX;
                    m_labelAssociation.association = eASSOCIATION.eELEMENT_OF_ARRAY_FROM_MAP;
                }
                if (fromMap.Axis == MapAxisType.YAxis)
                {
                    m_labelAssociation.axisType = eAXIS.eY;
                    m_labelAssociation.association = eASSOCIATION.eELEMENT_OF_ARRAY_FROM_MAP;
                }
                StoreIndicesXY(extInfo.Item);
            }
            else if (extInfo != null)
            {
                // If the descriptor is neither kind, the association stays one-to-one, although
                // indices are still looked at below.
                if (extInfo.Item is ElementExtractionInfoElemOfArray)
                    m_labelAssociation.association = eASSOCIATION.eELEMENT_OF_ARRAY_FROM_SIMPLE;
                if (extInfo.Item is ElementExtractionInfoElemOfMatrix)
                    m_labelAssociation.association = eASSOCIATION.eELEMENT_OF_MATRIX_FROM_SIMPLE;

                // Indices are stored before the axis is forced to Fcn; the order does not matter,
                // since they touch different fields.
                StoreIndicesXY(extInfo.Item);

                // Axis doesn't matter. We have a simple data type, and the framework
                // assumes that this is on the Fcn axis.
                m_labelAssociation.axisType = eAXIS.eFCN;
            }
        }

        /// <summary>
        /// Copies XIndex, or XIndex and YIndex, from an array or matrix element descriptor. Any
        /// other object leaves both indices unchanged.
        /// </summary>
        void StoreIndicesXY(Object association)
        {
            // The two type tests are independent ifs, so a descriptor of neither type simply falls
            // through.
            if (association is ElementExtractionInfoElemOfArray)
                m_labelAssociation.xIndex = ((ElementExtractionInfoElemOfArray)association).XIndex;

            if (association is ElementExtractionInfoElemOfMatrix)
            {
                m_labelAssociation.xIndex = ((ElementExtractionInfoElemOfMatrix)association).XIndex;
                m_labelAssociation.yIndex = ((ElementExtractionInfoElemOfMatrix)association).YIndex;
            }
        }
        #region Inverted logic
        /// <summary>
        /// Chooses the whole-label or single-element check from the stored association, and
        /// converts a failed check into the mapping error.
        /// </summary>
        void ProveDatatypeConversion(FrameworkVarType frameworkType, Object testbenchType)
        {
            Boolean unveiled = true;
            if (LabelAssociation.association == eASSOCIATION.eONE_TO_ONE)
                unveiled = ProveOneToOneConversion(frameworkType, testbenchType);
            else
                unveiled = ProveElementOfComplexConversion(frameworkType, testbenchType);
            // Both checks return false rather than throwing, so this is the single place the
            // conversion error is raised.
            if (!unveiled)
                throw MappingExceptionFactory.Create_eMAPPING_INVALID(MappingExceptionFactory.MAPPING_ERROR_REASON.eCONVERSION_NOT_SUPPORTED);
        }
        /// <summary>
        /// Compares the element type of the selected axis with the framework type's element type.
        /// Casting testbenchType to the simple, curve or map label class throws
        /// InvalidCastException when the label is of another kind.
        /// </summary>
        Boolean ProveElementOfComplexConversion(FrameworkVarType frameworkType,
            Object testbenchType)
        {
            eCONCRETE_TYPE testbenchConcreteType = default(eCONCRETE_TYPE);
            eCONCRETE_TYPE frameworkConcreteType = default(eCONCRETE_TYPE);
            Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType fwType =
                    SmartAccess.ConvertFWVarTypeEnum(frameworkType);
            // Only the low byte of the converted framework type is kept. For example, a framework
            // value whose low byte is 4 counts as eFLOAT.
            frameworkConcreteType = (eCONCRETE_TYPE)(Byte)fwType;

            // eONE_TO_ONE never reaches this method, so the default branch leaves the testbench
            // type at 0 and the comparison then depends only on the framework byte.
            switch (LabelAssociation.association)
            {
                case eASSOCIATION.eELEMENT_OF_ARRAY_FROM_SIMPLE:
                case eASSOCIATION.eELEMENT_OF_MATRIX_FROM_SIMPLE:
                    testbenchConcreteType = GetTestbenchConcreteType(
                            ((MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)testbenchType).Type
                        );
                    break;
                case eASSOCIATION.eELEMENT_OF_ARRAY_FROM_CURVE:
                    // Curves are only classified with Fcn or X axes, so any non-Fcn axis here
                    // reads the X axis type.
                    if (LabelAssociation.axisType == eAXIS.eFCN)
                        testbenchConcreteType = GetTestbenchConcreteType(
                                ((MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)testbenchType).FcnAxisType
                            );
                    else
                        testbenchConcreteType = GetTestbenchConcreteType(
                                ((MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)testbenchType).XAxisType
                            );
                    break;
                case eASSOCIATION.eELEMENT_OF_ARRAY_FROM_MAP:
                case eASSOCIATION.eELEMENT_OF_MATRIX_FROM_MAP:
                    // The Fcn axis reads the matrix element type; X and Y read the respective
                    // vector types.
                    if (LabelAssociation.axisType == eAXIS.eFCN)
                        testbenchConcreteType = GetTestbenchConcreteType(
                                ((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)testbenchType).FcnAxisType
                            );
                    else if (LabelAssociation.axisType == eAXIS.eX)
                        testbenchConcreteType = GetTestbenchConcreteType(
                                ((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)testbenchType).XAxisType
                            );
                    else
                        testbenchConcreteType = GetTestbenchConcreteType(
                                ((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)testbenchType).YAxisType
                            );
                    break;
                default:
                    break;
            }

            // Requires an exact match of element type; no widening between int, uint and float is
            // allowed on this path.
            return testbenchConcreteType == frameworkConcreteType;
        }
        /// <summary>
        /// Packs the testbench label's element types into one 32-bit code and compares it with the
        /// framework type value. The code is the Fcn type in bits 0 to 7, the X type in bits 8 to
        /// 15, and the Y type in bits 16 to 23, plus a curve or map marker bit.
        /// </summary>
        Boolean ProveOneToOneConversion(FrameworkVarType frameworkType, Object testbenchType)
        {
            UInt32 bitsConc = 0;
            eCONCRETE_TYPE dataType;
            Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType fwVarType =
                    SmartAccess.ConvertFWVarTypeEnum(frameworkType);
            if (testbenchType is MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)
            {
                dataType = GetTestbenchConcreteType(
                        ((MappingTestbenchLabelListTestbenchLabelTestbenchSimpleType)testbenchType).Type
                    );
                bitsConc += (UInt32)dataType;
                // For simple labels the framework type is cut to its low byte, so any high bits it
                // carries are ignored.
                fwVarType = (Interfaces.Framework.MappingInfoAPI.Enum.FrameworkVariableType)(Byte)fwVarType;
            }
            if (testbenchType is MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)
            {
                // Example: a curve with a float X axis (4) and an int Fcn axis (2) gives
                // 0x04000000 + 0x400 + 2 = 0x04000402.
                bitsConc += 0x04000000;
                dataType = GetTestbenchConcreteType(
                        ((MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)testbenchType).XAxisType
                    );
                bitsConc += (UInt32)dataType << 8;
                dataType = GetTestbenchConcreteType(
                        ((MappingTestbenchLabelListTestbenchLabelTestbenchCurveType)testbenchType).FcnAxisType
                    );
                bitsConc += (UInt32)dataType;
            }
            if (testbenchType is MappingTestbenchLabelListTestbenchLabelTestbenchMapType)
            {
                // Example: a map with a uint Y axis (1), float X axis (4) and float Fcn axis (4)
                // gives 0x08000000 + 0x10000 + 0x400 + 4 = 0x08010404.
                bitsConc += 0x08000000;
                dataType = GetTestbenchConcreteType(
                    ((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)testbenchType).YAxisType
                );
                bitsConc += (UInt32)dataType << 16;
                dataType = GetTestbenchConcreteType(
                        ((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)testbenchType).XAxisType
                    );
                bitsConc += (UInt32)dataType << 8;
                dataType = GetTestbenchConcreteType(
                        ((MappingTestbenchLabelListTestbenchLabelTestbenchMapType)testbenchType).FcnAxisType
                    );
                bitsConc += (UInt32)dataType;
            }

            // Both sides being at most 8 means each is a simple uint, int, float or bool, or 0, so
            // any pairing of these is accepted. String (16) and every curve or map code fall
            // through to the exact test.
            if (bitsConc <= 8 && (UInt32)fwVarType <= 8)
                return true;

            // Curve, map and string labels pass only when the framework type equals the packed
            // code exactly, down to each axis type.
            if (bitsConc == (UInt32)fwVarType) // Do all datatypes conform ?
                return true;

            return false;
        }
        #endregion
        #endregion
    }
}
