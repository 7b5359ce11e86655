// Stand-in for Majorsoft.Blazor.Components.Modal.ModalDialog, whose package is not served here.
// It holds only the parameters and methods ManageTournament uses: Open shows the dialog over an
// overlay, Close hides it; the overlay click, the Escape key and the close button close it as
// their parameters say.
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Majorsoft.Blazor.Components.Modal
{
    /// <summary>
    /// While closed, the dialog renders nothing, so its Header and Content leave the page on Close
    /// and are built anew on Open. Open and Close go through InvokeAsync, so they can be called
    /// from outside a render. When Focus is set, focus moves to the dialog once, after the render
    /// that opens it. Width is written as invariant pixels, so 840 gives width:840px.
    /// </summary>
    public class ModalDialog : ComponentBase
    {
        [Parameter] public double OverlayOpacity { get; set; }
        [Parameter] public double Width { get; set; }
        [Parameter] public bool CloseOnOverlayClick { get; set; }
        [Parameter] public bool CloseOnEscapeKey { get; set; }
        [Parameter] public bool Focus { get; set; }
        [Parameter] public bool Animate { get; set; }
        [Parameter] public bool Centered { get; set; }
        [Parameter] public bool ShowCloseButton { get; set; }
        [Parameter] public RenderFragment Header { get; set; }
        [Parameter] public RenderFragment Content { get; set; }

        private bool _isOpen;
        private bool _focusPending;
        private ElementReference _dialog;

        public Task Open()
        {
            _isOpen = true;
            _focusPending = Focus;
            return InvokeAsync(StateHasChanged);
        }

        public Task Close()
        {
            _isOpen = false;
            return InvokeAsync(StateHasChanged);
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (_isOpen && _focusPending)
            {
                _focusPending = false;
                await _dialog.FocusAsync();
            }
        }

        private Task OnOverlayClick() => CloseOnOverlayClick ? Close() : Task.CompletedTask;

        private Task OnKeyDown(KeyboardEventArgs e) => CloseOnEscapeKey && e.Key == "Escape" ? Close() : Task.CompletedTask;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (!_isOpen)
            {
                return;
            }
            var opacity = OverlayOpacity.ToString(CultureInfo.InvariantCulture);
            var width = Width.ToString(CultureInfo.InvariantCulture);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "modal-overlay");
            builder.AddAttribute(2, "style", $"position:fixed;inset:0;z-index:1000;background:rgba(0,0,0,{opacity})");
            builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnOverlayClick));
            builder.CloseElement();
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "modal-dialog");
            builder.AddAttribute(6, "tabindex", "-1");
            builder.AddAttribute(7, "style", $"position:fixed;z-index:1001;left:50%;top:{(Centered ? "50%" : "2rem")};transform:translate(-50%,{(Centered ? "-50%" : "0")});width:{width}px;max-width:95vw;background:#fff;border-radius:6px;padding:1rem"
                + (Animate ? ";animation:modal-dialog-in .2s ease-out" : ""));
            builder.AddAttribute(8, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDown));
            builder.AddElementReferenceCapture(9, reference => _dialog = reference);
            if (Animate)
            {
                builder.AddMarkupContent(10, "<style>@keyframes modal-dialog-in{from{opacity:0}to{opacity:1}}</style>");
            }
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "modal-header");
            builder.AddAttribute(13, "style", "display:flex;justify-content:space-between;align-items:center");
            builder.AddContent(14, Header);
            if (ShowCloseButton)
            {
                builder.OpenElement(15, "button");
                builder.AddAttribute(16, "type", "button");
                builder.AddAttribute(17, "class", "modal-close");
                builder.AddAttribute(18, "aria-label", "Close");
                builder.AddAttribute(19, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
                builder.AddContent(20, "×");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddContent(21, Content);
            builder.CloseElement();
        }
    }
}
