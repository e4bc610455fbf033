/*
 * Describes one wizard step by the validator and view model factory it uses, plus its page view
 * model and inputs view model types. The generic subclass fixes both types from its type
 * arguments. Code holding only the non-generic base can still read them as Type values.
 */
using DorleVan.Application.Navigation.Common.PageViewModelFactories;
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;

namespace DorleVan.Application.Navigation.Common.Wizard
{
    public abstract class WizardPage
    {
        public WizardPage(PageViewModelValidator validator,
                          GeneralPageViewModelFactory factory)
        {
            Validator = validator;
            Factory   = factory;
        }
        public abstract Type InputsViewModelType { get; }
        public        PageViewModelValidator              Validator { get; }
        public        GeneralPageViewModelFactory         Factory   { get; }
        public abstract Type PageViewModelType { get; }
    }

    /// <summary>
    /// T is the page view model type and TS the inputs view model type. The constraints keep both
    /// within their base classes.
    /// </summary>
    public class WizardPage<T, TS> : WizardPage
        where T : PageViewModel
        where TS : PageInputsViewModel
    {
        public WizardPage(PageViewModelValidator          validator,
                          GeneralPageViewModelFactory factory)
            : base(validator,
                   factory)
        {
        }
        public override Type InputsViewModelType => typeof(TS);
        public override Type PageViewModelType   => typeof(T);
    }
}
