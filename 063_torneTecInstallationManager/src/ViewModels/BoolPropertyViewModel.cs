/*
 * Bindable named bool option with a display name and a visibility flag.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.InstallationManager.ViewModels
{
   public class BoolPropertyViewModel : INotifyPropertyChanged
   {
       public event PropertyChangedEventHandler? PropertyChanged;

       /// <summary>
       /// CallerMemberName fills in the calling property's name, so the setters pass no argument.
       /// </summary>
       protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
       {
           PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
       }

       private bool value;
       public bool Value
       {
           get => value;
           // A notification is raised on every set, even when the value does not change.
           set
           {
               this.value = value; 
               OnPropertyChanged();
           }
       }

       /// <summary>
       /// Name and DisplayName are fixed at construction and never raise notifications.
       /// </summary>
       private readonly string name;
       public string Name => name;

       private readonly string displayName;
       public string DisplayName => displayName;

       private bool visible = true;
       public bool Visible
       {
           get => visible;
           set
           {
               visible = value;
               OnPropertyChanged();
           }
       }

       /// <summary>
       /// The constructor writes the fields directly, so building the object raises no
       /// PropertyChanged event.
       /// </summary>
       public BoolPropertyViewModel(string name, bool value, string displayName)
       {
           this.name = name;
           this.value = value;
           this.displayName = displayName;
       }
   }
}
