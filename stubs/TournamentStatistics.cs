// Stand-in for the tournament statistics calculation: computing statistics needs the players,
// decks and results that nothing in this program holds. It records the id it is asked for, in
// GeneratedFor and in the app's log.
using System.Collections.Concurrent;
using System.Threading.Tasks;
using InterfaceService.Services;
using Microsoft.Extensions.Logging;

namespace ZENRETIA2.Client.Stubs
{
    public class TournamentStatisticsService : ITournamentStatisticsService
    {
        private readonly ILogger<TournamentStatisticsService> _logger;

        public TournamentStatisticsService(ILogger<TournamentStatisticsService> logger)
        {
            _logger = logger;
        }

        public ConcurrentQueue<int> GeneratedFor { get; } = new ConcurrentQueue<int>();

        public Task CalculateTournamentStatistics(int tournamentId)
        {
            GeneratedFor.Enqueue(tournamentId);
            _logger.LogInformation("Statistics generated for tournament {TournamentId}", tournamentId);
            return Task.CompletedTask;
        }
    }
}
