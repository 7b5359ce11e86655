/*
 * Reads users by email and turns ASP.NET's authentication state into a sign-in flag and an email.
 * Both classes take their one dependency in the constructor, and the user lookup opens a fresh
 * context for each call.
 */
using System.Security.Claims;
using System.Threading.Tasks;
using InterfaceService.Services;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.EntityFrameworkCore;
using Renrenix.ZENRETIA2.Client.Service.Tournaments;
using ZENRETIA2.Shared;

namespace Renrenix.ZENRETIA2.Client.Service
{
    public class UserService : IUserService
    {
        private readonly IDbContextFactory<TournamentDbContext> _dbFactory;

        public UserService(IDbContextFactory<TournamentDbContext> dbFactory)
        {
            _dbFactory = dbFactory;
        }

        public async Task<CustomUser> GetSingleUserByEmail(string email)
        {
            await using var db = await _dbFactory.CreateDbContextAsync();
            // Gives null when no user has that email, and the first row found when several do.
            return await db.CustomUsers.FirstOrDefaultAsync(u => u.Email == email);
        }
    }

    /// <summary>
    /// The page's view of ASP.NET's AuthenticationStateProvider: whether someone is signed in, and
    /// their email.
    /// </summary>
    public class AuthenticationStateService : IAuthenticationStateProvider
    {
        private readonly AuthenticationStateProvider _authenticationStateProvider;

        public AuthenticationStateService(AuthenticationStateProvider authenticationStateProvider)
        {
            _authenticationStateProvider = authenticationStateProvider;
        }

        public async Task<(bool IsLoggedIn, string Email)> GetAuthenticationStateAsync()
        {
            var user = (await _authenticationStateProvider.GetAuthenticationStateAsync()).User;
            // An unauthenticated identity with no claims, as when no sign-in email is configured,
            // gives (false, null).
            return (user.Identity?.IsAuthenticated == true, user.FindFirst(ClaimTypes.Email)?.Value);
        }
    }
}
