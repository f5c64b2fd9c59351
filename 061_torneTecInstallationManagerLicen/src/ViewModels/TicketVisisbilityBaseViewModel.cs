using torneTec.InstallationManager.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Base implementation of the visibility view model
    /// </summary>
    public abstract class TicketVisisbilityBaseViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Gets a list of the property items
        /// </summary>
        public List<BoolPropertyViewModel> PropertyItems { get; } = [];

        /// <summary>
        /// Created a new instance of <see cref="TicketVisisbilityBaseViewModel"/>
        /// </summary>
        protected TicketVisisbilityBaseViewModel()
        {
            // Each entry is added to PropertyItems right after it is created, so the list follows
            // this order and not the order of the property declarations below. The first argument
            // repeats the property's own name, and every entry is built with true. Keep that
            // pattern when adding a column.
            LicenseName = new BoolPropertyViewModel("LicenseName", true, "License Name");
            PropertyItems.Add(LicenseName);

            Id = new BoolPropertyViewModel("Id", true, "License ID");
            PropertyItems.Add(Id);

            SupportedLicenseTransfer = new BoolPropertyViewModel("SupportedLicenseTransfer", true, "Supported Action");
            PropertyItems.Add(SupportedLicenseTransfer);

            LicenseState = new BoolPropertyViewModel("LicenseState", true, "License State");
            PropertyItems.Add(LicenseState);

            ConfirmationState = new BoolPropertyViewModel("ConfirmationState", true, "Confirmation State");
            PropertyItems.Add(ConfirmationState);

            // This label and the next two say CmContainer while the property names say Container.
            // Search by property name, not by label.
            CurrentContainer = new BoolPropertyViewModel("CurrentContainer", true, "Current CmContainer");
            PropertyItems.Add(CurrentContainer);

            RecentContainer = new BoolPropertyViewModel("RecentContainer", true, "Previous CmContainer");
            PropertyItems.Add(RecentContainer);

            SupportedTargetContainerTypeNames = new BoolPropertyViewModel("SupportedTargetContainerTypeNames", true, "Supported CmContainerTypes");
            PropertyItems.Add(SupportedTargetContainerTypeNames);

            Identification = new BoolPropertyViewModel("Identification", true, "Ticket Id");
            PropertyItems.Add(Identification);

            Accessibility = new BoolPropertyViewModel("Accessibility", true, "Accessibility");
            PropertyItems.Add(Accessibility);

            LicenseQuantity = new BoolPropertyViewModel("LicenseQuantity", true, "License Quantity");
            PropertyItems.Add(LicenseQuantity);

            MaintenancePeriodEnd = new BoolPropertyViewModel("MaintenancePeriodEnd", true, "Maintenance End");
            PropertyItems.Add(MaintenancePeriodEnd);

            ProductCode = new BoolPropertyViewModel("ProductCode", true, "Product Code");
            PropertyItems.Add(ProductCode);

            LingerTime = new BoolPropertyViewModel("LingerTime", true, "Linger Time");
            PropertyItems.Add(LingerTime);

            ExpirationDate = new BoolPropertyViewModel("ExpirationDate", true, "Expiration Date");
            PropertyItems.Add(ExpirationDate);

            UsagePeriod = new BoolPropertyViewModel("UsagePeriod", true, "Usage Period");
            PropertyItems.Add(UsagePeriod);

            // This label keeps the casing TeldevelKey, which differs from the property name
            // RequiredTeldevelKeyId.
            RequiredTeldevelKeyId = new BoolPropertyViewModel("RequiredTeldevelKeyId", true, "Required TeldevelKey ID");
            PropertyItems.Add(RequiredTeldevelKeyId);

            CustomInfo = new BoolPropertyViewModel("CustomInfo", true, "Additional Info");
            PropertyItems.Add(CustomInfo);

            // Creating the command only binds the abstract Reset and does not call it. The
            // override therefore runs after the derived constructor has finished. Prism's
            // DelegateCommand built from an Action alone can always execute.
            ResetCommand = new Prism.Commands.DelegateCommand(Reset);
        }

        /// <summary>
        /// Gets the license name property wrapper
        /// </summary>
        public BoolPropertyViewModel LicenseName { get; }

        /// <summary>
        /// Gets the Id property wrapper
        /// </summary>
        public BoolPropertyViewModel Id { get; }

        /// <summary>
        /// Gets the action property wrapper
        /// </summary>
        public BoolPropertyViewModel SupportedLicenseTransfer { get; }

        /// <summary>
        /// Gets the state property wrapper
        /// </summary>
        public BoolPropertyViewModel LicenseState { get; }

        /// <summary>
        /// Gets the maintenance period end property wrapper
        /// </summary>
        public BoolPropertyViewModel MaintenancePeriodEnd { get; }

        /// <summary>
        /// Gets the confirmation state property wrapper
        /// </summary>
        public BoolPropertyViewModel ConfirmationState { get; }

        /// <summary>
        /// Gets the current CM container property wrapper
        /// </summary>
        public BoolPropertyViewModel CurrentContainer { get; }

        /// <summary>
        /// Gets the most recent container property wrapper
        /// </summary>
        public BoolPropertyViewModel RecentContainer { get; }

        /// <summary>
        /// Gets the supported target container types property wrapper
        /// </summary>
        public BoolPropertyViewModel SupportedTargetContainerTypeNames { get; }

        /// <summary>
        /// Gets the accessibility property wrapper
        /// </summary>
        public BoolPropertyViewModel Accessibility { get; }

        /// <summary>
        /// Gets the license quantity property wrapper
        /// </summary>
        public BoolPropertyViewModel LicenseQuantity { get; }

        /// <summary>
        /// Gets the usage period property wrapper
        /// </summary>
        public BoolPropertyViewModel UsagePeriod { get; }

        /// <summary>
        /// Gets the expiration date property wrapper
        /// </summary>
        public BoolPropertyViewModel ExpirationDate { get; }

        /// <summary>
        /// Gets the required teldevel key id property wrapper
        /// </summary>
        public BoolPropertyViewModel RequiredTeldevelKeyId { get; }

        /// <summary>
        /// Gets the identification property wrapper
        /// </summary>
        public BoolPropertyViewModel Identification { get; }

        /// <summary>
        /// Gets the custom information property wrapper
        /// </summary>
        public BoolPropertyViewModel CustomInfo { get; }

        /// <summary>
        /// Gets the product code property wrapper
        /// </summary>
        public BoolPropertyViewModel ProductCode { get; }

        /// <summary>
        /// Gets the ling time property wrapper
        /// </summary>
        public BoolPropertyViewModel LingerTime { get; }

        /// <summary>
        /// Gets the reset command
        /// </summary>
        public ICommand ResetCommand { get; }

        /// <summary>
        /// Gets if the reset command is supported
        /// </summary>
        public bool SupportsResetCommand { get => true; }

        /// <summary>
        /// Resets the visibility settings
        /// </summary>
        protected abstract void Reset();

        #region INotifyPropertyChanged implementation

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Invokes the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">The changed property</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // The ?. reads the handler once, so an event with no subscribers makes this a no-op.
            // CallerMemberName fills in the caller's name when none is passed. In WPF a null name
            // tells bindings that every property changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }

}
