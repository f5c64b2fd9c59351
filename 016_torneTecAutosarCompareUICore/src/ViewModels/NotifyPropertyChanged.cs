using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.AutosarCompare.UICore.ViewModels
{
    /// <summary>
    /// Base of the view models: raises PropertyChanged for a property, by default the calling one.
    /// </summary>
    public class NotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
