/*
 * Adds no members; IBoolMetaData is met entirely by the MetaData base.
 */
using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData
{
    public class BoolMetaData : MetaData, IBoolMetaData
    {
    }
}
