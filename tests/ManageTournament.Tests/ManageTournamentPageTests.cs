/*
 * Renders the ManageTournament page with bUnit and drives it through its create, edit, statistics,
 * delete and cancel paths. The tests check the stored rows, the grid and which JavaScript
 * functions the page called. The helpers RenderPage, On, StoreTournament, Stored and Store come
 * from PageTestContext, and each test waits for the page's asynchronous work with
 * WaitForAssertion. The second class passes no argument to the base constructor and checks that
 * its rows then offer no Xóa.
 */
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using InterfaceService.Services;
using Xunit;
using ZENRETIA2.Client.Stubs;

namespace ManageTournament.Tests;

public class ManageTournamentPageTests : PageTestContext
{
    /// <summary>
    /// With Administrator passed here, the rows offer the Xóa button that the delete tests use.
    /// </summary>
    public ManageTournamentPageTests() : base("Administrator")
    {
    }

    /// <summary>
    /// The render predicate needs at least one grid row, so the stored tournaments have loaded.
    /// </summary>
    private static bool GridShown(IRenderedComponent<ManageTournament> page) => page.FindAll(".rz-data-row").Count > 0;

    [Fact]
    public async Task Grid_lists_stored_tournaments_with_their_type_and_user()
    {
        await StoreTournament("Spring Cup");

        var page = RenderPage(GridShown);

        var cells = page.FindAll(".rz-data-row td").Select(cell => cell.TextContent.Trim()).ToList();
        // The first cell is skipped; the rest must read the name, the type and the user's name, in
        // that order.
        Assert.Equal(new[] { "Spring Cup", "Online", "Site Admin" }, cells.Skip(1));
    }

    [Fact]
    public async Task Creates_the_first_tournament_on_an_empty_store()
    {
        var page = RenderPage(p => p.Markup.Contains("There is no item."));

        await On(page, "button", "Create new Item", element => element.Click());
        await On(page, ".modal-dialog input.form-control", "", element => element.Change("Spring Cup"));
        await On(page, ".modal-dialog .rz-dropdown-item", "Offline", element => element.Click());
        await On(page, ".modal-dialog form", "", element => element.Submit());

        page.WaitForAssertion(() => Assert.Contains("Spring Cup", page.Find(".rz-data-row").TextContent));
        var stored = Assert.Single(Stored());
        // The type picked in the dropdown and the signed-in user are both stored with the row.
        Assert.Equal("Offline", stored.TournamentsType.Name);
        Assert.Equal("Site Admin", stored.CustomUser.FullName);
        // bUnit's JSInterop records each call, so these lines check that only the success notice
        // was raised.
        JSInterop.VerifyInvoke("AddingSuccess");
        JSInterop.VerifyNotInvoke("SomethingWentWrong");
        Assert.Empty(page.FindAll(".modal-dialog"));
    }

    [Fact]
    public async Task Create_without_a_tournament_type_is_refused_and_stores_nothing()
    {
        var page = RenderPage(p => p.Markup.Contains("There is no item."));

        await On(page, "button", "Create new Item", element => element.Click());
        await On(page, ".modal-dialog input.form-control", "", element => element.Change("No type"));
        await On(page, ".modal-dialog form", "", element => element.Submit());

        // Without a type the save is refused: the error notice is raised, nothing is stored and
        // the dialog stays open.
        page.WaitForAssertion(() => JSInterop.VerifyInvoke("SomethingWentWrong"));
        JSInterop.VerifyNotInvoke("AddingSuccess");
        Assert.Empty(Stored());
        Assert.Single(page.FindAll(".modal-dialog"));
    }

    [Fact]
    public async Task Edits_a_tournament_from_its_row()
    {
        await StoreTournament("Spring Cup");
        var page = RenderPage(GridShown);

        await On(page, ".rz-data-row button", "Chỉnh sửa", element => element.Click());
        await On(page, ".modal-dialog input.form-control", "", element => element.Change("Summer Cup"));
        await On(page, ".modal-dialog form", "", element => element.Submit());

        page.WaitForAssertion(() => JSInterop.VerifyInvoke("AddingSuccess"));
        // The row is renamed in place: there is still one row, and it has the new name.
        Assert.Equal("Summer Cup", Assert.Single(Stored()).Name);
        Assert.Contains("Summer Cup", page.Find(".rz-data-row").TextContent);
        Assert.Empty(page.FindAll(".modal-dialog"));
    }

    [Fact]
    public async Task Generates_statistics_for_the_row_from_the_edit_dialog()
    {
        var tournament = await StoreTournament("Spring Cup");
        var page = RenderPage(GridShown);

        await On(page, ".rz-data-row button", "Chỉnh sửa", element => element.Click());
        await On(page, ".modal-dialog button", "Generate Statistics", element => element.Click());

        // The cast reaches the stub's GeneratedFor, and the singleton registration makes this the
        // same instance the page used.
        var statistics = (TournamentStatisticsService)Services.GetRequiredService<ITournamentStatisticsService>();
        // Exactly one id, the row's own, must be queued.
        page.WaitForAssertion(() => Assert.Equal(new[] { tournament.Id }, statistics.GeneratedFor));
    }

