/*
 * Places one RadzenDropDown<TValue> in a render tree. It opens the component under seq, sets
 * thirteen parameters from the arguments, each under the sequence number passed just before it,
 * and then closes the component. The generic TValue ties Value, ValueChanged and ValueExpression
 * to one type, so the dropdown's value and its change callback always agree.
 */
#pragma warning disable 1591, ASP0006

namespace __Blazor.ManageTournament.ManageTournament
{
    /// <summary>
    /// The helper the Razor compiler emits for a type-inferred RadzenDropDown: the delete form
    /// (sequence 1093) calls it with its parameters as pairs of sequence number and value.
    /// </summary>
    internal static class TypeInference
    {
        public static void CreateRadzenDropDown_2<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Boolean __arg0, int __seq1, global::System.Boolean __arg1, int __seq2, global::System.Boolean __arg2, int __seq3, global::Radzen.FilterCaseSensitivity __arg3, int __seq4, global::System.Boolean __arg4, int __seq5, global::System.String __arg5, int __seq6, global::System.String __arg6, int __seq7, global::System.String __arg7, int __seq8, global::System.String __arg8, int __seq9, global::System.Collections.IEnumerable __arg9, int __seq10, TValue __arg10, int __seq11, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg11, int __seq12, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg12)
        {
            // The sequence numbers come from the caller and must be the same on every render, so
            // the diff can match these frames to the ones already shown.
            __builder.OpenComponent<global::Radzen.Blazor.RadzenDropDown<TValue>>(seq);
            __builder.AddComponentParameter(__seq0, "Disabled", __arg0);
            __builder.AddComponentParameter(__seq1, "Multiple", __arg1);
            __builder.AddComponentParameter(__seq2, "AllowFiltering", __arg2);
            __builder.AddComponentParameter(__seq3, "FilterCaseSensitivity", __arg3);
            __builder.AddComponentParameter(__seq4, "AllowClear", __arg4);
            __builder.AddComponentParameter(__seq5, "Style", __arg5);
            __builder.AddComponentParameter(__seq6, "Placeholder", __arg6);
            __builder.AddComponentParameter(__seq7, "TextProperty", __arg7);
            __builder.AddComponentParameter(__seq8, "ValueProperty", __arg8);
            __builder.AddComponentParameter(__seq9, "Data", __arg9);
            __builder.AddComponentParameter(__seq10, "Value", __arg10);
            // ValueChanged together with Value gives two-way binding: the dropdown invokes it with
            // the picked value, and the caller stores that value.
            __builder.AddComponentParameter(__seq11, "ValueChanged", __arg11);
            // ValueExpression lets a surrounding form find the bound field for its validation
            // messages.
            __builder.AddComponentParameter(__seq12, "ValueExpression", __arg12);
            __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591, ASP0006
