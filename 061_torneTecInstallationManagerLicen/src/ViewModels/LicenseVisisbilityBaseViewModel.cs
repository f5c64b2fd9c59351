using torneTec.InstallationManager.ViewModels;
using Prism.Commands;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Represents the base view model for the license visibility settings.
    /// </summary>
    public abstract class LicenseVisisbilityBaseViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The initializer runs before the constructor body, so the Add calls below always find a
        /// list. Items appear in the order they are added, and derived classes append after all
        /// base items.
        /// </summary>
        public List<BoolPropertyViewModel> PropertyItems { get; } = [];

        /// <summary>
        /// Each item is created and then added at once, so the list order follows this sequence
        /// rather than the order the properties are declared in. Only ModuleItemsInfo starts
        /// hidden; every other base item defaults to visible.
        /// </summary>
        protected LicenseVisisbilityBaseViewModel()
        {
            LicenseName = new BoolPropertyViewModel(nameof(LicenseName), true, "License Name");

            PropertyItems.Add(LicenseName);

            // This defaults to false, unlike every other item here, so child licenses stay hidden
            // until a stored setting turns them on.
            ModuleItemsInfo = new BoolPropertyViewModel(nameof(ModuleItemsInfo), false, "Child Licenses");

            PropertyItems.Add(ModuleItemsInfo);

            Id = new BoolPropertyViewModel(nameof(Id), true, "License Id");

            PropertyItems.Add(Id);

            Type = new BoolPropertyViewModel(nameof(Type), true, "License Type");

            PropertyItems.Add(Type);

            Location = new BoolPropertyViewModel(nameof(Location), true, "Location");

            PropertyItems.Add(Location);

            BorrowType = new BoolPropertyViewModel(nameof(BorrowType), true, "Borrowing");

            PropertyItems.Add(BorrowType);

            BorrowExpirationTime = new BoolPropertyViewModel(nameof(BorrowExpirationTime), true, "Borrow Expiration Date");

            PropertyItems.Add(BorrowExpirationTime);

            BorrowSourceCmContainer = new BoolPropertyViewModel(nameof(BorrowSourceCmContainer), true, "Borrow Source");

            PropertyItems.Add(BorrowSourceCmContainer);

            Accessibility = new BoolPropertyViewModel(nameof(Accessibility), true, "Accessibility");

            PropertyItems.Add(Accessibility);

            LicenseQuantity = new BoolPropertyViewModel(nameof(LicenseQuantity), true, "License Quantity");

            PropertyItems.Add(LicenseQuantity);

            MaintenancePeriodEnd = new BoolPropertyViewModel(nameof(MaintenancePeriodEnd), true, "Maintenance End");

            PropertyItems.Add(MaintenancePeriodEnd);

            CmContainer = new BoolPropertyViewModel(nameof(CmContainer), true, "CmContainer");

            PropertyItems.Add(CmContainer);

            CmContainerName = new BoolPropertyViewModel(nameof(CmContainerName), true, "CmContainer Name");

            PropertyItems.Add(CmContainerName);

            CmContainerType = new BoolPropertyViewModel(nameof(CmContainerType), true, "CmContainer Type");

            PropertyItems.Add(CmContainerType);

            ProductCode = new BoolPropertyViewModel(nameof(ProductCode), true, "Product Code");

            PropertyItems.Add(ProductCode);

            LingerTime = new BoolPropertyViewModel(nameof(LingerTime), true, "Linger Time");

            PropertyItems.Add(LingerTime);

            // The property keeps the name ServerName, which also forms its settings key, while its
            // label reads "Host". Renaming the property alone would break the key mapping in the
            // derived class.
            ServerName = new BoolPropertyViewModel(nameof(ServerName), true, "Host");

            PropertyItems.Add(ServerName);

            TicketIdentification = new BoolPropertyViewModel(nameof(TicketIdentification), true, "Ticket Id");

            PropertyItems.Add(TicketIdentification);

            ExpirationTime = new BoolPropertyViewModel(nameof(ExpirationTime), true, "Expiration Date");

            PropertyItems.Add(ExpirationTime);

            UsagePeriod = new BoolPropertyViewModel(nameof(UsagePeriod), true, "Usage Period");

            PropertyItems.Add(UsagePeriod);


            // The usage period start and end come after the combined UsagePeriod item in the list,
            // although the getters declare them before it.
            UsagePeriodStart = new BoolPropertyViewModel(nameof(UsagePeriodStart), true, "Usage Period Start");

            PropertyItems.Add(UsagePeriodStart);

            UsagePeriodEnd = new BoolPropertyViewModel(nameof(UsagePeriodEnd), true, "Usage Period End");

            PropertyItems.Add(UsagePeriodEnd);

            // A DelegateCommand built without a canExecute delegate can always execute. It calls
            // the abstract Reset, which is dispatched to the derived class. That only happens on
            // execution, after the derived constructor has finished.
            ResetCommand = new DelegateCommand(Reset);
        }

        /// <summary>
        /// Gets the visibility state of the license name.
        /// </summary>
        public BoolPropertyViewModel LicenseName { get; }

        /// <summary>
        /// Gets the visibility state of the module items
        /// </summary>
        public BoolPropertyViewModel ModuleItemsInfo { get; }

        /// <summary>
        /// Gets the visibility state of the license Id.
        /// </summary>
        public BoolPropertyViewModel Id { get; }

        /// <summary>
        /// Gets the visibility state of the type.
        /// </summary>
        public BoolPropertyViewModel Type { get; }

        /// <summary>
        /// Gets the visibility state of the cmContainer.
        /// </summary>
        public BoolPropertyViewModel CmContainer { get; }

        /// <summary>
        /// Gets the visibility state of the cmContainer name.
        /// </summary>
        public BoolPropertyViewModel CmContainerName { get; }

        /// <summary>
        /// Gets the visibility state of the location.
        /// </summary>
        public BoolPropertyViewModel Location { get; }

        /// <summary>
        /// Gets the visibility state of the borrow type.
        /// </summary>
        public BoolPropertyViewModel BorrowType { get; }

        /// <summary>
        /// Gets the visibility state of the borrow expiration date.
        /// </summary>
        public BoolPropertyViewModel BorrowExpirationTime { get; }

        /// <summary>
        /// Gets the visibility state of the borrow source cm container.
        /// </summary>
        public BoolPropertyViewModel BorrowSourceCmContainer { get; }

        /// <summary>
        /// Gets the visibility state of the CmContainer type.
        /// </summary>
        public BoolPropertyViewModel CmContainerType { get; }

        /// <summary>
        /// Gets the visibility state of the license quantity
        /// </summary>
        public BoolPropertyViewModel LicenseQuantity { get; }

        /// <summary>
        /// Gets the visibility state of the maintenance period end.
        /// </summary>
        public BoolPropertyViewModel MaintenancePeriodEnd { get; }

        /// <summary>
        /// Gets the visibility state of the usage period start.
        /// </summary>
        public BoolPropertyViewModel UsagePeriodStart { get; }

        /// <summary>
        /// Gets the visibility state of the usage period end.
        /// </summary>
        public BoolPropertyViewModel UsagePeriodEnd { get; }

        /// <summary>
        /// Gets the visibility state of the usage period.
        /// </summary>
        public BoolPropertyViewModel UsagePeriod { get; }

        /// <summary>
        /// Gets the visibility state of the expiration date.
        /// </summary>
        public BoolPropertyViewModel ExpirationTime { get; }

        /// <summary>
        /// Gets the visibility state of the server name.
        /// </summary>
        public BoolPropertyViewModel ServerName { get; }

        /// <summary>
        /// Gets the visibility state of the accessibility.
        /// </summary>
        public BoolPropertyViewModel Accessibility { get; }

        /// <summary>
        /// Gets the visibility state of the ticket identification.
        /// </summary>
        public BoolPropertyViewModel TicketIdentification { get; }

        /// <summary>
        /// Gets the visibility state of the ticket product code
        /// </summary>
        public BoolPropertyViewModel ProductCode { get; }
        
        /// <summary>
        /// Gets the visibility state of the ticket linger time
        /// </summary>
        public BoolPropertyViewModel LingerTime { get; }

        /// <summary>
        /// Gets the command to reset the settings.
        /// </summary>
        public ICommand ResetCommand { get; }

        /// <summary>
        /// Gets a value indicating whether the reset command is supported.
        /// </summary>
        public bool SupportsResetCommand => true;

        /// <summary>
        /// Resets the settings.
        /// </summary>
        protected abstract void Reset();

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event when a property value changes.
        /// </summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // When no handler is attached, this does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
