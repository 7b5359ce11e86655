// Stand-ins for Majorsoft.Blazor.Components.Loading (LoadingPage, LoadingButton, ButtonTypes),
// whose package is not served here. Only the parameters ManageTournament uses: the loading page
// shows its LoadingContent while IsLoading and hands on OnLoading when it starts; the button
// shows LoadingContent while IsLoading or while its OnClicked is running.
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Majorsoft.Blazor.Components.Loading
{
    /// <summary>
    /// LoadingPage renders nothing at all unless IsLoading is set. LoadingButton stays disabled and
    /// shows LoadingContent from the click until its callback ends, and its flag is cleared in
    /// finally even when OnClicked throws.
    /// </summary>
    public enum ButtonTypes
    {
        Button,
        Submit,
        Reset
    }

    public class LoadingPage : ComponentBase
    {
        [Parameter] public bool IsLoading { get; set; }
        [Parameter] public EventCallback OnLoading { get; set; }
        [Parameter] public RenderFragment LoadingContent { get; set; }

        protected override Task OnInitializedAsync() => OnLoading.InvokeAsync();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (IsLoading)
            {
                builder.AddContent(0, LoadingContent);
            }
        }
    }

    public class LoadingButton : ComponentBase
    {
        [Parameter] public ButtonTypes Type { get; set; }
        [Parameter] public bool IsLoading { get; set; }
        [Parameter] public EventCallback OnClicked { get; set; }
        [Parameter] public RenderFragment Content { get; set; }
        [Parameter] public RenderFragment LoadingContent { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> Attributes { get; set; }

        private bool _isClicking;

        private async Task Click()
        {
            _isClicking = true;
            try
            {
                await OnClicked.InvokeAsync();
            }
            finally
            {
                _isClicking = false;
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            var loading = IsLoading || _isClicking;
            builder.OpenElement(0, "button");
            builder.AddMultipleAttributes(1, Attributes);
            builder.AddAttribute(2, "type", Type.ToString().ToLowerInvariant());
            builder.AddAttribute(3, "disabled", loading);
            if (OnClicked.HasDelegate)
            {
                builder.AddAttribute(4, "onclick", EventCallback.Factory.Create(this, Click));
            }
            builder.AddContent(5, loading ? LoadingContent : Content);
            builder.CloseElement();
        }
    }
}
