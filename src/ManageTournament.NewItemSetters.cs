/*
 * Each private method here writes one value onto the shared newItem object, one method per
 * property. Together they cover the tournament's name, description, flags, type ids, vote list and
 * four dates. The methods only assign, so whatever reads newItem later sees exactly the last value
 * passed to each setter.
 */
using InterfaceService;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;
using ShareManage;
using ShareLoading;
using System.ComponentModel.DataAnnotations;
using ZENRETIA2.Shared;
using System.Linq.Expressions;
using Majorsoft.Blazor.Components.Modal;

namespace ManageTournament
{
    public partial class ManageTournament : ComponentBase
    {
        /// <summary>
        /// The name is stored as given, so null or empty text reaches newItem unchanged, with no
        /// trimming or checks here.
        /// </summary>
        private void SetName(string __value)
        {
            newItem.Name = __value;
        }

        private void SetIsOpen(bool __value)
        {
            newItem.IsOpen = __value;
        }

        private void SetIsRegister(bool __value)
        {
            newItem.IsRegister = __value;
        }

        /// <summary>
        /// The raw id is stored without checking that it matches a known tournament type.
        /// </summary>
        private void SetTournamentsTypeId(int __value)
        {
            newItem.TournamentsTypeId = __value;
        }

        private void SetIsNotTest(bool __value)
        {
            newItem.IsNotTest = __value;
        }

        private void SetNoSideDeck(bool __value)
        {
            newItem.NoSideDeck = __value;
        }

        private void SetTournamentDuelTypeId(int __value)
        {
            newItem.TournamentDuelTypeId = __value;
        }

        private void SetTournamentBanlistTypeId(int __value)
        {
            newItem.TournamentBanlistTypeId = __value;
        }

        private void SetCanSubmitDeckFromQrCode(bool __value)
        {
            newItem.CanSubmitDeckFromQrCode = __value;
        }

        private void SetIsAllowVote(bool __value)
        {
            newItem.IsAllowVote = __value;
        }

        /// <summary>
        /// Votes is replaced as a whole by the passed list, not merged with earlier entries.
        /// </summary>
        private void SetVotes(System.Collections.Generic.List<System.Int32> __value)
        {
            newItem.Votes = __value;
        }

        private void SetDescription(string __value)
        {
            newItem.Description = __value;
        }

        /// <summary>
        /// Each date setter writes its own field, so start, end and deadline values can be set in
        /// any order and are not compared with each other here.
        /// </summary>
        private void SetStartDate(System.DateTime __value)
        {
            newItem.StartDate = __value;
        }

        private void SetEndDate(System.DateTime __value)
        {
            newItem.EndDate = __value;
        }

        private void SetRegisterDeadLine(System.DateTime __value)
        {
            newItem.RegisterDeadLine = __value;
        }

        private void SetSubmitDeckDeadLine(System.DateTime __value)
        {
            newItem.SubmitDeckDeadLine = __value;
        }
    }
}
