namespace DorleVan.Application.Navigation.NavigationPageViewModels.Steps
{
    /// <summary>
    /// Step of the wizard's step indicator; the clarification answers take their missing-answer
    /// text from here.
    /// </summary>
    public class PageStepItemViewModel
    {
        public static string MissingClarificationAnswerDescription => "Please answer this question.";
    }
}
