/*
 * Builds the body of the add-tournament form by appending elements and components to the supplied
 * RenderTreeBuilder in document order. Each value field reads from and writes back to the shared
 * newItem instance through change callbacks, so newItem holds both the form's starting state and
 * the collected result, and it must be non-null whenever this renders. The dropdowns take their
 * options from TournamentsTypeList, DuelTypeDropDown, BanlistType and VoteDropdown. The image
 * picker hands files to LoadFiles, and the submit button's loading state follows IsAdding. The
 * validator and summary at the top rely on an edit context cascaded from an enclosing form, so
 * this content works only when rendered inside one.
 */
#pragma warning disable 1591

namespace ManageTournament
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.JSInterop;
    using Radzen;
    using Radzen.Blazor;
    using Majorsoft.Blazor.Components.Loading;
    using Renrenix.ZENRETIA2.Client.Service.Tournaments;
    using AzureBlobStorageService;
    using Majorsoft.Blazor.Components.Modal;
    using ShareLoading;
    using ShareManage;
    
    public partial class ManageTournament : ComponentBase
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the form's frames into __builder3. The integer passed with each call is the
        /// renderer's sequence number, which identifies that frame when one render is compared with
        /// the next. Each call site has its own fixed number, and the numbers rise through the
        /// method. Any inserted or moved call needs a number that is unique and in order. Otherwise
        /// diffing can treat unchanged fields as new elements and discard their DOM state, such as
        /// focus or half-typed text.
        /// </summary>
        private void AddFormContent(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3)
        {
            // DataAnnotationsValidator and ValidationSummary both use the EditContext cascaded by
            // an enclosing form, and the validator throws if none is present. The validator checks
            // the model's data-annotation attributes whenever the form validates. The summary
            // lists every resulting message. Because both come first, the error list appears above
            // all the fields.
            __builder3.OpenComponent<Microsoft.AspNetCore.Components.Forms.DataAnnotationsValidator>(117);
            __builder3.CloseComponent();
            // Markup-content frames carry the literal whitespace and static HTML between
            // components, including the small paragraph labels above each field. They hold no
            // bindings, so label text can be edited in these strings without affecting any state.
            // Changing the surrounding element structure, however, means rebalancing the Open and
            // Close calls.
            __builder3.AddMarkupContent(118, "\n                        ");
            __builder3.OpenComponent<Microsoft.AspNetCore.Components.Forms.ValidationSummary>(119);
            __builder3.CloseComponent();
            __builder3.AddMarkupContent(120, "\n                        ");
            // Preview area: a centred row with one medium-width column that holds a single img.
            // Its source depends on whether newly uploaded bytes are present.
            __builder3.OpenElement(121, "div");
            __builder3.AddAttribute(122, "class", "row justify-content-center");
            __builder3.OpenElement(123, "div");
            __builder3.AddAttribute(124, "class", "col-md-4");
            // Uploaded bytes take priority. When ImageData is non-null, the string that
            // _imageService.DecodeFileBlogPost returns for ImageData and ContentType becomes the
            // src. Otherwise the stored Image value is used. If a file handler fills ImageData,
            // the re-render after that callback moves the preview to this branch.
            if (newItem.ImageData != null)
            {
                // The two branches use different sequence numbers, 125 to 127 here and 128 to 130
                // below. When the condition flips between renders, the renderer therefore sees a
                // different element and replaces the img instead of patching its src in place.
                __builder3.OpenElement(125, "img");
                __builder3.AddAttribute(126, "class", "img-fluid");
                // DecodeFileBlogPost is called on every render while ImageData is set, because the
                // result is not kept anywhere. Any re-render, including those that follow a field
                // change, repeats the call.
                __builder3.AddAttribute(127, "src", _imageService.DecodeFileBlogPost(newItem.ImageData, newItem.ContentType));
                __builder3.CloseElement();
            }
            else
            {
                // Fallback image: newItem.Image goes straight into src with no conversion. It must
                // already be a value the browser can load as an image source.
                __builder3.OpenElement(128, "img");
                __builder3.AddAttribute(129, "class", "img-fluid");
                __builder3.AddAttribute(130, "src", newItem.Image);
                __builder3.CloseElement();
            }
            __builder3.CloseElement();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(131, "\n                        ");
            // Wrapping InputFile inside the label makes the icon and the add-image text act as the
            // picker's click target, because clicking a label activates the control it contains.
            // The custom-file-upload class supplies the visible styling.
            __builder3.OpenElement(132, "label");
            __builder3.AddAttribute(133, "class", "custom-file-upload");
            __builder3.OpenComponent<Microsoft.AspNetCore.Components.Forms.InputFile>(134);
            // Each time the user picks a file, InputFile raises OnChange with an
            // InputFileChangeEventArgs and LoadFiles receives it. The callback is bound to this
            // component, so the component re-renders after the handler runs. That re-render is how
            // the preview above picks up new image data.
            __builder3.AddComponentParameter(135, "OnChange", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Forms.InputFileChangeEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Forms.InputFileChangeEventArgs>(this, LoadFiles)));
            // accept narrows what the browser's file dialog offers to image MIME types. It only
            // filters the dialog, so the handler is still invoked with whichever file ends up
            // selected.
            __builder3.AddComponentParameter(136, "accept", "image/*");
            __builder3.CloseComponent();
            __builder3.AddMarkupContent(137, "\n                            <i class=\"ci-cloud-upload\"></i>  Add image\n                        ");
            __builder3.CloseElement();
            __builder3.AddMarkupContent(138, "\n                        ");
            // Main settings block: a row with one wide column that stacks four inner rows. In
            // order they are the grid of option cells, the description editor, the start and end
            // pickers, and the two deadline pickers. The matching closes for the column and the
            // row come after the deadline row.
            __builder3.OpenElement(139, "div");
            __builder3.AddAttribute(140, "class", "row mt-2");
            __builder3.OpenElement(141, "div");
            __builder3.AddAttribute(142, "class", "col-md");
            __builder3.OpenElement(143, "div");
            __builder3.AddAttribute(144, "class", "row");
            __builder3.OpenElement(145, "div");
            __builder3.AddAttribute(146, "class", "col-md");
            __builder3.AddMarkupContent(147, "<p>Name</p>\n                                        ");
            // A plain input bound to Name. BindConverter.FormatValue turns the current Name into
            // the value attribute, and the onchange binder writes the text back. Name therefore
            // changes only when the browser fires change, which happens when the value is
            // committed (for example on leaving the field), not on every keystroke.
            __builder3.OpenElement(148, "input");
            __builder3.AddAttribute(149, "class", "form-control");
            __builder3.AddAttribute(150, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(newItem.Name));
            // The setter lambda reads the newItem field when it runs, not when the render
            // happened. If newItem is replaced by another object between a render and an edit, the
            // text lands on the new object. The same holds for every other write-back lambda in
            // this method.
            __builder3.AddAttribute<Microsoft.AspNetCore.Components.ChangeEventArgs>(151, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, new System.Action<string>((string __value) => newItem.Name = __value), newItem.Name, null));
            // SetUpdatesAttributeName tells the renderer that the onchange handler updates the
            // value attribute. After an edit, the renderer records the new value as already
            // current and does not overwrite what the user typed on the next diff.
            __builder3.SetUpdatesAttributeName("value");
            __builder3.CloseElement();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(152, "\n                                    ");
            __builder3.OpenElement(153, "div");
            __builder3.AddAttribute(154, "class", "col-md-3");
            __builder3.AddMarkupContent(155, "<p>Open Tournament</p>\n                                        ");
            // Select bar for IsOpen: Value shows the current flag, ValueChanged stores the chosen
            // item's value back into newItem.IsOpen, and ValueExpression names that property for
            // form validation. Each bool select bar below repeats this three-part pattern with a
            // different property.
            __builder3.OpenComponent<Radzen.Blazor.RadzenSelectBar<bool>>(156);
            __builder3.AddComponentParameter(157, "Value", newItem.IsOpen);
            // CreateInferredEventCallback receives newItem.IsOpen only to infer the callback's
            // bool type. The render-time value is not stored; the lambda runs on each selection
            // and assigns the chosen value.
            __builder3.AddComponentParameter(158, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.IsOpen = __value, newItem.IsOpen))));
            // ValueExpression is an expression tree, not a delegate. It points at newItem.IsOpen
            // and is inspected to find the model and property that validation messages attach to.
            // It must name the same property that the ValueChanged lambda writes, or messages and
            // updates would refer to different fields.
            __builder3.AddComponentParameter(159, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<bool>>>(() => newItem.IsOpen));
            // Items supplies the choices as a child fragment. Each RadzenSelectBarItem pairs its
            // Text with a boxed bool, and choosing an item passes that bool to ValueChanged. Here
            // Open stores true and Close stores false.
            __builder3.AddAttribute(160, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(161);
                __builder4.AddComponentParameter(162, "Text", "Open");
                // The literal is boxed as object because an item's Value is untyped. The select
                // bar matches it against the bound Value to decide which item appears selected.
                __builder4.AddComponentParameter(163, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(true));
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(164, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(165);
                __builder4.AddComponentParameter(166, "Text", "Close");
                __builder4.AddComponentParameter(167, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(false));
                __builder4.CloseComponent();
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(168, "\n                                    ");
            __builder3.OpenElement(169, "div");
            __builder3.AddAttribute(170, "class", "col-md-3");
            __builder3.AddMarkupContent(171, "<p>Mở đăng kí</p>\n                                        ");
            // A two-option bar bound to IsRegister. As in the IsOpen bar above, the first item
            // stores true and the second stores false.
            __builder3.OpenComponent<Radzen.Blazor.RadzenSelectBar<bool>>(172);
            __builder3.AddComponentParameter(173, "Value", newItem.IsRegister);
            __builder3.AddComponentParameter(174, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.IsRegister = __value, newItem.IsRegister))));
            __builder3.AddComponentParameter(175, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<bool>>>(() => newItem.IsRegister));
            __builder3.AddAttribute(176, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(177);
                __builder4.AddComponentParameter(178, "Text", "Open");
                __builder4.AddComponentParameter(179, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(true));
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(180, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(181);
                __builder4.AddComponentParameter(182, "Text", "Close");
                __builder4.AddComponentParameter(183, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(false));
                __builder4.CloseComponent();
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(184, "\n                                    ");
            __builder3.OpenElement(185, "div");
            __builder3.AddAttribute(186, "class", "col-md-3");
            __builder3.AddMarkupContent(187, "<p>Tournaments Type</p>\n                                        ");
            // Tournament type dropdown over TournamentsTypeList. TextProperty and ValueProperty
            // name the Name and Id properties as strings that are read at runtime. Each list item
            // must therefore expose a Name for display and an Id whose value becomes the int
            // selection.
            __builder3.OpenComponent<Radzen.Blazor.RadzenDropDown<int>>(188);
            __builder3.AddComponentParameter(189, "AllowFiltering", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            // Filtering compares the typed text with each item's Name and ignores letter case, so
            // typing in lower case still finds mixed-case names.
            __builder3.AddComponentParameter(190, "FilterCaseSensitivity", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.FilterCaseSensitivity>(Radzen.FilterCaseSensitivity.CaseInsensitive));
            // AllowClear lets the user remove the selection. The bound value is a plain int rather
            // than a nullable one, so TournamentsTypeId has no separate empty state in which to
            // record a cleared choice.
            __builder3.AddComponentParameter(191, "AllowClear", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder3.AddComponentParameter(192, "Style", "width:100%");
            __builder3.AddComponentParameter(193, "Placeholder", "Select Type...");
            __builder3.AddComponentParameter(194, "TextProperty", "Name");
            __builder3.AddComponentParameter(195, "ValueProperty", "Id");
            __builder3.AddComponentParameter(196, "Data", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.IEnumerable>(TournamentsTypeList));
            // Value is boxed as object while ValueChanged is typed for int. The Id values in
            // TournamentsTypeList must be ints for a selection to round-trip into
            // TournamentsTypeId.
            __builder3.AddComponentParameter(197, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(newItem.TournamentsTypeId));
            __builder3.AddComponentParameter(198, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<int>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.TournamentsTypeId = __value, newItem.TournamentsTypeId))));
            __builder3.AddComponentParameter(199, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<int>>>(() => newItem.TournamentsTypeId));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(200, "\n                                    ");
            __builder3.OpenElement(201, "div");
            __builder3.AddAttribute(202, "class", "col-md-3");
            __builder3.AddMarkupContent(203, "<p>In test?</p>\n                                        ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenSelectBar<bool>>(204);
            // IsNotTest is phrased as the opposite of the question this bar asks.
            __builder3.AddComponentParameter(205, "Value", newItem.IsNotTest);
            __builder3.AddComponentParameter(206, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.IsNotTest = __value, newItem.IsNotTest))));
            __builder3.AddComponentParameter(207, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<bool>>>(() => newItem.IsNotTest));
            // The stored bool is the inverse of the answer shown. Yes maps to false and No maps to
            // true, so picking Yes writes IsNotTest = false. Swapping the two item values would
            // reverse what each answer saves.
            __builder3.AddAttribute(208, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(209);
                __builder4.AddComponentParameter(210, "Text", "Yes");
                __builder4.AddComponentParameter(211, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(false));
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(212, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(213);
                __builder4.AddComponentParameter(214, "Text", "No");
                __builder4.AddComponentParameter(215, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(true));
                __builder4.CloseComponent();
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(216, "\n                                    ");
            __builder3.OpenElement(217, "div");
            __builder3.AddAttribute(218, "class", "col-md-3");
            __builder3.AddMarkupContent(219, "<p>Cho phép sử dụng Side Deck</p>\n                                        ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenSelectBar<bool>>(220);
            __builder3.AddComponentParameter(221, "Value", newItem.NoSideDeck);
            __builder3.AddComponentParameter(222, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.NoSideDeck = __value, newItem.NoSideDeck))));
            __builder3.AddComponentParameter(223, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<bool>>>(() => newItem.NoSideDeck));
            // NoSideDeck is also phrased negatively. The first item stores false and the second
            // stores true, which is the reverse of the QR code bar further down, even though both
            // bars use the same pair of labels.
            __builder3.AddAttribute(224, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(225);
                __builder4.AddComponentParameter(226, "Text", "Cho phép");
                __builder4.AddComponentParameter(227, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(false));
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(228, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(229);
                __builder4.AddComponentParameter(230, "Text", "Không");
                __builder4.AddComponentParameter(231, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(true));
                __builder4.CloseComponent();
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(232, "\n                                    ");
            __builder3.OpenElement(233, "div");
            __builder3.AddAttribute(234, "class", "col-md-3");
            __builder3.AddMarkupContent(235, "<p>Duel Type</p>\n                                        ");
            // Duel type dropdown with the same Name and Id contract and the same case-insensitive
            // filter as the tournament type list. It reads its options from DuelTypeDropDown and
            // stores the chosen Id in TournamentDuelTypeId.
            __builder3.OpenComponent<Radzen.Blazor.RadzenDropDown<int>>(236);
            __builder3.AddComponentParameter(237, "AllowFiltering", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder3.AddComponentParameter(238, "FilterCaseSensitivity", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.FilterCaseSensitivity>(Radzen.FilterCaseSensitivity.CaseInsensitive));
            __builder3.AddComponentParameter(239, "AllowClear", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder3.AddComponentParameter(240, "Style", "width:100%");
            __builder3.AddComponentParameter(241, "Placeholder", "Select Duel Type...");
            __builder3.AddComponentParameter(242, "TextProperty", "Name");
            __builder3.AddComponentParameter(243, "ValueProperty", "Id");
            __builder3.AddComponentParameter(244, "Data", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.IEnumerable>(DuelTypeDropDown));
            __builder3.AddComponentParameter(245, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(newItem.TournamentDuelTypeId));
            __builder3.AddComponentParameter(246, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<int>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.TournamentDuelTypeId = __value, newItem.TournamentDuelTypeId))));
            __builder3.AddComponentParameter(247, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<int>>>(() => newItem.TournamentDuelTypeId));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(248, "\n                                    ");
            __builder3.OpenElement(249, "div");
            __builder3.AddAttribute(250, "class", "col-md-3");
            __builder3.AddMarkupContent(251, "<p>Cơ chế Banlist</p>\n                                        ");
            // Banlist dropdown over BanlistType that stores the chosen Id in
            // TournamentBanlistTypeId. Like the other single-select dropdowns, each option needs a
            // readable Name property and an int Id property.
            __builder3.OpenComponent<Radzen.Blazor.RadzenDropDown<int>>(252);
            __builder3.AddComponentParameter(253, "AllowFiltering", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder3.AddComponentParameter(254, "FilterCaseSensitivity", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.FilterCaseSensitivity>(Radzen.FilterCaseSensitivity.CaseInsensitive));
            __builder3.AddComponentParameter(255, "AllowClear", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder3.AddComponentParameter(256, "Style", "width:100%");
            __builder3.AddComponentParameter(257, "Placeholder", "Chọn cơ chế Banlist...");
            __builder3.AddComponentParameter(258, "TextProperty", "Name");
            __builder3.AddComponentParameter(259, "ValueProperty", "Id");
            __builder3.AddComponentParameter(260, "Data", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.IEnumerable>(BanlistType));
            __builder3.AddComponentParameter(261, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(newItem.TournamentBanlistTypeId));
            __builder3.AddComponentParameter(262, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<int>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.TournamentBanlistTypeId = __value, newItem.TournamentBanlistTypeId))));
            __builder3.AddComponentParameter(263, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<int>>>(() => newItem.TournamentBanlistTypeId));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(264, "\n                                    ");
            __builder3.OpenElement(265, "div");
            __builder3.AddAttribute(266, "class", "col-md-3");
            __builder3.AddMarkupContent(267, "<p>Cho phép đăng kí bằng QR Code</p>\n                                        ");
            // QR code bar bound to CanSubmitDeckFromQrCode with the direct mapping: the first item
            // stores true and the second stores false. This is unlike the side-deck bar, whose
            // first item with the same label stores false.
            __builder3.OpenComponent<Radzen.Blazor.RadzenSelectBar<bool>>(268);
            __builder3.AddComponentParameter(269, "Value", newItem.CanSubmitDeckFromQrCode);
            __builder3.AddComponentParameter(270, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.CanSubmitDeckFromQrCode = __value, newItem.CanSubmitDeckFromQrCode))));
            __builder3.AddComponentParameter(271, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<bool>>>(() => newItem.CanSubmitDeckFromQrCode));
            __builder3.AddAttribute(272, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(273);
                __builder4.AddComponentParameter(274, "Text", "Cho phép");
                __builder4.AddComponentParameter(275, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(true));
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(276, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(277);
                __builder4.AddComponentParameter(278, "Text", "Không");
                __builder4.AddComponentParameter(279, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(false));
                __builder4.CloseComponent();
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(280, "\n                                    ");
            __builder3.OpenElement(281, "div");
            __builder3.AddAttribute(282, "class", "col-md-3");
            __builder3.AddMarkupContent(283, "<p>Mở Vote</p>\n                                        ");
            // Bar for IsAllowVote: Yes stores true and No stores false. Compare the in-test bar
            // above, where Yes stores false.
            __builder3.OpenComponent<Radzen.Blazor.RadzenSelectBar<bool>>(284);
            __builder3.AddComponentParameter(285, "Value", newItem.IsAllowVote);
            __builder3.AddComponentParameter(286, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.IsAllowVote = __value, newItem.IsAllowVote))));
            __builder3.AddComponentParameter(287, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<bool>>>(() => newItem.IsAllowVote));
            __builder3.AddAttribute(288, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(289);
                __builder4.AddComponentParameter(290, "Text", "Yes");
                __builder4.AddComponentParameter(291, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(true));
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(292, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(293);
                __builder4.AddComponentParameter(294, "Text", "No");
                __builder4.AddComponentParameter(295, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(false));
                __builder4.CloseComponent();
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(296, "\n                                    ");
            __builder3.OpenElement(297, "div");
            __builder3.AddAttribute(298, "class", "col-md-3");
            __builder3.AddMarkupContent(299, "<p>Vote</p>\n                                        ");
            // Multi-select vote list. With Multiple set, the dropdown's value is the whole
            // List<int> of chosen Ids rather than a single Id. Options come from VoteDropdown and
            // must expose Name and an int Id, like the other dropdowns.
            __builder3.OpenComponent<Radzen.Blazor.RadzenDropDown<global::System.Collections.Generic.List<int>>>(300);
            __builder3.AddComponentParameter(301, "AllowFiltering", true);
            __builder3.AddComponentParameter(302, "AllowClear", true);
            __builder3.AddComponentParameter(303, "FilterCaseSensitivity", Radzen.FilterCaseSensitivity.CaseInsensitive);
            __builder3.AddComponentParameter(304, "Multiple", true);
            __builder3.AddComponentParameter(305, "Style", "width:100%");
            __builder3.AddComponentParameter(306, "Placeholder", "Chọn Vote...");
            __builder3.AddComponentParameter(307, "TextProperty", "Name");
            __builder3.AddComponentParameter(308, "ValueProperty", "Id");
            __builder3.AddComponentParameter(309, "Data", VoteDropdown);
            // newItem.Votes is passed in as the current selection. After each change, the
            // ValueChanged lambda assigns the list the dropdown reports, so newItem.Votes ends up
            // holding that reported list reference.
            __builder3.AddComponentParameter(310, "Value", newItem.Votes);
            __builder3.AddComponentParameter(311, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<List<int>>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<List<int>>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.Votes = __value, newItem.Votes))));
            __builder3.AddComponentParameter(312, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<List<int>>>>(() => newItem.Votes));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(313, "\n                                ");
            __builder3.OpenElement(314, "div");
            __builder3.AddAttribute(315, "class", "row");
            __builder3.OpenElement(316, "div");
            __builder3.AddAttribute(317, "class", "col-md");
            __builder3.AddMarkupContent(318, "<p>Description</p>\n                                            ");
            // Rich-text editor for Description. The property holds the editor's content as an HTML
            // string, which is written back through ValueChanged whenever the editor reports a
            // change. The inline style makes the editing area 80 percent of the viewport height,
            // with a margin beneath it.
            __builder3.OpenComponent<Radzen.Blazor.RadzenHtmlEditor>(319);
            __builder3.AddComponentParameter(320, "style", "height: 80vh; margin-bottom: 1rem;");
            __builder3.AddComponentParameter(321, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(newItem.Description));
            __builder3.AddComponentParameter(322, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.Description = __value, newItem.Description))));
            __builder3.AddComponentParameter(323, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => newItem.Description));
            // ChildContent lists the toolbar tools, and the editor shows them in the order they
            // are added. Each RadzenHtmlEditorSeparator only draws a divider. The groups are undo
            // and redo, text styles, alignment, indentation and lists, colours and format removal,
            // subscript and superscript, then links, fonts and block format. Removing a tool
            // component removes that command from the toolbar.
            __builder3.AddAttribute(324, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorUndo>(325);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(326, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorRedo>(327);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(328, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSeparator>(329);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(330, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorBold>(331);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(332, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorItalic>(333);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(334, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorUnderline>(335);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(336, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorStrikeThrough>(337);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(338, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSeparator>(339);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(340, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorAlignLeft>(341);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(342, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorAlignCenter>(343);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(344, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorAlignRight>(345);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(346, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorJustify>(347);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(348, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSeparator>(349);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(350, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorIndent>(351);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(352, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorOutdent>(353);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(354, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorUnorderedList>(355);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(356, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorOrderedList>(357);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(358, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSeparator>(359);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(360, "\n                                                ");
                // Text colour, background and remove-format sit in one group, so the same toolbar
                // section both applies and clears inline styling.
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorColor>(361);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(362, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorBackground>(363);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(364, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorRemoveFormat>(365);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(366, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSeparator>(367);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(368, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSubscript>(369);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(370, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSuperscript>(371);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(372, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSeparator>(373);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(374, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorLink>(375);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(376, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorUnlink>(377);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(378, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorFontName>(379);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(380, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorFontSize>(381);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(382, "\n                                                ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorFormatBlock>(383);
                __builder4.CloseComponent();
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(384, "\n                                ");
            // First date row: the start and end pickers side by side, each in an equal-width
            // column.
            __builder3.OpenElement(385, "div");
            __builder3.AddAttribute(386, "class", "row");
            __builder3.OpenElement(387, "div");
            __builder3.AddAttribute(388, "class", "col-md");
            __builder3.AddMarkupContent(389, "<p>Start Date</p>\n                                        ");
            // Start date picker. ShowTime and ShowSeconds add time controls. The step values move
            // hours by 1, minutes by 5 and seconds by 10, so stepping minutes up from 20 gives 25
            // and then 30.
            __builder3.OpenComponent<Radzen.Blazor.RadzenDatePicker<System.DateTime>>(390);
            __builder3.AddComponentParameter(391, "ShowTime", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder3.AddComponentParameter(392, "ShowSeconds", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder3.AddComponentParameter(393, "HoursStep", "1");
            __builder3.AddComponentParameter(394, "MinutesStep", "5");
            __builder3.AddComponentParameter(395, "SecondsStep", "10");
            // DateFormat puts the month before the day and shows hours and minutes on a 24-hour
            // clock. Seconds chosen in the picker are therefore not shown in the text box. All
            // four pickers in this form share these settings.
            __builder3.AddComponentParameter(396, "DateFormat", "MM/dd/yyyy HH:mm");
            __builder3.AddComponentParameter(397, "Class", "w-100");
            // Value is boxed and the picker is typed for a non-nullable DateTime, so StartDate
            // always holds some value. When nothing has been set, that value is default(DateTime).
            __builder3.AddComponentParameter(398, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(newItem.StartDate));
            __builder3.AddComponentParameter(399, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.DateTime>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.DateTime>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.StartDate = __value, newItem.StartDate))));
            __builder3.AddComponentParameter(400, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.DateTime>>>(() => newItem.StartDate));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(401, "\n                                    ");
            __builder3.OpenElement(402, "div");
            __builder3.AddAttribute(403, "class", "col-md");
            __builder3.AddMarkupContent(404, "<p>End Date</p>\n                                        ");
            // End date picker, mirroring the start picker and writing EndDate. This markup does
            // not compare the two values, so any ordering rule between StartDate and EndDate lives
            // outside this method.
            __builder3.OpenComponent<Radzen.Blazor.RadzenDatePicker<System.DateTime>>(405);
            __builder3.AddComponentParameter(406, "ShowTime", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder3.AddComponentParameter(407, "ShowSeconds", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder3.AddComponentParameter(408, "HoursStep", "1");
            __builder3.AddComponentParameter(409, "MinutesStep", "5");
            __builder3.AddComponentParameter(410, "SecondsStep", "10");
            __builder3.AddComponentParameter(411, "DateFormat", "MM/dd/yyyy HH:mm");
            __builder3.AddComponentParameter(412, "Class", "w-100");
            __builder3.AddComponentParameter(413, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(newItem.EndDate));
            __builder3.AddComponentParameter(414, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.DateTime>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.DateTime>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.EndDate = __value, newItem.EndDate))));
            __builder3.AddComponentParameter(415, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.DateTime>>>(() => newItem.EndDate));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(416, "\n                                ");
            // Second date row: the registration and deck-submission deadlines, laid out like the
            // start and end row above.
            __builder3.OpenElement(417, "div");
            __builder3.AddAttribute(418, "class", "row");
            __builder3.OpenElement(419, "div");
            __builder3.AddAttribute(420, "class", "col-md");
            __builder3.AddMarkupContent(421, "<p>Register Dead Line</p>\n                                        ");
            // Registration deadline picker bound to RegisterDeadLine, with the same steps and
            // display format as the pickers above.
            __builder3.OpenComponent<Radzen.Blazor.RadzenDatePicker<System.DateTime>>(422);
            __builder3.AddComponentParameter(423, "ShowTime", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder3.AddComponentParameter(424, "ShowSeconds", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder3.AddComponentParameter(425, "HoursStep", "1");
            __builder3.AddComponentParameter(426, "MinutesStep", "5");
            __builder3.AddComponentParameter(427, "SecondsStep", "10");
            __builder3.AddComponentParameter(428, "DateFormat", "MM/dd/yyyy HH:mm");
            __builder3.AddComponentParameter(429, "Class", "w-100");
            __builder3.AddComponentParameter(430, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(newItem.RegisterDeadLine));
            __builder3.AddComponentParameter(431, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.DateTime>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.DateTime>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.RegisterDeadLine = __value, newItem.RegisterDeadLine))));
            __builder3.AddComponentParameter(432, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.DateTime>>>(() => newItem.RegisterDeadLine));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(433, "\n                                    ");
            __builder3.OpenElement(434, "div");
            __builder3.AddAttribute(435, "class", "col-md");
            __builder3.AddMarkupContent(436, "<p>Submit Deck Dead Line</p>\n                                        ");
            // Deck submission deadline picker bound to SubmitDeckDeadLine. As with the
            // registration deadline, this form imposes no order relative to the start or end date.
            __builder3.OpenComponent<Radzen.Blazor.RadzenDatePicker<System.DateTime>>(437);
            __builder3.AddComponentParameter(438, "ShowTime", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder3.AddComponentParameter(439, "ShowSeconds", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder3.AddComponentParameter(440, "HoursStep", "1");
            __builder3.AddComponentParameter(441, "MinutesStep", "5");
            __builder3.AddComponentParameter(442, "SecondsStep", "10");
            __builder3.AddComponentParameter(443, "DateFormat", "MM/dd/yyyy HH:mm");
            __builder3.AddComponentParameter(444, "Class", "w-100");
            __builder3.AddComponentParameter(445, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(newItem.SubmitDeckDeadLine));
            __builder3.AddComponentParameter(446, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.DateTime>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.DateTime>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => newItem.SubmitDeckDeadLine = __value, newItem.SubmitDeckDeadLine))));
            __builder3.AddComponentParameter(447, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.DateTime>>>(() => newItem.SubmitDeckDeadLine));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.CloseElement();
            // These two closes end the wide column and the settings row opened at the top of the
            // main block, so every field above sits inside that single column.
            __builder3.CloseElement();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(448, "\n                        <br>\n                        ");
            __builder3.OpenElement(449, "div");
            __builder3.AddAttribute(450, "class", "row");
            __builder3.OpenElement(451, "div");
            __builder3.AddAttribute(452, "class", "col text-center");
            // Submit button. Its Type of Submit makes a click submit the surrounding form, so
            // saving runs through that form's submit handling rather than through a handler
            // attached here.
            __builder3.OpenComponent<Majorsoft.Blazor.Components.Loading.LoadingButton>(453);
            __builder3.AddComponentParameter(454, "class", "btn btn-primary btn-block");
            __builder3.AddComponentParameter(455, "Type", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Majorsoft.Blazor.Components.Loading.ButtonTypes>(ButtonTypes.Submit));
            // IsLoading takes IsAdding as it stands at render time. Setting IsAdding to true only
            // swaps the button's content once the component re-renders; until then the normal
            // label stays in place.
            __builder3.AddComponentParameter(456, "IsLoading", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(IsAdding));
            __builder3.AddAttribute(457, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.AddMarkupContent(458, "\n                                        Add New Tournament\n                                    ");
            }
            ));
            // LoadingContent replaces Content while IsLoading is true. It shows a spinning icon
            // followed by a short waiting message, which makes it clear that a submission is in
            // progress.
            __builder3.AddAttribute(459, "LoadingContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.AddMarkupContent(460, "<i class=\"fa fa-spinner fa-spin\"></i> Đợi tí xíu...\n                                    ");
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(461, "\n                        <br>");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
