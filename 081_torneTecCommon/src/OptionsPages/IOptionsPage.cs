/*
 * Options page contract: modification tracking with a change event, validation, saving, help and
 * closing.
 */
using System;

namespace torneTec.Common.OptionsPages
{
    public interface IOptionsPage
    {
        string Title { get; }
        bool IsModified { get; }

        event EventHandler ModifiedChanged;

        bool Validate();
        void SaveChanges();
        void ShowHelp();
        void OnClosing();
    }
}
