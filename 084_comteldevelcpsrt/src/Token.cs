/*
 * Token is an empty class that has only a parameterless constructor.
 */
namespace com.teldevel.cps.rt
{
	public class Token
	{
		public Token()
		{
		}
	}
}
