/*
 * Each method writes one passed value into the matching property of currentItem, and
 * GenerateCurrentItemStatistics hands that item's Id to GenerateStatistics. Every method reads
 * currentItem, so it must be assigned before any of them is called.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZENRETIA2.Shared;

namespace ManageTournament
{
	public partial class ManageTournament: ComponentBase
	{
		 /// <summary>
		 /// Assigns without checks, so a null or empty name is stored as given.
		 /// </summary>
		 void currentItem_Name(System.String __value)
		{
			currentItem.Name = __value;
		}

		 void currentItem_IsOpen(System.Boolean __value)
		{
			currentItem.IsOpen = __value;
		}

		 void currentItem_IsRegister(System.Boolean __value)
		{
			currentItem.IsRegister = __value;
		}

		 void currentItem_TournamentsTypeId(System.Int32 __value)
		{
			currentItem.TournamentsTypeId = __value;
		}

		 void currentItem_IsNotTest(System.Boolean __value)
		{
			currentItem.IsNotTest = __value;
		}

		 void currentItem_NoSideDeck(System.Boolean __value)
		{
			currentItem.NoSideDeck = __value;
		}

		 void currentItem_TournamentDuelTypeId(System.Int32 __value)
		{
			currentItem.TournamentDuelTypeId = __value;
		}

		 void currentItem_TournamentBanlistTypeId(System.Int32 __value)
		{
			currentItem.TournamentBanlistTypeId = __value;
		}

		 void currentItem_CanSubmitDeckFromQrCode(System.Boolean __value)
		{
			currentItem.CanSubmitDeckFromQrCode = __value;
		}

		 /// <summary>
		 /// Stores __value as given; no copy is made in this method.
		 /// </summary>
		 void currentItem_Votes(System.Collections.Generic.List<System.Int32> __value)
		{
			currentItem.Votes = __value;
		}

		 void currentItem_IsAllowVote(System.Boolean __value)
		{
			currentItem.IsAllowVote = __value;
		}

		 void currentItem_IsFinished(System.Boolean __value)
		{
			currentItem.IsFinished = __value;
		}

		 /// <summary>
		 /// Returns the task from GenerateStatistics without awaiting it, so callers must await it
		 /// to see its completion or errors. The Id is read when this is called.
		 /// </summary>
		 System.Threading.Tasks.Task GenerateCurrentItemStatistics()
		{
			return GenerateStatistics(currentItem.Id);
		}

		 void currentItem_Description(System.String __value)
		{
			currentItem.Description = __value;
		}

		 /// <summary>
		 /// These date setters do not check StartDate, EndDate and the deadlines against each
		 /// other, so no order between them is enforced here.
		 /// </summary>
		 void currentItem_StartDate(System.DateTime __value)
		{
			currentItem.StartDate = __value;
		}

		 void currentItem_EndDate(System.DateTime __value)
		{
			currentItem.EndDate = __value;
		}

		 void currentItem_RegisterDeadLine(System.DateTime __value)
		{
			currentItem.RegisterDeadLine = __value;
		}

		 void currentItem_SubmitDeckDeadLine(System.DateTime __value)
		{
			currentItem.SubmitDeckDeadLine = __value;
		}
	}
}
