using AngleSharp.Dom;
using Bunit;
using InterfaceService.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Renrenix.ZENRETIA2.Client.Service.Tournaments;
using Xunit;
using ZENRETIA2.Shared;

namespace ManageTournament.Tests;

/// <summary>
/// Renders the page with the services Program.cs registers, on a temporary SQLite file, signed in
/// as the configured user with the given roles.
/// </summary>
public abstract class PageTestContext : BunitContext
{
    private readonly string _databasePath = Path.Combine(Path.GetTempPath(), $"manage-tournament-{Guid.NewGuid():N}.db");
    private int _typeReads;

    protected PageTestContext(params string[] roles)
    {
        DefaultWaitTimeout = TimeSpan.FromSeconds(10);
        var settings = new Dictionary<string, string>
        {
            ["ConnectionStrings:Tournaments"] = $"Data Source={_databasePath}",
            ["SignedInUser:Email"] = "admin@example.com",
            ["SignedInUser:FullName"] = "Site Admin",
        };
        for (int i = 0; i < roles.Length; i++)
        {
            settings[$"SignedInUser:Roles:{i}"] = roles[i];
        }
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(settings).Build();
        Services.AddSingleton<IConfiguration>(configuration);
        Program.AddManageTournament(Services, configuration);
        Services.AddScoped<ITournamentService>(provider => new TypeReadCountingService(
            ActivatorUtilities.CreateInstance<TournamentService>(provider), () => Interlocked.Increment(ref _typeReads)));
        // bUnit puts placeholders before these; the program gets them from AddAuthorizationCore.
        Services.AddTransient<IAuthorizationService, DefaultAuthorizationService>();
        Services.AddTransient<IAuthorizationPolicyProvider, DefaultAuthorizationPolicyProvider>();
        Program.PrepareDatabase(Services);
        JSInterop.Mode = JSRuntimeMode.Loose;
    }

    protected ITournamentService Store => Services.GetRequiredService<ITournamentService>();

    protected async Task<Tournaments> StoreTournament(string name)
    {
        var types = await Store.GetAllTournamentsType();
        var user = await Services.GetRequiredService<IUserService>().GetSingleUserByEmail("admin@example.com");
        var tournament = new Tournaments { Name = name, TournamentsTypeId = types[0].Id, CustomUserId = user.Id };
        await Store.AddTournaments(tournament);
        return tournament;
    }

    protected List<Tournaments> Stored() => Store.GetAllTournaments().GetAwaiter().GetResult();

    /// <summary>
    /// Renders the page and waits until both of its loads (LoadingPage's and the first render's,
    /// which asks for the screen width after it) have read the tournament types, their last read.
    /// </summary>
    protected IRenderedComponent<ManageTournament> RenderPage(Func<IRenderedComponent<ManageTournament>, bool> loaded)
    {
        var typeReads = _typeReads;
        var page = Render<ManageTournament>();
        page.WaitForState(() => _typeReads == typeReads + 2 && JSInterop.Invocations["GetScreenWidth"].Count == 1
            && !page.Instance.IsLoading && loaded(page));
        return page;
    }

    /// <summary>
    /// Waits for the first element that matches the selector and holds the text, then acts on it
    /// on the renderer's thread, as a user's event arrives.
    /// </summary>
    protected static Task On(IRenderedComponent<ManageTournament> page, string selector, string text, Action<IElement> act)
    {
        page.WaitForAssertion(() => Assert.Contains(page.FindAll(selector), element => element.TextContent.Contains(text)));
        return page.InvokeAsync(() => act(page.FindAll(selector).First(element => element.TextContent.Contains(text))));
    }

    /// <summary>
    /// The program's TournamentService, counting each finished read of the tournament types.
    /// </summary>
    private sealed class TypeReadCountingService(ITournamentService service, Action typesRead) : ITournamentService
    {
        public Task<List<Tournaments>> GetAllTournaments() => service.GetAllTournaments();

        public async Task<List<TournamentsType>> GetAllTournamentsType()
        {
            var types = await service.GetAllTournamentsType();
            typesRead();
            return types;
        }

        public Task AddTournaments(Tournaments tournament) => service.AddTournaments(tournament);

        public Task EditTournaments(Tournaments tournament) => service.EditTournaments(tournament);

        public Task DeleteTournaments(Tournaments tournament) => service.DeleteTournaments(tournament);
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        SqliteConnection.ClearAllPools();
        File.Delete(_databasePath);
    }
}
