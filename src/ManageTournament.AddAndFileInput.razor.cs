/*
 * Saves a new tournament and reads uploaded pictures into memory. Add saves newItem under the
 * current user, refetches itemList and reloads the grid, then resets newItem and closes the
 * dialog. Any exception instead runs the SomethingWentWrong script. The file handlers copy a file
 * up to maxFileSize and store its bytes and content type.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using ZENRETIA2.Shared;

namespace ManageTournament;

public partial class ManageTournament
{
    async Task Add()
    {
        // IsAdding is cleared after both success and failure; the one-millisecond delay yields so
        // StateHasChanged can render.
        IsAdding = true;
        await Task.Delay(1);
        StateHasChanged();
        try
        {
            newItem.CustomUserId = User.Id;
            // The linked user is set to null, so only CustomUserId carries the user link.
            newItem.CustomUser = null;
            newItem.TournamentsType = null;

            await _tournamentService.AddTournaments(newItem);
            itemList = await _tournamentService.GetAllTournaments();
            if (grid != null) await grid.Reload();
            // Reset happens only after save and reload succeed, so a failure keeps the entered
            // values.
            newItem = new Tournaments();
            await _dialog.Close();
            await JSRuntime.InvokeVoidAsync("AddingSuccess");
        }
        catch (Exception)
        {
            await JSRuntime.InvokeVoidAsync("SomethingWentWrong");
        }
        IsAdding = false;
        await Task.Delay(1);
        StateHasChanged();
    }

    async Task OnInputChange_Cover(InputFileChangeEventArgs e)
    {

        using var ms = new MemoryStream();
        // Files larger than maxFileSize throw here; such a file is refused with the error message
        // and the picture already chosen stays.
        try
        {
            await using var stream = e.File.OpenReadStream(maxFileSize);
            await stream.CopyToAsync(ms);
        }
        catch (IOException)
        {
            await JSRuntime.InvokeVoidAsync("SomethingWentWrong");
            return;
        }
        newItem.ImageData = ms.ToArray();
        newItem.ContentType = e.File.ContentType;
    }
    // upload img
    async Task OnInputChange(InputFileChangeEventArgs e)
    {

        using var ms = new MemoryStream();
        try
        {
            await using var stream = e.File.OpenReadStream(maxFileSize);
            await stream.CopyToAsync(ms);
        }
        catch (IOException)
        {
            await JSRuntime.InvokeVoidAsync("SomethingWentWrong");
            return;
        }
        // Unlike the cover handler, this fills currentItem instead of newItem.
        currentItem.ImageData = ms.ToArray();
        currentItem.ContentType = e.File.ContentType;


    }
}
