/*
 * Runs the built app as its own process on a free loopback port with a fresh SQLite file. It then
 * drives Chromium through Playwright to create a tournament with a generated PNG, check the stored
 * bytes and the edit preview, and replace the picture. InitializeAsync returns only once the page
 * answers successfully, and DisposeAsync stops the process and deletes the file. The stored rows
 * are read through Program.AddManageTournament pointed at the same file.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using InterfaceService.Services;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Playwright;
using Xunit;

namespace ManageTournament.Tests;

/// <summary>
/// Picking a file needs the browser to re-encode it, so this job runs in Debian's Chromium against
/// the app started on this machine, on a temporary SQLite file.
/// </summary>
public class ImageInBrowserTests : IAsyncLifetime
{
    /// <summary>
    /// A GUID in the name gives every test instance its own database file.
    /// </summary>
    private readonly string _databasePath = Path.Combine(Path.GetTempPath(), $"manage-tournament-{Guid.NewGuid():N}.db");
    private string _url;
    private Process _app;

    public async Task InitializeAsync()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // Binding to port 0 lets the system pick a free port, which is read here and then released
        // for the app to bind.
        _url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
        listener.Stop();
        var start = new ProcessStartInfo("dotnet", $"ZENRETIA2.Client.dll --urls {_url}")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.Environment["ASPNETCORE_ENVIRONMENT"] = "Development";
        // The double underscore maps to ConnectionStrings:Tournaments, so this setting overrides
        // the app's configured database.
        start.Environment["ConnectionStrings__Tournaments"] = $"Data Source={_databasePath}";
        _app = Process.Start(start);
        _app.BeginOutputReadLine();
        _app.BeginErrorReadLine();
        using var http = new HttpClient();
        // Polls the page every 250 ms, and error statuses also throw through
        // EnsureSuccessStatusCode. Tries 0 to 119 are retried, so the 121st failure, after about
        // 30 seconds of delays, passes the exception on and fails the setup.
        for (var tries = 0; ; tries++)
        {
            try
            {
                (await http.GetAsync(_url + "/ManageTournament")).EnsureSuccessStatusCode();
                return;
            }
            catch (HttpRequestException) when (tries < 120)
            {
                await Task.Delay(250);
            }
        }
    }

    public Task DisposeAsync()
    {
        _app.Kill(entireProcessTree: true);
        _app.WaitForExit();
        // Pooled SQLite connections left behind by StoredTournaments would keep the file open, and
        // that can make the delete fail.
        SqliteConnection.ClearAllPools();
        File.Delete(_databasePath);
        return Task.CompletedTask;
    }

    [Fact]
    public async Task Image_picked_in_the_create_form_is_stored_and_shown_again_in_the_edit_form()
    {
        using var playwright = await Playwright.CreateAsync();
        await using var browser = await playwright.Chromium.LaunchAsync(new()
        {
            ExecutablePath = "/usr/bin/chromium",
            Args = new[] { "--no-sandbox", "--disable-gpu", "--disable-background-networking", "--disable-component-update", "--disable-sync", "--no-first-run" },
        });
        var page = await browser.NewPageAsync(new() { ViewportSize = new() { Width = 1400, Height = 1600 } });
        var consoleErrors = new List<string>();
        page.Console += (_, message) => { if (message.Type == "error") consoleErrors.Add(message.Text); };
        // A noisy 600 x 400 picture: its PNG is large enough to reach the server in many chunks.
        Func<int, Task<byte[]>> noise = async seed => Convert.FromBase64String(await page.EvaluateAsync<string>(@"seed => {
            const canvas = document.createElement('canvas'); canvas.width = 600; canvas.height = 400;
            const context = canvas.getContext('2d'); const pixels = context.createImageData(600, 400);
            for (let i = 0; i < pixels.data.length; i++) pixels.data[i] = i % 4 === 3 ? 255 : Math.imul(i + seed, 2654435761) >>> 24;
            context.putImageData(pixels, 0, 0);
            return canvas.toDataURL('image/png').split(',')[1]; }", seed));
        // In the generated picture every fourth byte is an opaque alpha value and the other bytes
        // vary with index and seed, so seed 7 later gives different bytes than seed 0.
        var picture = await noise(0);

        await page.GotoAsync(_url + "/ManageTournament");
        // The prerendered button answers once the circuit is up.
        for (var tries = 0; await page.Locator(".modal-dialog").CountAsync() == 0;)
        {
            try
            {
                // Each round clicks and then waits up to 1 s for the dialog. Timeouts in rounds 1
                // to 29 are swallowed and the 30th is passed on, so the page has up to about a
                // minute to become interactive.
                await page.ClickAsync("text=Create new Item", new() { Timeout = 1000 });
                await page.WaitForSelectorAsync(".modal-dialog", new() { Timeout = 1000 });
            }
            catch (TimeoutException) when (++tries < 30)
            {
            }
        }
        // The page loads twice (LoadingPage and the first render); the dialog takes 60 % of the
        // screen's width only once the second load is done.
        await page.WaitForSelectorAsync(".modal-dialog[style*='width:840px']");
        await page.SetInputFilesAsync(".modal-dialog input[type=file]", new FilePayload { Name = "noise.png", MimeType = "image/png", Buffer = picture });
        // A PNG data URL in the preview shows that the upload has been handled, and only then is
        // the form filled and saved.
        await page.WaitForSelectorAsync(".modal-dialog img[src^='data:image/png;base64,']");
        await page.FillAsync(".modal-dialog input.form-control", "Spring Cup");
        await page.ClickAsync(".modal-dialog .rz-dropdown >> nth=0");
        await page.ClickAsync(".rz-popup.rz-open >> text=Offline");
        // The choice reaches the page after the popup has closed; the dropdown then shows it.
        await page.Locator(".modal-dialog .rz-dropdown").First.Filter(new() { HasText = "Offline" }).WaitForAsync();
        await page.ClickAsync(".modal-dialog button[type=submit]");
        await page.WaitForSelectorAsync(".rz-data-row");

        var stored = Assert.Single(await StoredTournaments());
        Assert.Equal("image/png", stored.ContentType);
        // Comparing the first four and the last eight stored bytes with fixed values checks both
        // ends of the file, so an upload cut short partway fails here.
        Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, stored.ImageData[..4]);
        Assert.Equal(new byte[] { 0x49, 0x45, 0x4E, 0x44, 0xAE, 0x42, 0x60, 0x82 }, stored.ImageData[^8..]);

        await page.ClickAsync(".rz-data-row >> text=Chỉnh sửa");
        var shown = await page.Locator(".modal-dialog img").GetAttributeAsync("src");
        // The edit form's preview must show the stored bytes again, as a PNG data URL.
        Assert.Equal("data:image/png;base64," + Convert.ToBase64String(stored.ImageData), shown);

        // A new picture picked in the edit form replaces the stored one, whole.
        await page.SetInputFilesAsync(".modal-dialog input[type=file]", new FilePayload { Name = "other.png", MimeType = "image/png", Buffer = await noise(7) });
        // Waits until the preview differs from the old one, so the new upload is handled before
        // the save.
        await page.WaitForFunctionAsync("shown => document.querySelector('.modal-dialog img').src !== shown", shown);
        await page.ClickAsync(".modal-dialog button[type=submit]");
        await page.WaitForSelectorAsync(".modal-dialog", new() { State = WaitForSelectorState.Detached });
        var edited = Assert.Single(await StoredTournaments());
        // The bytes differ from the first picture yet end the same way, which shows that the new
        // file was stored whole in place of the old one.
        Assert.NotEqual(stored.ImageData, edited.ImageData);
        Assert.Equal(new byte[] { 0x49, 0x45, 0x4E, 0x44, 0xAE, 0x42, 0x60, 0x82 }, edited.ImageData[^8..]);
        Assert.Empty(consoleErrors);
    }

    private async Task<List<ZENRETIA2.Shared.Tournaments>> StoredTournaments()
    {
        // Builds a separate provider from the app's registrations, pointed at this test's file.
        // AddLogging supplies the ILogger that the statistics service's constructor takes.
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["ConnectionStrings:Tournaments"] = $"Data Source={_databasePath}" })
            .Build();
        var services = new ServiceCollection();
        services.AddLogging();
        Program.AddManageTournament(services, configuration);
        await using var provider = services.BuildServiceProvider();
        return await provider.GetRequiredService<ITournamentService>().GetAllTournaments();
    }
}
