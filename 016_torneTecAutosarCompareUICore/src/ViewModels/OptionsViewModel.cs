using System;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.UICore.Messages;
using torneTec.Common.OptionsPages;

namespace torneTec.AutosarCompare.UICore.ViewModels
{
    /// <summary>
    /// A convenience base class that implements the IOptionsPage.
    /// </summary>
    public abstract class OptionsViewModel : BaseViewModel, IOptionsPage
    {
        #region Fields

        private bool isModified;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Validates data in optionspage.
        /// </summary>
        /// <returns></returns>
        public abstract bool Validate();

        /// <summary>
        /// Validates the options page.
        /// </summary>
        /// <returns>true if valid, false if invalid.</returns>
        bool IOptionsPage.Validate()
        {
            //Invokes concrete validations method of inheritor
            var ret = Validate();

            // On failure the user sees an error message naming this page; the result is returned
            // unchanged to the caller.
            if (ret == false)
            {
                // Title is passed as the message parameter, so it must be non-empty whenever
                // validation can fail.
                UICoreMessages.CouldNotApplySettingsErrorMessage(new MessageParameter(Title)).Submit().Display();
            }

            return ret;
        }

        /// <summary>
        /// Saves the changes in all pages. 
        /// This method will be called after the user has clicked the OK button.
        /// </summary>
        public abstract void SaveChanges();

        /// <summary>
        /// Show help information for page.
        /// </summary>
        public abstract void ShowHelp();

        /// <summary>
        /// Executed on exit of settings GUI.
        /// </summary>
        public abstract void OnClosing();

        #endregion Methods

        #region Properties

        /// <summary>
        /// The title of the options page. May not be null or empty.
        /// </summary>
        public abstract string Title { get; }

        /// <summary>
        /// Gets or sets if the data of the page has been changed by the user. If page is not modified
        /// the SaveChanges method isn't executed.
        /// </summary>
        public bool IsModified
        {
            get
            {
                return isModified;
            }
            set
            {
                // ModifiedChanged fires only on an actual change, never on repeated assignment of
                // the same value.
                if (isModified == value)
                {
                    return;
                }

                isModified = value;
                ModifiedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
     
        #endregion Properties

        #region Events

        /// <summary>
        /// Occurs when <see cref="IsModified"/> has been changed.
        /// </summary>
        public event EventHandler ModifiedChanged;

        #endregion Events
    }
}
