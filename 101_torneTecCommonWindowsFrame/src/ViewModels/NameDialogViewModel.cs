/*
 * Backs a dialog that asks for a name. The caller supplies a validator that maps the current name
 * to an error message, or to null when the name is acceptable. That one function drives three
 * things: the WPF error display through IDataErrorInfo, whether OK is enabled, and the message
 * shown if OK runs with a bad name. A valid OK closes the dialog with a true result through the
 * closable host. Help opens the help ID given at construction.
 */
using System;
using System.ComponentModel;

using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  internal class NameDialogViewModel : ViewModelBase, IDataErrorInfo
  {
    /// <summary>
    /// A null result means the name is valid; any non-null message marks it invalid and supplies
    /// the text to display.
    /// </summary>
    private readonly Func<string, IMessageInfo> validateName;
    private readonly IClosableDialog closable;
    private readonly IHelpProvider helpProvider;
    private readonly Action<IMessageInfo> showMessage;
    private readonly string helpId;
    private readonly RelayCommand okCommand;
    private readonly RelayCommand helpCommand;
    private string name;


    internal NameDialogViewModel(Func<string, IMessageInfo> validateName, IClosableDialog closable,
        IHelpProvider helpProvider, string helpId, Action<IMessageInfo> showMessage)
    {
      // The help ID is not checked, so it may be null; it is passed to the help provider as given.
      Guard.NotNull(validateName, nameof(validateName));
      Guard.NotNull(closable, nameof(closable));
      Guard.NotNull(helpProvider, nameof(helpProvider));
      Guard.NotNull(showMessage, nameof(showMessage));

      this.validateName = validateName;
      this.closable = closable;
      this.helpProvider = helpProvider;
      this.helpId = helpId;
      this.showMessage = showMessage;

      okCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
      helpCommand = new RelayCommand(ExecuteHelpCommand);
    }

    public string Name
    {
      get
      {
        return name;
      }

      set
      {
        // Setting an equal value raises no notification, so bindings are not refreshed when the
        // text is unchanged.
        if (value != Name)
        {
          name = value;
          OnPropertyChanged(nameof(Name));
        }
      }
    }

    #region ICommands
    public System.Windows.Input.ICommand OkCommand
    {
      get
      {
        return okCommand;
      }
    }

    public System.Windows.Input.ICommand HelpCommand
    {
      get
      {
        return helpCommand;
      }
    }
    #endregion

    #region IDataErrorInfo
    string IDataErrorInfo.Error
    {
      // There is no object-level error; all validation is reported per property.
      get { return null; }
    }

    string IDataErrorInfo.this[string propertyName]
    {
      get
      {
        // Only Name is validated; any other property name reports no error.
        if (propertyName == nameof(Name))
        {
          return GetNameError()?.MessageText;
        }

        return null;
      }
    }
    #endregion

    /// <summary>
    /// Dispose command properties
    /// </summary>
    public override void Dispose()
    {
      if (!IsDisposed)
      {
        helpCommand?.Dispose();
        okCommand?.Dispose();

        base.Dispose();
      }
    }

    #region private methods
    private void ExecuteOkCommand(object arg)
    {
      // The name is validated again when OK runs. An invalid name therefore shows its message
      // instead of closing the dialog, even if the command was still enabled.
      var error = GetNameError();

      if (error == null)
      {
        closable.Close(true);
      }
      else
      {
        showMessage(error);
      }
    }

    private bool CanExecuteOkCommand(object arg)
    {
      return GetNameError() == null;
    }

    private void ExecuteHelpCommand(object arg)
    {
      helpProvider.OpenHelp(helpId);
    }

    private IMessageInfo GetNameError()
    {
      return validateName(Name);
    }
    #endregion
  }
}
