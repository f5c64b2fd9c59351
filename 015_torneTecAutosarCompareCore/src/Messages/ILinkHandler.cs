/*
 * Contract that handles a link item against a WPF control's item collection.
 */
using System.Windows.Controls;

namespace torneTec.AutosarCompare.Core.Messages
{
    public interface ILinkHandler<T>
    {
        void Handle(T linkItem, ItemCollection itemCollection);
    }
}
