/*
 * Stores tournaments, their types and their users with EF Core, and gives the banlist choices from
 * a fixed list. TournamentService opens a fresh context from the factory for each call, so no
 * tracked entity outlives the call. Every entity it returns is detached, and an entity passed back
 * in for an edit or a delete is attached anew by that call's context.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using InterfaceService.Services;
using Microsoft.EntityFrameworkCore;
using ZENRETIA2.Shared;

namespace Renrenix.ZENRETIA2.Client.Service.Tournaments
{
    // Inside this namespace the bare name would be the namespace itself.
    using Tournaments = global::ZENRETIA2.Shared.Tournaments;

    public class TournamentDbContext : DbContext
    {
        public TournamentDbContext(DbContextOptions<TournamentDbContext> options) : base(options)
        {
        }

        public DbSet<Tournaments> Tournaments { get; set; }
        public DbSet<TournamentsType> TournamentsTypes { get; set; }
        public DbSet<CustomUser> CustomUsers { get; set; }
    }

    /// <summary>
    /// Each call opens its own context, so two loads of the page may run at once.
    /// </summary>
    public class TournamentService : ITournamentService
    {
        private readonly IDbContextFactory<TournamentDbContext> _dbFactory;

        public TournamentService(IDbContextFactory<TournamentDbContext> dbFactory)
        {
            _dbFactory = dbFactory;
        }

        public async Task<List<Tournaments>> GetAllTournaments()
        {
            await using var db = await _dbFactory.CreateDbContextAsync();
            // Both Includes load the type and the user with each tournament, because the context
            // is gone once the list returns and nothing could load them later.
            return await db.Tournaments.Include(t => t.TournamentsType).Include(t => t.CustomUser).ToListAsync();
        }

        public async Task<List<TournamentsType>> GetAllTournamentsType()
        {
            await using var db = await _dbFactory.CreateDbContextAsync();
            return await db.TournamentsTypes.ToListAsync();
        }

        public async Task AddTournaments(Tournaments tournament)
        {
            await using var db = await _dbFactory.CreateDbContextAsync();
            db.Tournaments.Add(tournament);
            await db.SaveChangesAsync();
        }

        public async Task EditTournaments(Tournaments tournament)
        {
            await using var db = await _dbFactory.CreateDbContextAsync();
            // Update marks the passed tournament as Modified, together with every entity reachable
            // from it that has a key, so all of their columns are written.
            db.Tournaments.Update(tournament);
            await db.SaveChangesAsync();
        }

        public async Task DeleteTournaments(Tournaments tournament)
        {
            await using var db = await _dbFactory.CreateDbContextAsync();
            // Remove deletes by key. When no row has that key any more, SaveChangesAsync throws a
            // DbUpdateConcurrencyException, which one of the page tests provokes.
            db.Tournaments.Remove(tournament);
            await db.SaveChangesAsync();
        }
    }

    public class TournamentBanlistService : ITournamentBanlistService
    {
        private static readonly string[] Options =
        {
            "Traditional", "World", "Limited", "OCG/TCG", "Speed duel", "Advanced", "They are the Chaos"
        };

        public List<SelectDropDown> GetCurrentBanlistOption()
        {
            var options = new List<SelectDropDown>();
            for (int i = 0; i < Options.Length; i++)
            {
                // Id is the array index, so the ids run from 0 to 6 in the list's order; Name and
                // Value both hold the label.
                options.Add(new SelectDropDown { Id = i, Name = Options[i], Value = Options[i] });
            }
            return options;
        }
    }

    public class GameplayService : IGameplayService
    {
    }
}
