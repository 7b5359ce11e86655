/*
 * Holds the entities that EF Core stores and the plain types the page fills its dropdowns with.
 * Tournaments refers to its type and to its user twice, by an id column and by a navigation
 * property; a query fills the navigation property only when it includes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZENRETIA2.Shared
{
    public class Tournaments
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsOpen { get; set; }
        public bool IsRegister { get; set; }
        /// <summary>
        /// By EF Core's naming convention this is the foreign key of TournamentsType, and because
        /// it is a non-nullable int the relationship is required.
        /// </summary>
        public int TournamentsTypeId { get; set; }
        public TournamentsType TournamentsType { get; set; }
        public bool IsNotTest { get; set; }
        public bool NoSideDeck { get; set; }
        public int TournamentDuelTypeId { get; set; }
        public int TournamentBanlistTypeId { get; set; }
        public bool CanSubmitDeckFromQrCode { get; set; }
        public bool IsAllowVote { get; set; }
        public List<int> Votes { get; set; }
        public bool IsFinished { get; set; }
        public string Description { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime RegisterDeadLine { get; set; }
        public DateTime SubmitDeckDeadLine { get; set; }
        public string CustomUserId { get; set; }
        public CustomUser CustomUser { get; set; }
        public byte[] ImageData { get; set; }
        public string ContentType { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// NotMapped keeps this property and the next one out of the table, so they hold values
        /// only while an object is in memory.
        /// </summary>
        [NotMapped]
        public string AvatarRaw { get; set; }
        [NotMapped]
        public string Avatar { get; set; }
    }

    public class TournamentsType
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class CustomUser
    {
        public string Id { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
    }

    public class SelectDropDown
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public enum TournamentDuelType
    {
        /// <summary>
        /// The values are 0, 1 and 2 in this order, which the page tests expect as the duel type
        /// ids.
        /// </summary>
        SingleDuel,
        MatchDuel,
        GroupDuel
    }
}
