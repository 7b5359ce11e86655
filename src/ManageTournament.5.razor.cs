using InterfaceService;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Radzen;
using Radzen.Blazor;
using ZENRETIA2.Shared;

namespace ManageTournament
{
    public partial class ManageTournament
    {
        /// <summary>
        /// Every form field binds to this object's properties, so it must be set before rendering.
        /// </summary>
        public Tournaments currentItem;
    }
}
