/*
 * Holds the read-only list of wizard pages and gives typed access to two of them, the
 * change-user-and-contact-person page and the login page, each paired with its inputs view model,
 * where the login page uses NoInputsViewModel.
 */
namespace DorleVan.Application.Navigation.Common.Wizard;

using System.Collections.Generic;
using NavigationPageViewModels.Login;

public interface IWizardPageList
{
    IReadOnlyList<WizardPage> WizardPages { get; }

    WizardPage<ChangeUserAndContactPersonPageViewModel, ChangeUserAndContactPersonInputsViewModel>
        ChangeUserAndContactPersonPageViewModelWizardPage { get; }

    WizardPage<LoginPageViewModel, NoInputsViewModel> LoginPageViewModelWizardPage { get; }
}
