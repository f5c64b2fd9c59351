using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities;
using CYREVIK.XIL.Interfaces.Framework.Variables.Quantities.ComplexQuantityData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.Quantities.ComplexQuantityData
{
    /// <summary>
    /// A Map is a built up of two dimension-axes, and a y-axis, 
    /// which are described by a table (see <see cref=" FloatStringStringMapData"/>) and relates the yQuantity
    /// to the two dimension-axes, e.g. T = F(speed, acceleration).
    /// </summary>
    public class MapData : IMapData
    {
    }
}
