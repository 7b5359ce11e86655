/*
 * Blazor page at /ManageTournament that lists tournaments and lets the user create, edit and
 * delete them and trigger statistics. After the first render it loads the signed-in user, every
 * tournament and tournament type, builds the dropdown lists, and sizes the modal from the
 * browser's screen width. Edits and deletes go through the tournament service, then refetch the
 * whole list, reload the grid, close the dialog and call a JavaScript success or error function.
 * currentItem is the row the edit and delete dialogs work on, newItem backs the create dialog, and
 * IsLoading and IsEditing drive what the markup shows while work runs.
 */
#pragma warning disable 1591

namespace ManageTournament
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.Web.Virtualization;
    using Microsoft.JSInterop;
    using Majorsoft.Blazor.Components.Loading;
    using Radzen;
    using Radzen.Blazor;
    using ZENRETIA2.Shared;
    using ShareManage;
    using InterfaceService.Services;
    using Majorsoft.Blazor.Components.Modal;
    using ShareLoading;


    [Route("/ManageTournament")]
    public partial class ManageTournament : ComponentBase
    {
      [Inject] private InterfaceService.Services.ITournamentBanlistService _tournamentBanlistService { get; set; }
      

      [Inject] private ITournamentStatisticsService _tournamentStatisticsService { get; set; }
      
      [Inject] private IUserService _userService { get; set; } 
      [Inject] private ITournamentService _tournamentService { get; set; }


      [Inject]
      private IGameplayService _gameplayService
      {
        get;
        set;
      }

      [Inject] private InterfaceService.Services.IAuthenticationStateProvider AuthenticationStateProvider { get; set; }
      [Inject] private IImageService _imageService { get; set; }
      [Inject] private Microsoft.AspNetCore.Components.NavigationManager NavigationManager { get; set; }
      
      [Inject]
      private IJSRuntime JSRuntime
      {
        get;
        set;
      }


      
      // Modal
      private double _overlayOpacity = 0.3;
      /// <summary>
      /// Starting width only; it is replaced after the first render with 60% of the screen width.
      /// </summary>
      private double _modalWidth = 800d;
      private bool _modalCloseOnClick = true;
      private bool _modalCloseOnEsc = true;
      private bool _modalFocus = true;
      private bool _modalCentered = true;
      private bool _modalShowClose = true;


      /// <summary>
      /// Each cancel and each successful save sets this to a fresh empty Tournaments, so the next
      /// dialog does not start from the last row.
      /// </summary>
      public Tournaments currentItem = new Tournaments();
      public Tournaments newItem = new Tournaments();
      public List<Tournaments> itemList = new List<Tournaments>();
      public List<TournamentsType> TournamentsTypeList = new List<TournamentsType>();

      #region materailize events



      /// <summary>
      /// The one-millisecond delay yields so the render queued by StateHasChanged can run before
      /// the dialog opens; the same delay-then-render pattern runs throughout the page.
      /// </summary>
      private async Task OpenDeleteDialog(Tournaments item)
      {
        await Task.Delay(1);
        StateHasChanged();
        currentItem = item;
        await _dialogDelete.Open();
      }
      /// <summary>
      /// All four dates come from currentTime, which is read once when the component is created. A
      /// page left open therefore fills new items with that same earlier UTC time, not the moment
      /// the dialog opens.
      /// </summary>
      private async Task OpenDialog()
      {
        await Task.Delay(1);
        StateHasChanged();
        newItem = new Tournaments();
        newItem.StartDate = currentTime;
        newItem.EndDate = currentTime;
        newItem.RegisterDeadLine = currentTime;
        newItem.SubmitDeckDeadLine = currentTime;
        newItem.IsNotTest = true;
        await _dialog.Open();
      }
      /// <summary>
      /// Only closes the dialog; nothing here sends newItem to a service.
      /// </summary>
      private async Task AcceptDialog()
      {

        await _dialog.Close();
      }

      private async Task CancelDialog()
      {
        currentItem = new Tournaments();
        await _dialog.Close();
      }
      private async Task CancelEditDialog()
      {
        currentItem = new Tournaments();
        await _dialogEdit.Close();
      }
      private async Task CancelDeleteDialog()
      {
        currentItem = new Tournaments();
        await _dialogDelete.Close();
      }

      /// <summary>
      /// The page renders before and after the service call, so the markup can reflect the state
      /// around the calculation.
      /// </summary>
      public async Task GenerateStatistics(int id)
      {
        await Task.Delay(1);
        StateHasChanged();
        await _tournamentStatisticsService.CalculateTournamentStatistics(id);
        await Task.Delay(1);
        StateHasChanged();
      }

      /// <summary>
      /// IsEditing is set and rendered first, and it is cleared after either outcome.
      /// </summary>
      public async Task Edit()
      {
        IsEditing = true;
        await Task.Delay(1);
        StateHasChanged();
        try
        {
           
          // The linked user and type objects are set to null before the call, so only the
          // tournament's own fields are passed with it.
          currentItem.CustomUser = null;
          currentItem.TournamentsType = null;
          await _tournamentService.EditTournaments(currentItem);
          // The list is fetched again in full rather than patched in place.
          itemList = await _tournamentService.GetAllTournaments();
          await grid.Reload();
          currentItem = new Tournaments();
          await _dialogEdit.Close();
          await JSRuntime.InvokeVoidAsync("AddingSuccess");
        }
        catch (Exception)
        {
          // Any exception lands here, and the edit dialog stays open because the close call is
          // inside the try block.
          await JSRuntime.InvokeVoidAsync("SomethingWentWrong");
        }
        IsEditing = false;
        await Task.Delay(1);
        StateHasChanged();
      }
      private async Task Delete()
      {
        IsEditing = true;
        await Task.Delay(1);
        StateHasChanged();
        // This is the same clearing as in Edit. If the service throws, the row gets its user and
        // type back, the error message shows and the delete dialog stays open.
        var customUser = currentItem.CustomUser;
        var tournamentsType = currentItem.TournamentsType;
        try
        {
          currentItem.CustomUser = null;
          currentItem.TournamentsType = null;
          await _tournamentService.DeleteTournaments(currentItem);
          itemList = await _tournamentService.GetAllTournaments();
          await grid.Reload();
          currentItem = new Tournaments();
          await _dialogDelete.Close();

          await JSRuntime.InvokeVoidAsync("AddingSuccess");
        }
        catch (Exception)
        {
          currentItem.CustomUser = customUser;
          currentItem.TournamentsType = tournamentsType;
          await JSRuntime.InvokeVoidAsync("SomethingWentWrong");
        }
        IsEditing = false;
        await Task.Delay(1);
        StateHasChanged();
      }

      #endregion




      #region Get Data

      /// <summary>
      /// The delay comes before IsLoading is set, so the loading state is drawn by this
      /// StateHasChanged.
      /// </summary>
      public async Task GetData()
      {
        await Task.Delay(1);
        IsLoading = true;
        StateHasChanged();

        var authStateData = await AuthenticationStateProvider.GetAuthenticationStateAsync();
        // The auth state is deconstructed into a login flag and an email. When the user is not
        // logged in, User stays the empty CustomUser set at construction.
        var (isLoggedIn, currentEmail) = authStateData;

        if (isLoggedIn)
        {
          User = await _userService.GetSingleUserByEmail(currentEmail);
        }
        // Tournaments and types load whether or not the user is logged in.
        itemList = await _tournamentService.GetAllTournaments();
        TournamentsTypeList = await _tournamentService.GetAllTournamentsType();
        AddDropDown();
        IsLoading = false;
      }
      #endregion

      public List<SelectDropDown> DuelTypeDropDown = new List<SelectDropDown>();
      public List<SelectDropDown> BanlistType = new List<SelectDropDown>();
      public List<SelectDropDown> VoteDropdown = new List<SelectDropDown>();
      /// <summary>
      /// Each call rebuilds all three lists from scratch, so calling it again does not duplicate
      /// entries.
      /// </summary>
      public void AddDropDown()
      {
        DuelTypeDropDown = new List<SelectDropDown>();
        SelectDropDown item1 = new SelectDropDown();
        item1.Id = (int) TournamentDuelType.SingleDuel;
        item1.Name = Enum.GetName(typeof(TournamentDuelType), TournamentDuelType.SingleDuel);
        SelectDropDown item2 = new SelectDropDown();
        item2.Id = (int) TournamentDuelType.MatchDuel;
        item2.Name = Enum.GetName(typeof(TournamentDuelType), TournamentDuelType.MatchDuel);
        SelectDropDown item3 = new SelectDropDown();
        item3.Id = (int) TournamentDuelType.GroupDuel;
        item3.Name = Enum.GetName(typeof(TournamentDuelType), TournamentDuelType.GroupDuel);
        DuelTypeDropDown.Add(item1);
        DuelTypeDropDown.Add(item2);
        DuelTypeDropDown.Add(item3);
        // The sort is by the enum's numeric value, so the display order follows the enum, not the
        // order of the Add calls.
        DuelTypeDropDown = DuelTypeDropDown.OrderBy(c => c.Id).ToList();
        
        BanlistType = _tournamentBanlistService.GetCurrentBanlistOption();
        VoteDropdown = new List<SelectDropDown>();
        // This gives sixteen entries, "Top 1" through "Top 16", each with an Id equal to its rank.
        for (int i = 1; i <= 16; i ++)
        {
          VoteDropdown.Add(new SelectDropDown { Id = i, Name = $"Top {i}", Value = $"Top {i}" } );
        }
        
      }
    

    #region Render once

      /// <summary>
      /// Runs once, after the first render, because JavaScript interop calls cannot be made during
      /// prerendering.
      /// </summary>
      protected override async Task OnAfterRenderAsync(bool firstRender)
      {
        if (firstRender)
        {
          await GetData();
          IsLoading = false;
          
          _modalWidth = await JSRuntime.InvokeAsync<double>("GetScreenWidth");
          // For example, a width of 1366 gives 819.6, which rounds to 820.
          _modalWidth = _modalWidth * 0.6;
          _modalWidth = Math.Round(_modalWidth, 0);
          // A single render here shows the loaded data and the new modal width together.
          StateHasChanged();
          await JSRuntime.InvokeVoidAsync("activateScrollNav");
        }
      }

      #endregion
      private int maxFileSize = 3456000;

      /// <summary>
      /// Starts true, so the first render shows the loading state until GetData finishes.
      /// </summary>
      public bool IsLoading = true;
      public CustomUser User = new CustomUser();
      public DateTime currentTime = DateTime.UtcNow;
    }
}
