/*
 * Declares the service contracts that the page's code depends on. Program binds each one to its
 * implementation, and the tests resolve them through these interfaces. Every call that reaches the
 * database returns a Task, while the banlist options and the image conversion return at once.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ZENRETIA2.Shared;

namespace InterfaceService.Services
{
    public interface ITournamentService
    {
        Task<List<Tournaments>> GetAllTournaments();
        Task<List<TournamentsType>> GetAllTournamentsType();
        Task AddTournaments(Tournaments tournament);
        Task EditTournaments(Tournaments tournament);
        Task DeleteTournaments(Tournaments tournament);
    }

    public interface IUserService
    {
        Task<CustomUser> GetSingleUserByEmail(string email);
    }

    public interface ITournamentStatisticsService
    {
        Task CalculateTournamentStatistics(int tournamentId);
    }

    public interface ITournamentBanlistService
    {
        List<SelectDropDown> GetCurrentBanlistOption();
    }

    public interface IGameplayService
    {
    }

    public interface IAuthenticationStateProvider
    {
        /// <summary>
        /// Email is null when the user carries no email claim.
        /// </summary>
        Task<(bool IsLoggedIn, string Email)> GetAuthenticationStateAsync();
    }

    public interface IImageService
    {
        string DecodeFileBlogPost(byte[] data, string contentType);
    }
}
