using System;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    /// <summary>
    /// A curve is a complex quantity which is defined by a single function F(x),
    /// where x is the measurement quantity. 
    /// <see cref="StringFloatCurveData"/> defines a curve with type of x
    /// String for x and Float for f(x).
    /// </summary>
    public class CurveData : ICurveData
    {
    }
}
