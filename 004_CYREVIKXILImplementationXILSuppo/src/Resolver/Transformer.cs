/*
 * Converts values between testbench value containers and framework quantity lists, in both
 * directions, for int, unsigned int, float, boolean and string elements in vector and matrix
 * shape. Going from testbench to framework, each element becomes a quantity in the unit named by
 * the container's attributes and is then converted into the unit of the framework metadata. Going
 * the other way, each quantity is converted into the given testbench unit, and only its raw value
 * is collected for the value factory. Boolean and string elements carry no unit and are copied
 * across without conversion. The three collaborators given to the constructor are the only state,
 * and no method depends on another having run first.
 */
using System.Collections.Generic;
using CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;
using CYREVIK.XIL.Interfaces.Framework.Variables.Units;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Resolver
{
    /// <summary>
    /// Keeps nothing between calls, and each call builds fresh lists, so one instance can serve
    /// repeated conversions.
    /// </summary>
    public class Transformer
    {
        #region members

        /// <summary>
        /// Used only by the testbench-to-framework methods, to create one quantity per element.
        /// </summary>
        private CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IQuantityFactory m_quantityFactory;
        /// <summary>
        /// Used only by the framework-to-testbench methods, which pass it the collected raw values.
        /// </summary>
        private CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IValueFactory m_valueFactory;
        /// <summary>
        /// Turns the unit name stored in a testbench container's attributes into a unit object
        /// before conversion.
        /// </summary>
        private SmartAccess m_smartAccess;

        #endregion

        #region Ctor

        /// <summary>
        /// Stores the three collaborators as given, with no null checks, so a null one only fails
        /// when a method that uses it runs.
        /// </summary>
        public Transformer(CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.IQuantityFactory quantityFactory, CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IValueFactory valueFactory, SmartAccess smartAccess)
        {
            this.m_quantityFactory = quantityFactory;
            this.m_valueFactory = valueFactory;
            this.m_smartAccess = smartAccess;
        }

        #endregion

        #region MatrixValues

        /// <summary>
        /// Builds a list of rows, each a list of columns: the outer loop walks rows, the inner loop
        /// walks columns, and GetValueByIndex takes the column first. For RowCount 2 and
        /// ColumnCount 3 the result holds two lists of three, and result[1][2] comes from
        /// GetValueByIndex(2, 1). A RowCount of zero gives an empty outer list, and a ColumnCount
        /// of zero gives empty inner lists.
        /// </summary>
        public IList<IList<IIntQuantity>> TransformIntMatrixValue(IIntMatrixValue testbenchValue, IIntMetaData frameworkMetadata)
        {
            IList<IList<IIntQuantity>> list = new List<IList<IIntQuantity>>();
            for (long row = 0; row < testbenchValue.RowCount; row++)
            {
                IList<IIntQuantity> subList = new List<IIntQuantity>();
                for (long column = 0; column < testbenchValue.ColumnCount; column++)
                    {
                        // The unit is looked up by name for every element, although the name is
                        // the same for the whole container. The cast throws InvalidCastException
                        // if the factory returns some other implementation of IIntQuantity.
                        IntQuantity quantity = (IntQuantity)m_quantityFactory.CreateIntQuantity(testbenchValue.GetValueByIndex(column,row), m_smartAccess.GetUnitByName(testbenchValue.Attributes.Unit));
                        // ConvertToUnit hands back the converted quantity, so it is reassigned
                        // here. What gets stored is therefore in the framework metadata's unit,
                        // not the testbench unit.
                        quantity = (IntQuantity)quantity.ConvertToUnit(frameworkMetadata.Unit);
                        subList.Add(quantity);
                }
                list.Add(subList);
            }
            return list;
            
        }

        /// <summary>
        /// Uses the same row-then-column layout and the same unit lookup and conversion as the int
        /// matrix method, but for unsigned values.
        /// </summary>
        public IList<IList<IUIntQuantity>> TransformUIntMatrixValue(IUintMatrixValue testbenchValue, IUIntMetaData frameworkMetadata)
        {
            IList<IList<IUIntQuantity>> list = new List<IList<IUIntQuantity>>();
            for (long row = 0; row < testbenchValue.RowCount; row++)
            {
                IList<IUIntQuantity> subList = new List<IUIntQuantity>();
                for (long column = 0; column < testbenchValue.ColumnCount; column++)
                {
                    UIntQuantity quantity = (UIntQuantity)m_quantityFactory.CreateUIntQuantity(
                        testbenchValue.GetValueByIndex(column, row), 
                        m_smartAccess.GetUnitByName(testbenchValue.Attributes.Unit));
                    // The stored element ends up in the framework metadata's unit.
                    quantity = (UIntQuantity)quantity.ConvertToUnit(frameworkMetadata.Unit);
                    subList.Add(quantity);
                }
                list.Add(subList);
            }
            return list;
        }

        /// <summary>
        /// Uses the same row-then-column layout and the same unit handling as the int matrix
        /// method, but for floating-point values.
        /// </summary>
        public IList<IList<IFloatQuantity>> TransformFloatMatrixValue(IFloatMatrixValue testbenchValue, IFloatMetaData frameworkMetadata)
        {
            IList<IList<IFloatQuantity>> list = new List<IList<IFloatQuantity>>();
            for (long row = 0; row < testbenchValue.RowCount; row++)
            {
                IList<IFloatQuantity> subList = new List<IFloatQuantity>();
                for (long column = 0; column < testbenchValue.ColumnCount; column++)
                {
                    FloatQuantity quantity = (FloatQuantity)m_quantityFactory.CreateFloatQuantity(
                        testbenchValue.GetValueByIndex(column, row), 
                        m_smartAccess.GetUnitByName(testbenchValue.Attributes.Unit));
                    // The stored element ends up in the framework metadata's unit.
                    quantity = (FloatQuantity)quantity.ConvertToUnit(frameworkMetadata.Unit);
                    subList.Add(quantity);
                }
                list.Add(subList);
            }
            return list;
        }

        /// <summary>
        /// Uses the same row-then-column layout as the numeric matrix methods. No unit is looked up
        /// and nothing is converted, so no metadata parameter is needed.
        /// </summary>
        public IList<IList<IBoolQuantity>> TransformBoolMatrixValue(IBooleanMatrixValue testbenchValue)
        {
            IList<IList<IBoolQuantity>> list = new List<IList<IBoolQuantity>>();
            for (long row = 0; row < testbenchValue.RowCount; row++)
            {
                IList<IBoolQuantity> subList = new List<IBoolQuantity>();
                for (long column = 0; column < testbenchValue.ColumnCount; column++)
                {
                    BoolQuantity quantity = (BoolQuantity)m_quantityFactory.CreateBoolQuantity(testbenchValue.GetValueByIndex(column, row));
                    subList.Add(quantity);
                }
                list.Add(subList);
            }
            return list;
            
        }

        /// <summary>
        /// Uses the same layout as the boolean matrix method, and the strings are wrapped without
        /// any unit handling.
        /// </summary>
        public IList<IList<IStringQuantity>> TransformStringMatrixValue(IStringMatrixValue testbenchValue)
        {
            IList<IList<IStringQuantity>> list = new List<IList<IStringQuantity>>();
            for (long row = 0; row < testbenchValue.RowCount; row++)
            {
                IList<IStringQuantity> subList = new List<IStringQuantity>();
                for (long column = 0; column < testbenchValue.ColumnCount; column++)
                {
                    StringQuantity quantity = (StringQuantity)m_quantityFactory.CreateStringQuantity(testbenchValue.GetValueByIndex(column, row));
                    subList.Add(quantity);
                }
                list.Add(subList);
            }
            return list;
            
        }
        #endregion

        #region VectorValues

        /// <summary>
        /// Creates one quantity per element, in index order from 0 to Count - 1, so a Count of zero
        /// gives an empty list. Each element is created in the container's unit and then converted
        /// into the framework metadata's unit.
        /// </summary>
        public IList<IIntQuantity> TransformIntVectorValue(IIntVectorValue testbenchValue, IIntMetaData frameworkMetadata)
        {
            IList<IIntQuantity> list = new List<IIntQuantity>();
            for (long column = 0; column < testbenchValue.Count; column++)
            {
                // The unit name is resolved again on each pass, and the cast fails if the factory
                // returns another IIntQuantity implementation.
                IntQuantity quantity = (IntQuantity)m_quantityFactory.CreateIntQuantity(testbenchValue.GetValueByIndex(column), m_smartAccess.GetUnitByName(testbenchValue.Attributes.Unit));
                quantity = (IntQuantity)quantity.ConvertToUnit(frameworkMetadata.Unit);
                list.Add(quantity);
            }
            return list;
        }

        /// <summary>
        /// Works the same way as the int vector method, but for unsigned values.
        /// </summary>
        public IList<IUIntQuantity> TransformUIntVectorValue(IUintVectorValue testbenchValue, IUIntMetaData frameworkMetadata)
        {
            IList<IUIntQuantity> list = new List<IUIntQuantity>();
            for (long column = 0; column < testbenchValue.Count; column++)
            {
                UIntQuantity quantity = (UIntQuantity)m_quantityFactory.CreateUIntQuantity(
                    testbenchValue.GetValueByIndex(column),
                    m_smartAccess.GetUnitByName(testbenchValue.Attributes.Unit));
                quantity = (UIntQuantity)quantity.ConvertToUnit(frameworkMetadata.Unit);
                list.Add(quantity);
            }
            return list;
        }

        /// <summary>
        /// Works the same way as the int vector method, but for floating-point values.
        /// </summary>
        public IList<IFloatQuantity> TransformFloatVectorValue(IFloatVectorValue testbenchValue, IFloatMetaData frameworkMetadata)
        {
            IList<IFloatQuantity> list = new List<IFloatQuantity>();
            for (long column = 0; column < testbenchValue.Count; column++)
            {
                FloatQuantity quantity = (FloatQuantity)m_quantityFactory.CreateFloatQuantity(
                    testbenchValue.GetValueByIndex(column),
                    m_smartAccess.GetUnitByName(testbenchValue.Attributes.Unit));
                quantity = (FloatQuantity)quantity.ConvertToUnit(frameworkMetadata.Unit);
                list.Add(quantity);
            }
            return list;
        }

        /// <summary>
        /// Keeps element order, and no unit is looked up or applied.
        /// </summary>
        public IList<IBoolQuantity> TransformBoolVectorValue(IBooleanVectorValue testbenchValue)
        {
            IList<IBoolQuantity> list = new List<IBoolQuantity>();
            for (long column = 0; column < testbenchValue.Count; column++)
            {
                BoolQuantity quantity = (BoolQuantity)m_quantityFactory.CreateBoolQuantity(testbenchValue.GetValueByIndex(column));
                list.Add(quantity);
            }
            return list;
        }

        /// <summary>
        /// Keeps element order, and no unit is looked up or applied.
        /// </summary>
        public IList<IStringQuantity> TransformStringVectorValue(IStringVectorValue testbenchValue)
        {
            IList<IStringQuantity> list = new List<IStringQuantity>();
            for (long column = 0; column < testbenchValue.Count; column++)
            {
                StringQuantity quantity = (StringQuantity)m_quantityFactory.CreateStringQuantity(testbenchValue.GetValueByIndex(column));
                list.Add(quantity);
            }
            return list;
        }
        #endregion

        #region MatrixQuantities

        /// <summary>
        /// Every quantity is converted into testbenchUnit before its raw value is kept, so the
        /// values in the result share that one unit whatever units the inputs carried. An empty
        /// outer list passes an empty list to the factory.
        /// </summary>
        public IIntMatrixValue TransformIntMatrixQuantity(IList<IList<IIntQuantity>> frameworkQuantity, IUnit testbenchUnit)
        {
            IList<IList<long>> list = new List<IList<long>>();
            // Each inner list is handed to the value factory as one entry of the outer list, so
            // the nesting order of the input is kept exactly as given. Each inner list may be any
            // IList of quantities.
            foreach (IList<IIntQuantity> column in frameworkQuantity)
            {
                IList<long> subList = new List<long>();
                // Declaring the element type in the foreach casts each item, so an item that is an
                // IIntQuantity but not an IntQuantity throws InvalidCastException here.
                foreach (IntQuantity row in column)
                {
                    IntQuantity quantity = (IntQuantity)row.ConvertToUnit(testbenchUnit);
                    subList.Add(quantity.Value);
                }
                list.Add(subList);
            }
            // Inner lists of different lengths are passed on unchanged, and the factory decides
            // whether it accepts them.
            return m_valueFactory.CreateIntMatrixValue(list);
        }

        /// <summary>
        /// Converts each quantity into testbenchUnit and keeps the unsigned raw value, keeping the
        /// nesting order as in the int version.
        /// </summary>
        public IUintMatrixValue TransformUIntMatrixQuantity(IList<IList<IUIntQuantity>> frameworkQuantity, IUnit testbenchUnit)
        {
            IList<IList<ulong>> list = new List<IList<ulong>>();
            foreach (IList<IUIntQuantity> column in frameworkQuantity)
            {
                IList<ulong> subList = new List<ulong>();
                // The foreach casts each item to UIntQuantity, and any other implementation throws
                // InvalidCastException.
                foreach (UIntQuantity row in column)
                {
                    UIntQuantity quantity = (UIntQuantity)row.ConvertToUnit(testbenchUnit);
                    subList.Add(quantity.Value);
                }
                list.Add(subList);
            }
            return m_valueFactory.CreateUintMatrixValue(list);
        }

        /// <summary>
        /// Converts each quantity into testbenchUnit and keeps the floating-point raw value,
        /// keeping the nesting order as in the int version.
        /// </summary>
        public IFloatMatrixValue TransformFloatMatrixQuantity(IList<IList<IFloatQuantity>> frameworkQuantity, IUnit testbenchUnit)
        {
            IList<IList<double>> list = new List<IList<double>>();
            foreach (IList<IFloatQuantity> column in frameworkQuantity)
            {
                IList<double> subList = new List<double>();
                // The foreach casts each item to FloatQuantity, and any other implementation
                // throws InvalidCastException.
                foreach (FloatQuantity row in column)
                {
                    FloatQuantity quantity = (FloatQuantity)row.ConvertToUnit(testbenchUnit);
                    subList.Add(quantity.Value);
                }
                list.Add(subList);
            }
            return m_valueFactory.CreateFloatMatrixValue(list);
        }

        /// <summary>
        /// Boolean values are copied as they are, since no unit is involved, and the nesting order
        /// of the input is kept.
        /// </summary>
        public IBooleanMatrixValue TransformBoolMatrixQuantity(IList<IList<IBoolQuantity>> frameworkQuantity)
        {
            IList<IList<bool>> list = new List<IList<bool>>();
            foreach (IList<IBoolQuantity> column in frameworkQuantity)
            {
                IList<bool> subList = new List<bool>();
                foreach (BoolQuantity row in column)
                {
                    subList.Add(row.Value);
                }
                list.Add(subList);
            }
            return m_valueFactory.CreateBooleanMatrixValue(list);
            
        }

        /// <summary>
        /// String values are copied as they are, with no unit, and the nesting order of the input
        /// is kept.
        /// </summary>
        public IStringMatrixValue TransformStringMatrixQuantity(IList<IList<IStringQuantity>> frameworkQuantity)
        {
            IList<IList<string>> list = new List<IList<string>>();
            foreach (IList<IStringQuantity> column in frameworkQuantity)
            {
                IList<string> subList = new List<string>();
                foreach (StringQuantity row in column)
                {
                    subList.Add(row.Value);
                }
                list.Add(subList);
            }
            return m_valueFactory.CreateStringMatrixValue(list);
            
        }

        #endregion

        #region VectorQuantities

        /// <summary>
        /// Converts each quantity into testbenchUnit in list order, and the raw values keep that
        /// order. For example, three quantities give a three-element list to the factory, and an
        /// empty input gives an empty one.
        /// </summary>
        public IIntVectorValue TransformIntVectorQuantity(IList<IIntQuantity> frameworkQuantity, IUnit testbenchUnit)
        {
            IList<long> list = new List<long>();
            foreach (IntQuantity quantityItem in frameworkQuantity)
            {
                IntQuantity quantity = (IntQuantity)quantityItem.ConvertToUnit(testbenchUnit);
                list.Add(quantity.Value);
            }
            return m_valueFactory.CreateIntVectorValue(list);
        }

        /// <summary>
        /// Works the same way as the int vector conversion, but collects unsigned raw values.
        /// </summary>
        public IUintVectorValue TransformUIntVectorQuantity(IList<IUIntQuantity> frameworkQuantity, IUnit testbenchUnit)
        {
            IList<ulong> list = new List<ulong>();
            foreach (UIntQuantity quantityItem in frameworkQuantity)
            {
                UIntQuantity quantity = (UIntQuantity)quantityItem.ConvertToUnit(testbenchUnit);
                list.Add(quantity.Value);
            }
            return m_valueFactory.CreateUintVectorValue(list);
        }

        /// <summary>
        /// Works the same way as the int vector conversion, but collects floating-point raw values.
        /// </summary>
        public IFloatVectorValue TransformFloatVectorQuantity(IList<IFloatQuantity> frameworkQuantity, IUnit testbenchUnit)
        {
            IList<double> list = new List<double>();
            foreach (FloatQuantity quantityItem in frameworkQuantity)
            {
                FloatQuantity quantity = (FloatQuantity)quantityItem.ConvertToUnit(testbenchUnit);
                list.Add(quantity.Value);
            }
            return m_valueFactory.CreateFloatVectorValue(list);
        }

        /// <summary>
        /// Copies each boolean value in list order, with no unit conversion.
        /// </summary>
        public IBooleanVectorValue TransformBoolVectorQuantity(IList<IBoolQuantity> frameworkQuantity)
        {
            IList<bool> list = new List<bool>();
            foreach (BoolQuantity quantity in frameworkQuantity)
            {
                list.Add(quantity.Value);
            }
            return m_valueFactory.CreateBooleanVectorValue(list);
        }

        /// <summary>
        /// Copies each string value in list order, with no unit conversion.
        /// </summary>
        public IStringVectorValue TransformStringVectorQuantity(IList<IStringQuantity> frameworkQuantity)
        {
            IList<string> list = new List<string>();
            foreach (StringQuantity quantity in frameworkQuantity)
            {
                list.Add(quantity.Value);
            }
            return m_valueFactory.CreateStringVectorValue(list);
        }

        #endregion

    }
}
