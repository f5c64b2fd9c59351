/*
 * Prism pub-sub event whose payload is a System.Type; it adds no members of its own.
 */
using System;
using Prism.Events;

namespace torneTec.InstallationManager.Licensing.Misc
{
    public class RequestResetEvent : PubSubEvent<Type>
    {
    }
}
