/*
 * Declares a disposable type that is set up from an IContextInfo through Initialize.
 */
using System;

namespace torneTec.Common.MessageHandler.MessageWrapper
{
	public interface IInstallContext : IDisposable 
	{
		void Initialize(IContextInfo cI);
	}
}
