/*
 * Declares a COM-visible call that hands a wrapper its main and sub module numbers and its module
 * name.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.MessageHandler.MessageWrapper
{
	[ComVisible(true)]
	public interface IInitializeMessageWrapper
	{
		void Initialize(int mainModule, int subModule, string moduleName);
	}	
}
