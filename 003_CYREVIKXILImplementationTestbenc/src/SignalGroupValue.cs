namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using System;
    using System.Collections.Generic;

    using CYREVIK.XIL.Implementation.Testbench.Common.Error;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

    /// <summary>
    /// The implementation of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ISignalGroupValue"/>
    /// </summary>
    public class SignalGroupValue : BaseValue, ISignalGroupValue
    {
        /// <summary>
        /// The local reference to the YVectors
        /// </summary>
        IList<IVectorValue> m_YVectors;

        /// <summary>
        /// The local reference to the X-Vector
        /// </summary>
        IVectorValue m_XVector;

        /// <summary>
        /// Initializes a new instance of the SignalGroupValue class.
        /// </summary>
        /// <param name="xVector">The x vector.</param>
        /// <param name="yVectors">The y vectors.</param>
        public SignalGroupValue(IVectorValue xVector, IVectorValue[] yVectors)
        {
            // The container type is set before validation, but a failed check throws out of the
            // constructor, so no caller ever sees the partial object.
            this.m_ContainerType = ContainerDataType.SIGNALGROUP;
            // Every Y-vector must be exactly as long as the X-vector, so each sample index
            // addresses one x value and one value per channel.
            EnsureValidXYVectorSizes(xVector, yVectors);
            EnsureValidYVectorSizes(yVectors);
            this.m_XVector = xVector;
            // The array is stored by reference, so later writes to the caller's array change this
            // group without any new size check.
            this.m_YVectors = yVectors;
        }

        #region ISignalGroupValue interface implementation
        /// <summary>
        /// Gets or sets the Y-Vektor.
        /// </summary>
        /// <value>The Y-Vektor.</value>
        public IList<IVectorValue> YVectors
        {
            get
            {
                return this.m_YVectors;
            }

            set
            {
                // The replacement list is checked against the current X-vector first; an empty
                // list passes both checks.
                EnsureValidXYVectorSizes(this.m_XVector, value);
                EnsureValidYVectorSizes(value);
                this.m_YVectors = value;
            }
        }

        /// <summary>
        /// Gets or sets the X-Vektor.
        /// </summary>
        /// <value>The X-Vektor.</value>
        public IVectorValue XVector
        {
            get
            {
                return this.m_XVector;
            }

            set
            {
                // With no Y-vectors the loop in the check does nothing, so any X-vector length is
                // accepted.
                EnsureValidXYVectorSizes(value, this.m_YVectors);
                this.m_XVector = value;
            }
        }

        /// <summary>
        /// Extracts corresponding to the searched and given variable a signal x and y vector.
        /// The Y-Vector is searched by <paramref name="variable"/>.
        /// </summary>
        /// <param name="variable">The name of the variable.</param>
        /// <returns>The x and y  vektor in the form of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ISignalValue"/>.</returns>
        public ISignalValue ExtractSignalValue(string variable)
        {
            // The first Y-vector whose attribute name matches is returned, so a duplicate name
            // hides the later vectors; the comparison is ordinal and case-sensitive.
            foreach (IVectorValue yVector in this.YVectors)
            {
                if (yVector.Attributes.Name == variable)
                {
                    // The signal shares the group's X-vector and the found Y-vector instances
                    // rather than copies, and reuses their attributes object.
                    return new SignalValue(this.XVector, yVector)
                               {
                                   Attributes
                                       = yVector.Attributes
                               };
                }
            }

            // Reached only when no Y-vector name matches, including when the group has no
            // Y-vectors.
            throw TestbenchPortExceptionFactory.Create_eCOMMON_IDENTIFIER_NOT_FOUND(variable);
        }

        /// <summary>
        /// Extracts corresponding to their index given x and y vector.
        /// The Y-Vector is searched by index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>
        /// The x and y  vektor in the form of
        /// <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ISignalValue"/> .
        /// </returns>
        public ISignalValue ExtractSignalValueByIndex(ulong index)
        {
            // An unsigned index cannot be negative, so one upper-bound check is enough before the
            // cast to int.
            if (index >= (ulong)this.YVectors.Count)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_INDEX_OUT_OF_RANGE((long)index, this.YVectors.Count);
            }

            IVectorValue yVector = this.YVectors[(int)index];

            return new SignalValue(this.XVector, yVector)
                       {
                           Attributes
                               =
                               yVector.Attributes
                       };
        }

        /// <summary>
        /// Gets a <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ISignalGroupValue"/> depending with the given indexes and channels.
        /// This functionality is analog to the array indexing in matlab so it's getting x = v(start: end).
        /// </summary>
        /// <param name="startIndex">Start index.</param>
        /// <param name="endIndex">End index.</param>
        /// <param name="Channels">The channels.</param>
        /// <returns>The calculated slice of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ISignalGroupValue"/></returns>
        public ISignalGroupValue GetSliceByIndex(long startIndex, long endIndex, IList<ulong> Channels)
        {
            // Both bounds are inclusive and must lie inside the X-vector, e.g. start 2 and end 4
            // on ten samples returns three samples.
            this.EnsureValidXIndex(startIndex);
            this.EnsureValidXIndex(endIndex);

            // Equal start and end are allowed and yield a slice of one sample.
            if (startIndex > endIndex)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_STARTINDEX_GREATER_THAN_ENDINDEX(startIndex, endIndex);
            }

            // Y-Vector for x
            IVectorValue XVec = ExtractSliceFromVectorValue(this.XVector, startIndex, endIndex);

            // Y-Vectors for y
            List<IVectorValue> YList = new List<IVectorValue>();
            // Channels are taken in the given order and may repeat, so the same Y-vector can
            // appear twice in the result; an empty channel list gives a group with only an
            // X-vector.
            foreach (ulong j in Channels)
            {
                // The ulong channel is cast to int before the range check, so very large values
                // wrap and can turn negative, which the check then rejects.
                this.EnsureValidYVectorIndex((int)j);
                YList.Add(ExtractSliceFromVectorValue(this.YVectors[(int)j], startIndex, endIndex));
            }

            // The new group is validated again by the constructor; all slices have the same
            // length, so it always passes.
            return new SignalGroupValue(XVec, YList.ToArray());
        }

        /// <summary>
        /// Gets a <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ISignalGroupValue"/> by calculated indexes by x-axis range.
        /// This function gets the start and end index from the xaxis. In this function is no access of XYIndex range.
        /// </summary>
        /// <param name="xStart">Start of x.</param>
        /// <param name="xEnd">End of x.</param>
        /// <param name="Channels">The channels.</param>
        /// <returns>The calculated <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ISignalGroupValue"/></returns>
        public ISignalGroupValue GetSliceByXRange(double xStart, double xEnd, IList<ulong> Channels)
        {
            // Starts at zero, so when the first x value is already above xStart the slice still
            // begins at index zero.
            long startIndex = 0;

            // index of the last value not greater than xStart
            for (long i = 0; i < this.XVector.Count; i++)
            {
                // The scan assumes x values rise; it stops at the first value above xStart and
                // keeps the last index not above it, e.g. x = 0,1,2,3 and xStart 1.5 give index 1.
                if (this.GetValueByIndexAsFloat(this.XVector, i) > xStart)
                {
                    break;
                }

                startIndex = i;
            }

            // The loop only assigns indexes below Count, so this condition never holds with the
            // shown code.
            if (startIndex >= this.XVector.Count)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_INDEX_OF_START_VALUE_NOT_FOUND(xStart);
            }

            // With a single sample the next loop does not run and the slice is just that one
            // sample.
            long endIndex = startIndex;

            // index of the first value greater xEnd
            for (long j = startIndex + 1; j < this.XVector.Count; j++)
            {
                // The end index is set before the test, so the slice reaches the first value above
                // xEnd, e.g. x = 0,1,2,3 and xEnd 1.5 give end index 2; when none is above, it
                // ends at the last sample.
                endIndex = j;
                if (this.GetValueByIndexAsFloat(this.XVector, j) > xEnd)
                {
                    break;
                }
            }

            // Like the start check, the loop keeps endIndex below Count, so this throw is not
            // reached from here.
            if (endIndex >= this.XVector.Count)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_INDEX_OF_END_VALUE_NOT_FOUND(xEnd);
            }

            // The computed indexes go through the same bounds and channel checks as a direct index
            // slice.
            return this.GetSliceByIndex(startIndex, endIndex, Channels);
        }

        /// <summary>
        /// Gets the according <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IVectorValue"/> depending on the index.
        /// </summary>
        /// <param name="Index">Index of the <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IVectorValue"/>.</param>
        /// <returns>
        /// The required <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IVectorValue"/>
        /// </returns>
        public IVectorValue GetYVectorByIndex(long Index)
        {
            // Throws for negative values and for any index at or above the number of Y-vectors.
            this.EnsureValidYVectorIndex(Index);
            return this.m_YVectors[(int)Index];
        }


        /// <summary>
        /// Gets or sets  Y-Vectors names. 
        /// Every string contains the name of the Y-Vector.
        /// </summary>
        /// <value>The names of the Y-Vectors</value>
        public IList<String> VariableNames
        {
            // Plain auto-property: it is not kept in step with the Y-vector attribute names and
            // starts as null.
            get;
            set;
        }

        /// <summary>
        /// Gets the primitive data type of the signal vector
        /// </summary>
        /// <value>The type of the element.</value>
        public PrimitiveDataType ElementType
        {
            // Always throws, because a group may hold Y-vectors of different element types.
            get { throw TestbenchPortExceptionFactory.Create_eCOMMON_INFO_NOT_AVAILABLE("ElementType of SignalGroupValue"); }
        }


        #endregion

        #region privates helper methods

        /// <summary>
        /// Ensures a valid index for the Y-Vectors.
        /// Thrown a TestbenchPortException if the index is not valid.
        /// </summary>
        /// <param name="index">The index.</param>
        private void EnsureValidYVectorIndex(long index)
        {
            // Both bounds report the same error with the current Y-vector count as the limit.
            if (index < 0)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_INDEX_OUT_OF_RANGE(index, m_YVectors.Count);
            }

            if (index >= this.m_YVectors.Count)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_INDEX_OUT_OF_RANGE(index, m_YVectors.Count);
            }
        }

        /// <summary>
        /// Ensures a valid index for the X-Vektors.
        /// Thrown a TestbenchPortException if the index is not valid.
        /// </summary>
        /// <param name="index">The index.</param>
        private void EnsureValidXIndex(long index)
        {
            // Both bounds are checked against the current X-vector count.
            if (index < 0)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_INDEX_OUT_OF_RANGE(index, this.m_XVector.Count);
            }

            if (index >= this.m_XVector.Count)
            {
                throw TestbenchPortExceptionFactory.Create_eCOMMON_INDEX_OUT_OF_RANGE(index, this.m_XVector.Count);
            }
        }

        /// <summary>
        /// Ensures valid xy vector sizes.
        /// Thrown a TestbenchPortException if the vektor lenght is different.
        /// </summary>
        /// <param name="xvector">The xvector.</param>
        /// <param name="yvectors">The yvectors.</param>
        private void EnsureValidXYVectorSizes(IVectorValue xvector, IList<IVectorValue> yvectors)
        {
            // Each Y-vector is compared with the X-vector, which on its own already forces all
            // Y-vectors to the same length.
            foreach (IVectorValue vector in yvectors)
            {
                if (xvector.Count != vector.Count)
                {
                    throw TestbenchPortExceptionFactory.Create_eCOMMON_INCONSISTENT_X_Y_SIGNALGROUP_SIZES();
                }
            }
        }

        /// <summary>
        /// Ensures valid y vector sizes.
        /// Thrown a TestbenchPortException if the y vektors have different length.
        /// </summary>
        /// <param name="yvectors">The y vectors.</param>
        private void EnsureValidYVectorSizes(IList<IVectorValue> yvectors)
        {
            // Zero or one Y-vector is always consistent.
            if (yvectors.Count > 1)
            {
                long length = yvectors[0].Count;
                // Starts at index 2, so the second vector is never compared with the first here;
                // the X-Y check above still catches a mismatch.
                for (long i = 2; i < yvectors.Count; i++)
                {
                    if (length != yvectors[(int)i].Count)
                    {
                        throw TestbenchPortExceptionFactory.Create_eCOMMON_INCONSISTENT_XVECTOR_SIZES();
                    }
                }
            }
        }

        /// <summary>
        /// Extracts a slice of the IVectorValue.
        /// This function select the vektor by the type and calls specific functions to extract the slice.
        /// Thrown a TestbenchPortException if the vektor type is unknown.
        /// </summary>
        /// <param name="vectorValue">The vector value.</param>
        /// <param name="startIndex">Start index.</param>
        /// <param name="endIndex">End index.</param>
        /// <returns>A <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IVectorValue"/> with the calculated values.</returns>
        private static IVectorValue ExtractSliceFromVectorValue(IVectorValue vectorValue, long startIndex, long endIndex)
        {
            // The slice keeps the element type of the source vector, and each branch casts to the
            // interface matching that type.
            PrimitiveDataType type = vectorValue.ElementType;
            switch (type)
            {
                case PrimitiveDataType.BOOLEAN:
                    // The capacity is the inclusive length, e.g. start 3 and end 7 reserve five
                    // entries.
                    List<bool> boollist = new List<bool>((int)(endIndex - startIndex + 1));
                    for (long i = startIndex; i <= endIndex; i++)
                    {
                        boollist.Add(((IBooleanVectorValue)vectorValue).GetValueByIndex(i));
                    }

                    return new BooleanVectorValue(boollist);

                case PrimitiveDataType.FLOAT:
                    List<double> floatlist = new List<double>((int)(endIndex - startIndex + 1));
                    for (long i = startIndex; i <= endIndex; i++)
                    {
                        floatlist.Add(((IFloatVectorValue)vectorValue).GetValueByIndex(i));
                    }

                    return new FloatVectorValue(floatlist);

                case PrimitiveDataType.INT:
                    List<long> intlist = new List<long>((int)(endIndex - startIndex + 1));
                    for (long i = startIndex; i <= endIndex; i++)
                    {
                        intlist.Add(((IIntVectorValue)vectorValue).GetValueByIndex(i));
                    }

                    return new IntVectorValue(intlist);

                case PrimitiveDataType.STRING:
                    List<string> stringlist = new List<string>((int)(endIndex - startIndex + 1));
                    for (long i = startIndex; i <= endIndex; i++)
                    {
                        stringlist.Add(((IStringVectorValue)vectorValue).GetValueByIndex(i));
                    }

                    return new StringVectorValue(stringlist);

                case PrimitiveDataType.UINT:
                    List<ulong> uintlist = new List<ulong>((int)(endIndex - startIndex + 1));
                    for (long i = startIndex; i <= endIndex; i++)
                    {
                        uintlist.Add(((IUintVectorValue)vectorValue).GetValueByIndex(i));
                    }

                    return new UintVectorValue(uintlist);

                // Any element type without a branch here throws instead of returning a slice.
                default:
                    throw TestbenchPortExceptionFactory.Create_eCOMMON_WRONG_VECTOR_TYPE(vectorValue.ElementType);
            }
        }

        /// <summary>
        /// Gets a float value from the vektor by index.
        /// </summary>
        /// <param name="vectorValue">The vector value.</param>
        /// <param name="index">The index.</param>
        /// <returns>A double value</returns>
        private double GetValueByIndexAsFloat(IVectorValue vectorValue, long index)
        {
            // Only numeric element types can be compared as x values; the uint and int values are
            // widened to double, which can lose precision for very large magnitudes.
            switch (vectorValue.ElementType)
            {
                case PrimitiveDataType.INT:
                    return ((IIntVectorValue)vectorValue).GetValueByIndex(index);
                case PrimitiveDataType.UINT:
                    return ((IUintVectorValue)vectorValue).GetValueByIndex(index);
                case PrimitiveDataType.FLOAT:
                    return ((IFloatVectorValue)vectorValue).GetValueByIndex(index);
                // Boolean and string X-vectors cannot be sliced by x range and throw here.
                default:
                    throw TestbenchPortExceptionFactory.Create_eCOMMON_WRONG_VECTOR_TYPE(vectorValue.ElementType);
            }
        }
        #endregion
    }
}
