/*
 * Marks metadata for string values. It adds nothing beyond the base MetaData members and the
 * IStringMetaData interface.
 */
namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.Variables.MetaData
{
  using CYREVIK.XIL.Interfaces.Framework.Variables.MetaData;

  #region Generated from aml, do not change!

  /// <summary>
  /// IMPLEMENTATION
  /// </summary>
  public class StringMetaData : MetaData, IStringMetaData
  {
    public StringMetaData()
    {
    }
  }

  #endregion
}
