/*
 * Tests two view models of the older pages on their own, without starting the program. One checks
 * that choosing a category tile deselects the other tile before its navigation callback runs. The
 * other checks that a checklist raises ValueUpdated when an entry is unchecked after every entry
 * was checked.
 */
using DorleVan.Application.Navigation.NavigationPageViewModels.CategorySelection;
using DorleVan.Application.Navigation.NavigationPageViewModels.Clarification;
using DorleVan.Domain.Contexts.TicketData;
using Xunit;

namespace DorleVan.Tests;

/// <summary>Inputs of the older-version category and clarification pages, which the current wizard does not reach.</summary>
public class OlderPageTests
{
    [Fact]
    public async Task ASelectedCategoryClearsTheOtherTilesBeforeThePageNavigates()
    {
        var first = new CategoryViewModel(new CategoryId("first"), "First", true, null);
        var second = new CategoryViewModel(new CategoryId("second"), "Second", false, null);
        bool? firstSelectedDuringNavigation = null;
        // The callback records the first tile's state at the moment navigation runs, so the
        // assertion shows the clearing happens before navigation and not after it.
        second.NextNavigation = () =>
        {
            firstSelectedDuringNavigation = first.IsSelected;
            return Task.CompletedTask;
        };

        await second.SelectCategoryCommand.ExecuteAsync();

        Assert.False(firstSelectedDuringNavigation);
        Assert.True(second.IsSelected);
    }

    [Fact]
    public void UncheckingAnEntryOfAFullChecklistIsReported()
    {
        var entries = new List<ChecklistEntryViewModel> { new(null, "a", false, false), new(null, "b", false, false) };
        var checklist = new ClarificationAnswerChecklistViewModel(entries, "missing");
        var updates = 0;
        checklist.ValueUpdated += (_, _) => updates++;
        entries.ForEach(entry => entry.Value = true);
        // The count is taken after filling the list, so only the update from unchecking is
        // compared; how many updates the filling raised is not asserted.
        var updatesWhenFull = updates;

        entries[0].Value = false;

        Assert.Equal(updatesWhenFull + 1, updates);
    }
}
