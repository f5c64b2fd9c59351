namespace torneTec.Common.Windows.Frame.ViewModels
{
   /// <summary>
   /// What the quick access bar customize page offers its view model: the message dialogs.
   /// </summary>
   internal interface ICustomizeQuickAccessBarPageServices : IMessageDialogs
   {
   }
}
