/*
 * Declares an empty internal class that has no members.
 */
namespace torneTec.SupportManager
{
  class TempClass
  {
  }
}
