/*
 * Starts the tournament admin site as a Blazor app with interactive server rendering. It registers
 * the page's services, builds the host and prepares the SQLite database, and only then maps the
 * components and starts serving. The registrations and the database step live in static methods of
 * Program, so the tests can build a provider with the same services and read the same database
 * file.
 */
using System;
using System.Linq;
using AzureBlobStorageService;
using InterfaceService.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Radzen;
using Renrenix.ZENRETIA2.Client.Service;
using Renrenix.ZENRETIA2.Client.Service.Tournaments;
using ZENRETIA2.Client;
using ZENRETIA2.Client.Stubs;
using ZENRETIA2.Shared;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
Program.AddManageTournament(builder.Services, builder.Configuration);

var app = builder.Build();
// This runs after Build, because it needs the service provider, and before Run, so the schema and
// the seed rows exist before the first request.
Program.PrepareDatabase(app.Services);
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();
app.Run();

public partial class Program
{
    /// <summary>
    /// The services the ManageTournament page injects, as the app and its tests register them.
    /// </summary>
    public static void AddManageTournament(IServiceCollection services, IConfiguration configuration)
    {
        services.AddRadzenComponents();
        services.AddAuthorizationCore();
        services.AddCascadingAuthenticationState();
        services.AddScoped<AuthenticationStateProvider, ConfiguredUserAuthenticationStateProvider>();
        services.AddScoped<IAuthenticationStateProvider, AuthenticationStateService>();
        // A factory is registered rather than one shared context, so each service call creates and
        // disposes its own context. The connection string named Tournaments can be replaced from
        // the environment, as the browser test does.
        services.AddDbContextFactory<TournamentDbContext>(options => options.UseSqlite(configuration.GetConnectionString("Tournaments")));
        services.AddScoped<ITournamentService, TournamentService>();
        services.AddScoped<IUserService, UserService>();
        services.AddScoped<ITournamentBanlistService, TournamentBanlistService>();
        services.AddScoped<IGameplayService, GameplayService>();
        services.AddScoped<IImageService, ImageService>();
        // As a singleton, one instance serves every scope, together with the ids it records.
        services.AddSingleton<ITournamentStatisticsService, TournamentStatisticsService>();
    }

    /// <summary>
    /// Makes the schema, then stores a few tournament types and the signed-in user when missing.
    /// </summary>
    public static void PrepareDatabase(IServiceProvider services)
    {
        using var db = services.GetRequiredService<IDbContextFactory<TournamentDbContext>>().CreateDbContext();
        db.Database.EnsureCreated();
        // The three types are seeded only while the table is empty, so a restart adds no
        // duplicates.
        if (!db.TournamentsTypes.Any())
        {
            db.TournamentsTypes.AddRange(new TournamentsType { Name = "Online" }, new TournamentsType { Name = "Offline" }, new TournamentsType { Name = "Friendly" });
        }
        var configuration = services.GetRequiredService<IConfiguration>();
        var email = configuration["SignedInUser:Email"];
        if (!string.IsNullOrEmpty(email) && !db.CustomUsers.Any(u => u.Email == email))
        {
            db.CustomUsers.Add(new CustomUser { Id = Guid.NewGuid().ToString(), Email = email, FullName = configuration["SignedInUser:FullName"] });
        }
        // One save stores both seeds; when nothing was added, it writes nothing.
        db.SaveChanges();
    }
}