    [Fact]
    public async Task Administrator_deletes_a_tournament_from_its_row()
    {
        await StoreTournament("Spring Cup");
        var page = RenderPage(GridShown);

        await On(page, ".rz-data-row button", "Xóa", element => element.Click());
        await On(page, ".modal-dialog form", "", element => element.Submit());

        page.WaitForAssertion(() => Assert.Contains("There is no item.", page.Markup));
        Assert.Empty(Stored());
        JSInterop.VerifyInvoke("AddingSuccess");
    }

    [Fact]
    public async Task Delete_of_a_row_already_removed_elsewhere_shows_the_error_and_keeps_the_page()
    {
        var tournament = await StoreTournament("Spring Cup");
        var page = RenderPage(GridShown);

        await On(page, ".rz-data-row button", "Xóa", element => element.Click());
        // Deletes the row behind the page's back, so the page's own delete finds no row to remove.
        await Store.DeleteTournaments(tournament);
        await On(page, ".modal-dialog form", "", element => element.Submit());

        page.WaitForAssertion(() => JSInterop.VerifyInvoke("SomethingWentWrong"));
        JSInterop.VerifyNotInvoke("AddingSuccess");
        // Once the failed delete returns, the dialog must no longer show this text.
        page.WaitForAssertion(() => Assert.DoesNotContain("Đợi tí xíu", page.Find(".modal-dialog").TextContent));
        await On(page, ".modal-dialog button", "Cancel", element => element.Click());
        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".modal-dialog")));
        var cells = page.FindAll(".rz-data-row td").Select(cell => cell.TextContent.Trim()).ToList();
        // The grid still lists the row as before.
        Assert.Equal(new[] { "Spring Cup", "Online", "Site Admin" }, cells.Skip(1));
    }

    [Fact]
    public async Task Cancel_closes_each_dialog_and_changes_nothing()
    {
        await StoreTournament("Spring Cup");
        var page = RenderPage(GridShown);

        // Opens each of the three dialogs in turn and cancels it, and each one must leave the page
        // before the next one opens.
        foreach (var (opener, text) in new[] { ("button", "Create new Item"), (".rz-data-row button", "Chỉnh sửa"), (".rz-data-row button", "Xóa") })
        {
            await On(page, opener, text, element => element.Click());
            await On(page, ".modal-dialog button", "Cancel", element => element.Click());
            page.WaitForAssertion(() => Assert.Empty(page.FindAll(".modal-dialog")));
        }

        // Nothing was saved: the row keeps its name and no success notice was raised.
        Assert.Equal("Spring Cup", Assert.Single(Stored()).Name);
        JSInterop.VerifyNotInvoke("AddingSuccess");
    }

    [Fact]
    public async Task Dialogs_offer_duel_types_banlists_and_votes()
    {
        await StoreTournament("Spring Cup");
        var page = RenderPage(GridShown);

        var duelTypes = page.Instance.DuelTypeDropDown;
        // Duel types follow TournamentDuelType with ids 0 to 2, banlists follow the fixed list
        // with ids 0 to 6, and votes run from Top 1 to Top 16 with ids 1 to 16.
        Assert.Equal(new[] { "SingleDuel", "MatchDuel", "GroupDuel" }, duelTypes.Select(d => d.Name));
        Assert.Equal(new[] { 0, 1, 2 }, duelTypes.Select(d => d.Id));
        Assert.Equal(new[] { "Traditional", "World", "Limited", "OCG/TCG", "Speed duel", "Advanced", "They are the Chaos" }, page.Instance.BanlistType.Select(b => b.Name));
        Assert.Equal(Enumerable.Range(0, 7), page.Instance.BanlistType.Select(b => b.Id));
        Assert.Equal(Enumerable.Range(1, 16).Select(i => $"Top {i}"), page.Instance.VoteDropdown.Select(v => v.Name));
        Assert.Equal(Enumerable.Range(1, 16), page.Instance.VoteDropdown.Select(v => v.Id));
    }
}

/// <summary>
/// Uses the parameterless base constructor, unlike the class above.
/// </summary>
public class SignedInUserWithoutAdministratorRoleTests : PageTestContext
{
    [Fact]
    public async Task Sees_no_delete_button()
    {
        await StoreTournament("Spring Cup");

        // This is the same condition as GridShown, which is private to the other class.
        var page = RenderPage(p => p.FindAll(".rz-data-row").Count > 0);

        var buttons = page.FindAll(".rz-data-row button").Select(button => button.TextContent.Trim()).ToList();
        Assert.Contains(buttons, text => text.Contains("Chỉnh sửa"));
        Assert.DoesNotContain(buttons, text => text.Contains("Xóa"));
    }
}
