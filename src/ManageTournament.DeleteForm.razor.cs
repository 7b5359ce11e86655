/*
 * Builds, inside the ManageTournament component, the confirmation body shown before a tournament
 * is deleted. It shows a prompt, the tournament's picture with a file picker, its settings (almost
 * all in disabled controls), a description editor, four date pickers and a submit button. Every
 * value is read from currentItem, and every binding setter writes back into that same object, so
 * the form shows whatever currentItem holds when the component renders. Other members of the
 * component feed it: _imageService decodes stored image bytes, LoadFilesEdit receives file picks,
 * TournamentsTypeList, DuelTypeDropDown, BanlistType and VoteDropdown supply dropdown options, and
 * IsEditing drives the button's loading state. The validator and summary at the top read an
 * EditContext cascaded from an enclosing form, so this body has to be rendered inside one.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Radzen;
using Microsoft.AspNetCore.Components.Forms;
using System.IO;
using ZENRETIA2.Shared;
using Radzen.Blazor;
using Majorsoft.Blazor.Components.Loading;
using Majorsoft.Blazor.Components.Modal;
using Microsoft.AspNetCore.Components.Routing;

namespace ManageTournament
{
    public partial class ManageTournament : ComponentBase
    {
        /// <summary>
        /// Builds the body of the tournament delete form against the supplied builder: validation,
        /// the picture with an upload control, the settings grid, the description editor, the four
        /// dates, and the submit button. Every field is bound to currentItem, so currentItem must
        /// be non-null before this runs. Each sequence number is a fixed constant that must stay
        /// unique within this builder and keep its position across renders, because Blazor diffs
        /// the render tree by these numbers.
        /// </summary>
        private void DeleteFormContent(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3)
        {
            // DataAnnotationsValidator gets the form's EditContext through a cascading parameter
            // and throws if none is cascaded, so this fragment only works inside an EditForm or
            // another EditContext provider. It connects the model's data-annotation attributes to
            // that context, and the ValidationSummary below shows its results. The sequence
            // numbers in this method run from 900 to 1260. Any new frame needs a number that no
            // other frame in this builder uses.
            __builder3.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.DataAnnotationsValidator>(900);
            // A component frame has to be closed before the next sibling opens. Every Open* call
            // here has a matching Close* call, and a missing one shifts every later frame into the
            // wrong parent.
            __builder3.CloseComponent();
            // Whitespace-only markup frames keep the spacing between elements in the output. Each
            // one still takes a sequence number. Deleting one leaves a gap, which does no harm,
            // but its number must not be reused for a different kind of frame.
            __builder3.AddMarkupContent(901, "\n                                ");
            // Lists every message held by the shared EditContext in one block. It stays empty
            // until validation has run, which normally happens when the form is submitted.
            __builder3.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.ValidationSummary>(902);
            __builder3.CloseComponent();
            __builder3.AddMarkupContent(903, "\n                                ");
            // The prompt is one static markup frame with no bound values, so the diff never has to
            // patch anything inside it.
            __builder3.AddMarkupContent(904, "<div class=\"row\"><div class=\"col text-center\"><p>Are You Sure You Want To Delete This Tournament?</p></div></div>\n                            \n                                ");
            // A centred row with a col-md-4 column for the picture. Both elements are closed only
            // after the if/else below, so each branch must leave the open and close counts
            // balanced.
            __builder3.OpenElement(905, "div");
            __builder3.AddAttribute(906, "class", "row justify-content-center");
            __builder3.OpenElement(907, "div");
            __builder3.AddAttribute(908, "class", "col-md-4");
            // Chooses the picture source, and stored bytes take priority. When ImageData is
            // non-null, the bytes and ContentType go through _imageService.DecodeFileBlogPost and
            // its result becomes src. Otherwise currentItem.Image is used as it is. The branches
            // use different sequence numbers (909–911 and 912–914), so switching from one to the
            // other replaces the img frame instead of patching its attributes.
            if (currentItem.ImageData != null)
            {
                // img-fluid lets the picture scale down to the column width, whichever source is
                // used.
                __builder3.OpenElement(909, "img");
                __builder3.AddAttribute(910, "class", "img-fluid");
                // DecodeFileBlogPost runs on every render of this fragment, so its cost is paid
                // each time the component re-renders while the form is open.
                __builder3.AddAttribute(911, "src", _imageService.DecodeFileBlogPost(currentItem.ImageData, currentItem.ContentType));
                __builder3.CloseElement();
            }
            else
            {
                // This branch is taken only when ImageData is null, whatever Image contains.
                __builder3.OpenElement(912, "img");
                __builder3.AddAttribute(913, "class", "img-fluid");
                __builder3.AddAttribute(914, "src", currentItem.Image);
                __builder3.CloseElement();
            }
            // Closes the col-md-4 column first, then the centred row.
            __builder3.CloseElement();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(915, "\n                                ");
            // The label wraps the InputFile together with the icon and text after it, so clicking
            // the text opens the same picker. The label closes only after that markup.
            __builder3.OpenElement(916, "label");
            __builder3.AddAttribute(917, "class", "custom-file-upload");
            // A file pick raises OnChange. That event is passed to LoadFilesEdit on this
            // component, and because the callback's receiver is this, the component re-renders
            // after the handler finishes.
            __builder3.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.InputFile>(918);
            __builder3.AddComponentParameter(919, "OnChange", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Forms.InputFileChangeEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Forms.InputFileChangeEventArgs>(this, LoadFilesEdit)));
            // accept limits the browser's picker to image MIME types. It is only a hint to the
            // browser and does not check what a chosen file actually contains.
            __builder3.AddComponentParameter(920, "accept", "image/*");
            __builder3.CloseComponent();
            __builder3.AddMarkupContent(921, "\n                                    <i class=\"ci-cloud-upload\"></i>  Add image\n                                ");
            __builder3.CloseElement();
            __builder3.AddMarkupContent(922, "\n                                ");
            // Opens the outer layout: a row mt-2 with one col-md that holds four inner rows. They
            // are, in order, the settings, the description, start and end dates, and the two
            // deadlines. All of these close together near the end of the method.
            __builder3.OpenElement(923, "div");
            __builder3.AddAttribute(924, "class", "row mt-2");
            __builder3.OpenElement(925, "div");
            __builder3.AddAttribute(926, "class", "col-md");
            __builder3.OpenElement(927, "div");
            __builder3.AddAttribute(928, "class", "row");
            // The Name column uses a plain input element rather than a component, so the binding
            // is built by hand from a value attribute and an onchange binder.
            __builder3.OpenElement(929, "div");
            __builder3.AddAttribute(930, "class", "col-md");
            // The label paragraph and the whitespace that follows it go out as one markup frame
            // before the input element opens.
            __builder3.AddMarkupContent(931, "<p>Name</p>\n                                                ");
            __builder3.OpenElement(932, "input");
            __builder3.AddAttribute(933, "class", "form-control");
            // readonly is added with no value, which renders it as a bare boolean attribute. The
            // user cannot type in the field, so the onchange binder below normally never fires.
            __builder3.AddAttribute(934, "readonly");
            // FormatValue converts currentItem.Name into the string used as the input's value
            // attribute.
            __builder3.AddAttribute(935, "value", global::Microsoft.AspNetCore.Components.BindConverter.FormatValue(currentItem.Name));
            // On a change event the binder writes the element's new text into currentItem.Name.
            // The current Name is passed as the existing value the binder starts from.
            __builder3.AddAttribute(936, "onchange", global::Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder<System.String>(this, __value => currentItem.Name = __value, currentItem.Name));
            // Tells the renderer that the onchange handler updates the value attribute. The diff
            // then treats a value changed by the browser as already applied instead of writing the
            // old value back.
            __builder3.SetUpdatesAttributeName("value");
            __builder3.CloseElement();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(937, "\n                                            ");
            __builder3.OpenElement(938, "div");
            __builder3.AddAttribute(939, "class", "col-md-3");
            __builder3.AddMarkupContent(940, "<p>Open Tournament</p>\n                                                ");
            // Each setting column follows the same pattern: a label paragraph, then a control
            // bound through Value, ValueChanged and ValueExpression. This select bar is disabled,
            // so it only displays IsOpen.
            __builder3.OpenComponent<Radzen.Blazor.RadzenSelectBar<System.Boolean>>(941);
            __builder3.AddComponentParameter(942, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            // Value is the bool shown in the bar. It is read from currentItem on every render, so
            // a change made elsewhere to IsOpen shows up here on the next render.
            __builder3.AddComponentParameter(943, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(currentItem.IsOpen));
            // ValueChanged wraps a setter into an EventCallback whose receiver is this. When it
            // fires, the new bool is stored in currentItem.IsOpen and the component re-renders.
            // The trailing currentItem.IsOpen only gives the callback its type.
            __builder3.AddComponentParameter(944, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.IsOpen = __value, currentItem.IsOpen))));
            // ValueExpression is a lambda pointing at the bound property, which lets the control
            // identify the field it edits, for example when linking it to validation messages.
            __builder3.AddComponentParameter(945, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Boolean>>>(() => currentItem.IsOpen));
            // Items is a child fragment written with its own builder, __builder4. Its frames use
            // 947–953, which must still not collide with the outer numbers.
            __builder3.AddAttribute(946, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(947);
                __builder4.AddComponentParameter(948, "Text", "Open");
                // The item values are boxed to object. The item whose value equals the bound bool
                // is the one shown as chosen, so Open stands for true and Close for false.
                __builder4.AddComponentParameter(949, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(true));
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(950, "\n                                                        ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(951);
                __builder4.AddComponentParameter(952, "Text", "Close");
                __builder4.AddComponentParameter(953, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(false));
                __builder4.CloseComponent();
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(954, "\n                                            ");
            __builder3.OpenElement(955, "div");
            __builder3.AddAttribute(956, "class", "col-md-3");
            // Same disabled pattern for IsRegister: Open carries true and Close carries false.
            __builder3.AddMarkupContent(957, "<p>Mở đăng kí</p>\n                                                ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenSelectBar<System.Boolean>>(958);
            __builder3.AddComponentParameter(959, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            // Bound to IsRegister, a separate flag from IsOpen above, so the two bars can show
            // different choices.
            __builder3.AddComponentParameter(960, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(currentItem.IsRegister));
            __builder3.AddComponentParameter(961, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.IsRegister = __value, currentItem.IsRegister))));
            __builder3.AddComponentParameter(962, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Boolean>>>(() => currentItem.IsRegister));
            __builder3.AddAttribute(963, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(964);
                __builder4.AddComponentParameter(965, "Text", "Open");
                __builder4.AddComponentParameter(966, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(true));
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(967, "\n                                                        ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(968);
                __builder4.AddComponentParameter(969, "Text", "Close");
                __builder4.AddComponentParameter(970, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(false));
                __builder4.CloseComponent();
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(971, "\n                                            ");
            __builder3.OpenElement(972, "div");
            __builder3.AddAttribute(973, "class", "col-md-3");
            // Dropdown column. TournamentsTypeList supplies the options. TextProperty and
            // ValueProperty make each option display its Name while standing for its Id, so the
            // bound int is an Id. For example, an item with Id 3 and Name "Swiss" is shown as
            // "Swiss" while currentItem.TournamentsTypeId holds 3.
            __builder3.AddMarkupContent(974, "<p>Tournaments Type</p>\n                                                ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenDropDown<System.Int32>>(975);
            // Disabled, so the options list cannot be opened and the value is display-only.
            __builder3.AddComponentParameter(976, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(977, "AllowFiltering", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            // If filtering were usable, text would match regardless of case, so "open" would match
            // an item named "Open". With Disabled set, the filter box is never reachable.
            __builder3.AddComponentParameter(978, "FilterCaseSensitivity", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.FilterCaseSensitivity>(FilterCaseSensitivity.CaseInsensitive));
            // AllowClear would let the user empty the selection, but the control is disabled here,
            // so it has no effect on this form.
            __builder3.AddComponentParameter(979, "AllowClear", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(980, "Style", "width:100%");
            __builder3.AddComponentParameter(981, "Placeholder", "Select Type...");
            __builder3.AddComponentParameter(982, "TextProperty", "Name");
            __builder3.AddComponentParameter(983, "ValueProperty", "Id");
            // Data is typed only as IEnumerable. Any sequence whose items have Name and Id
            // properties works, because the control reads them by the property names given above.
            __builder3.AddComponentParameter(984, "Data", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.IEnumerable>(TournamentsTypeList));
            // Value is boxed to object and compared with each option's Id to pick the displayed
            // item.
            __builder3.AddComponentParameter(985, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(currentItem.TournamentsTypeId));
            // The setter writes the chosen Id into currentItem.TournamentsTypeId as an int.
            __builder3.AddComponentParameter(986, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Int32>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Int32>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.TournamentsTypeId = __value, currentItem.TournamentsTypeId))));
            __builder3.AddComponentParameter(987, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Int32>>>(() => currentItem.TournamentsTypeId));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(988, "\n                                            ");
            __builder3.OpenElement(989, "div");
            __builder3.AddAttribute(990, "class", "col-md-3");
            // The question and the stored flag point in opposite directions. "Yes" carries false
            // and "No" carries true because the property is IsNotTest. So a tournament with
            // IsNotTest set to false shows "Yes".
            __builder3.AddMarkupContent(991, "<p>In test?</p>\n                                                ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenSelectBar<System.Boolean>>(992);
            __builder3.AddComponentParameter(993, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            // The bar displays IsNotTest directly. The inversion lives only in the item values
            // below, not in this binding.
            __builder3.AddComponentParameter(994, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(currentItem.IsNotTest));
            __builder3.AddComponentParameter(995, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.IsNotTest = __value, currentItem.IsNotTest))));
            __builder3.AddComponentParameter(996, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Boolean>>>(() => currentItem.IsNotTest));
            __builder3.AddAttribute(997, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(998);
                __builder4.AddComponentParameter(999, "Text", "Yes");
                // "Yes" is paired with false. Keep this pairing if the labels are edited, or the
                // meaning of IsNotTest flips.
                __builder4.AddComponentParameter(1000, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(false));
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1001, "\n                                                        ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(1002);
                __builder4.AddComponentParameter(1003, "Text", "No");
                __builder4.AddComponentParameter(1004, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(true));
                __builder4.CloseComponent();
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(1005, "\n                                            ");
            __builder3.OpenElement(1006, "div");
            __builder3.AddAttribute(1007, "class", "col-md-3");
            // The same kind of inversion as the test flag. The first item, "Cho phép" (allow),
            // carries false and "Không" (no) carries true, because the stored property is
            // NoSideDeck. NoSideDeck set to true therefore shows "Không".
            __builder3.AddMarkupContent(1008, "<p>Cho phép sử dụng Side Deck</p>\n                                                ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenSelectBar<System.Boolean>>(1009);
            __builder3.AddComponentParameter(1010, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            // Bound to NoSideDeck. The label asks whether the side deck is allowed, so the shown
            // choice is the opposite of the stored bool.
            __builder3.AddComponentParameter(1011, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(currentItem.NoSideDeck));
            __builder3.AddComponentParameter(1012, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.NoSideDeck = __value, currentItem.NoSideDeck))));
            __builder3.AddComponentParameter(1013, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Boolean>>>(() => currentItem.NoSideDeck));
            __builder3.AddAttribute(1014, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(1015);
                __builder4.AddComponentParameter(1016, "Text", "Cho phép");
                // false means the side deck is allowed, so this is the value stored when "Cho
                // phép" is chosen.
                __builder4.AddComponentParameter(1017, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(false));
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1018, "\n                                                        ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(1019);
                __builder4.AddComponentParameter(1020, "Text", "Không");
                __builder4.AddComponentParameter(1021, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(true));
                __builder4.CloseComponent();
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(1022, "\n                                            ");
            __builder3.OpenElement(1023, "div");
            __builder3.AddAttribute(1024, "class", "col-md-3");
            // Duel type dropdown, built the same way: options come from DuelTypeDropDown and the
            // Id of the chosen option goes into TournamentDuelTypeId.
            __builder3.AddMarkupContent(1025, "<p>Duel Type</p>\n                                                ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenDropDown<System.Int32>>(1026);
            __builder3.AddComponentParameter(1027, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1028, "AllowFiltering", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1029, "FilterCaseSensitivity", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.FilterCaseSensitivity>(FilterCaseSensitivity.CaseInsensitive));
            __builder3.AddComponentParameter(1030, "AllowClear", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1031, "Style", "width:100%");
            __builder3.AddComponentParameter(1032, "Placeholder", "Select Duel Type...");
            __builder3.AddComponentParameter(1033, "TextProperty", "Name");
            __builder3.AddComponentParameter(1034, "ValueProperty", "Id");
            // DuelTypeDropDown items are read through the "Name" and "Id" property names set
            // above.
            __builder3.AddComponentParameter(1035, "Data", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.IEnumerable>(DuelTypeDropDown));
            // The displayed item is the one whose Id equals currentItem.TournamentDuelTypeId.
            __builder3.AddComponentParameter(1036, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(currentItem.TournamentDuelTypeId));
            __builder3.AddComponentParameter(1037, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Int32>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Int32>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.TournamentDuelTypeId = __value, currentItem.TournamentDuelTypeId))));
            __builder3.AddComponentParameter(1038, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Int32>>>(() => currentItem.TournamentDuelTypeId));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(1039, "\n                                            ");
            __builder3.OpenElement(1040, "div");
            __builder3.AddAttribute(1041, "class", "col-md-3");
            // Banlist dropdown: options come from BanlistType, and the chosen Id goes into
            // TournamentBanlistTypeId. The configuration is otherwise identical to the two
            // dropdowns above.
            __builder3.AddMarkupContent(1042, "<p>Cơ chế Banlist</p>\n                                                ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenDropDown<System.Int32>>(1043);
            __builder3.AddComponentParameter(1044, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1045, "AllowFiltering", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1046, "FilterCaseSensitivity", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.FilterCaseSensitivity>(FilterCaseSensitivity.CaseInsensitive));
            __builder3.AddComponentParameter(1047, "AllowClear", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1048, "Style", "width:100%");
            __builder3.AddComponentParameter(1049, "Placeholder", "Chọn cơ chế Banlist...");
            __builder3.AddComponentParameter(1050, "TextProperty", "Name");
            __builder3.AddComponentParameter(1051, "ValueProperty", "Id");
            // BanlistType is only the option source. The stored value is still a plain int Id on
            // currentItem.
            __builder3.AddComponentParameter(1052, "Data", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.IEnumerable>(BanlistType));
            __builder3.AddComponentParameter(1053, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(currentItem.TournamentBanlistTypeId));
            __builder3.AddComponentParameter(1054, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Int32>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Int32>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.TournamentBanlistTypeId = __value, currentItem.TournamentBanlistTypeId))));
            __builder3.AddComponentParameter(1055, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Int32>>>(() => currentItem.TournamentBanlistTypeId));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(1056, "\n                                            ");
            __builder3.OpenElement(1057, "div");
            __builder3.AddAttribute(1058, "class", "col-md-3");
            // Unlike the side-deck and test flags, this one is not inverted. "Cho phép" carries
            // true and "Không" carries false, matching CanSubmitDeckFromQrCode directly.
            __builder3.AddMarkupContent(1059, "<p>Cho phép đăng kí bằng QR Code</p>\n                                                ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenSelectBar<System.Boolean>>(1060);
            __builder3.AddComponentParameter(1061, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            // True in CanSubmitDeckFromQrCode shows the "Cho phép" item.
            __builder3.AddComponentParameter(1062, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(currentItem.CanSubmitDeckFromQrCode));
            __builder3.AddComponentParameter(1063, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.CanSubmitDeckFromQrCode = __value, currentItem.CanSubmitDeckFromQrCode))));
            __builder3.AddComponentParameter(1064, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Boolean>>>(() => currentItem.CanSubmitDeckFromQrCode));
            __builder3.AddAttribute(1065, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(1066);
                __builder4.AddComponentParameter(1067, "Text", "Cho phép");
                __builder4.AddComponentParameter(1068, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(true));
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1069, "\n                                                        ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(1070);
                __builder4.AddComponentParameter(1071, "Text", "Không");
                __builder4.AddComponentParameter(1072, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(false));
                __builder4.CloseComponent();
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(1073, "\n                                            ");
            __builder3.OpenElement(1074, "div");
            __builder3.AddAttribute(1075, "class", "col-md-3");
            // This select bar receives no Disabled parameter, so it is the one bool setting on the
            // form the user can change. A choice sets currentItem.IsAllowVote in memory and
            // re-renders the component.
            __builder3.AddMarkupContent(1076, "<p>Mở Vote</p>\n                                                ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenSelectBar<System.Boolean>>(1077);
            // Yes maps to true and No to false, with no inversion.
            __builder3.AddComponentParameter(1078, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(currentItem.IsAllowVote));
            __builder3.AddComponentParameter(1079, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.IsAllowVote = __value, currentItem.IsAllowVote))));
            __builder3.AddComponentParameter(1080, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Boolean>>>(() => currentItem.IsAllowVote));
            __builder3.AddAttribute(1081, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(1082);
                __builder4.AddComponentParameter(1083, "Text", "Yes");
                __builder4.AddComponentParameter(1084, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(true));
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1085, "\n                                                        ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenSelectBarItem>(1086);
                __builder4.AddComponentParameter(1087, "Text", "No");
                __builder4.AddComponentParameter(1088, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(false));
                __builder4.CloseComponent();
            }
            ));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(1089, "\n                                            ");
            __builder3.OpenElement(1090, "div");
            __builder3.AddAttribute(1091, "class", "col-md-3");
            // Vote column. The control's generic type is a list, so it holds several Ids at once
            // instead of one int.
            __builder3.AddMarkupContent(1092, "<p>Vote</p>\n                                                ");
            // The Vote dropdown is built through a helper. It takes the builder, the component's
            // sequence number 1093, and then alternating sequence numbers and values for each
            // parameter, up to 1106. Its value type is List<int>, so the selection is a list of
            // Ids drawn from VoteDropdown items. The setter replaces currentItem.Votes with the
            // list the control hands back. The numbers sit inside the argument list, so they are
            // easy to miss when adding frames nearby.
            __Blazor.ManageTournament.ManageTournament.TypeInference.CreateRadzenDropDown_2<System.Collections.Generic.List<System.Int32>>(__builder3, 1093, 1094, true, 1095, true, 1096, true, 1097, FilterCaseSensitivity.CaseInsensitive, 1098, true, 1099, "width:100%", 1100, "Chọn Vote...", 1101, "Name", 1102, "Id", 1103, VoteDropdown, 1104, currentItem.Votes, 1105, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Collections.Generic.List<System.Int32>>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.Votes = __value, currentItem.Votes)), 1106, () => currentItem.Votes);
            // Closes the Vote column and then the settings row that opened at 927.
            __builder3.CloseElement();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(1107, "\n                                        ");
            // Second inner row: the description editor across the full column width.
            __builder3.OpenElement(1108, "div");
            __builder3.AddAttribute(1109, "class", "row");
            __builder3.OpenElement(1110, "div");
            __builder3.AddAttribute(1111, "class", "col-md");
            // Description uses a rich-text editor, disabled, bound to currentItem.Description. The
            // editor works with HTML, so Description holds an HTML string.
            __builder3.AddMarkupContent(1112, "<p>Description</p>\n                                                ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenHtmlEditor>(1113);
            __builder3.AddComponentParameter(1114, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            // Fixes the editor's height at 80% of the viewport with space below it, so a long
            // description scrolls inside the editor instead of stretching the page.
            __builder3.AddComponentParameter(1115, "style", "height: 80vh; margin-bottom: 1rem;");
            __builder3.AddComponentParameter(1116, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(currentItem.Description));
            // The setter would store the editor's HTML in Description. Because the editor is
            // disabled, it normally never fires on this form.
            __builder3.AddComponentParameter(1117, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.Description = __value, currentItem.Description))));
            __builder3.AddComponentParameter(1118, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => currentItem.Description));
            // Toolbar tools appear in the order they are added, using sequence numbers 1120–1178.
            // Six separators (1124, 1134, 1144, 1154, 1162, 1168) divide them into groups. The
            // groups are undo/redo, text styles, alignment, indent and lists, colours and format
            // removal, sub- and superscript, and finally links, font and block format.
            __builder3.AddAttribute(1119, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorUndo>(1120);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1121, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorRedo>(1122);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1123, "\n                                                    ");
                // The separators only divide the toolbar visually. Adding or removing a tool means
                // giving it and its whitespace frame new unused numbers.
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSeparator>(1124);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1125, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorBold>(1126);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1127, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorItalic>(1128);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1129, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorUnderline>(1130);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1131, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorStrikeThrough>(1132);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1133, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSeparator>(1134);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1135, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorAlignLeft>(1136);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1137, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorAlignCenter>(1138);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1139, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorAlignRight>(1140);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1141, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorJustify>(1142);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1143, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSeparator>(1144);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1145, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorIndent>(1146);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1147, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorOutdent>(1148);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1149, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorUnorderedList>(1150);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1151, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorOrderedList>(1152);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1153, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSeparator>(1154);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1155, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorColor>(1156);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1157, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorBackground>(1158);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1159, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorRemoveFormat>(1160);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1161, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSeparator>(1162);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1163, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSubscript>(1164);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1165, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSuperscript>(1166);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1167, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorSeparator>(1168);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1169, "\n                                                    ");
                // Link and unlink sit in the last group together with the font name, size and
                // block-format pickers.
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorLink>(1170);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1171, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorUnlink>(1172);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1173, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorFontName>(1174);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1175, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorFontSize>(1176);
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(1177, "\n                                                    ");
                __builder4.OpenComponent<Radzen.Blazor.RadzenHtmlEditorFormatBlock>(1178);
                __builder4.CloseComponent();
            }
            ));
            // Closes the editor, then its column, then the description row.
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(1179, "\n                                        ");
            // Third inner row: the start and end dates side by side in equal col-md columns.
            __builder3.OpenElement(1180, "div");
            __builder3.AddAttribute(1181, "class", "row");
            __builder3.OpenElement(1182, "div");
            __builder3.AddAttribute(1183, "class", "col-md");
            // The four date pickers share one setup. Time is shown with seconds, the steps are 1
            // hour, 5 minutes and 10 seconds, and the display format is month/day/year with
            // 24-hour hours and minutes. Each picker is disabled and bound to a DateTime on
            // currentItem.
            __builder3.AddMarkupContent(1184, "<p>Start Date</p>\n                                                ");
            // The generic type is a non-nullable DateTime, so the control always carries a value
            // and the setter can never store null.
            __builder3.OpenComponent<Radzen.Blazor.RadzenDatePicker<System.DateTime>>(1185);
            __builder3.AddComponentParameter(1186, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1187, "ShowTime", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1188, "ShowSeconds", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1189, "HoursStep", "1");
            // The steps control how far each time spinner moves per click, for example from 14:05
            // to 14:10 on the minutes spinner.
            __builder3.AddComponentParameter(1190, "MinutesStep", "5");
            __builder3.AddComponentParameter(1191, "SecondsStep", "10");
            // The format has no seconds, so a time of 14:05:30 is displayed as 14:05 even though
            // the picker lets seconds be set.
            __builder3.AddComponentParameter(1192, "DateFormat", "MM/dd/yyyy HH:mm");
            __builder3.AddComponentParameter(1193, "Class", "w-100");
            // Value is boxed to object, while ValueChanged and ValueExpression are typed as
            // DateTime.
            __builder3.AddComponentParameter(1194, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(currentItem.StartDate));
            // The setter writes the picked DateTime into StartDate. Because the picker is
            // disabled, this does not run from the form.
            __builder3.AddComponentParameter(1195, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.DateTime>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.DateTime>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.StartDate = __value, currentItem.StartDate))));
            __builder3.AddComponentParameter(1196, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.DateTime>>>(() => currentItem.StartDate));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(1197, "\n                                            ");
            __builder3.OpenElement(1198, "div");
            __builder3.AddAttribute(1199, "class", "col-md");
            // End date, with the same configuration, bound to EndDate. This method does not
            // compare it with StartDate.
            __builder3.AddMarkupContent(1200, "<p>End Date</p>\n                                                ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenDatePicker<System.DateTime>>(1201);
            __builder3.AddComponentParameter(1202, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1203, "ShowTime", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1204, "ShowSeconds", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1205, "HoursStep", "1");
            __builder3.AddComponentParameter(1206, "MinutesStep", "5");
            __builder3.AddComponentParameter(1207, "SecondsStep", "10");
            __builder3.AddComponentParameter(1208, "DateFormat", "MM/dd/yyyy HH:mm");
            __builder3.AddComponentParameter(1209, "Class", "w-100");
            __builder3.AddComponentParameter(1210, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(currentItem.EndDate));
            __builder3.AddComponentParameter(1211, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.DateTime>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.DateTime>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.EndDate = __value, currentItem.EndDate))));
            __builder3.AddComponentParameter(1212, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.DateTime>>>(() => currentItem.EndDate));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            // Closes the start/end row.
            __builder3.CloseElement();
            __builder3.AddMarkupContent(1213, "\n                                        ");
            // Fourth inner row: the registration and deck-submission deadlines.
            __builder3.OpenElement(1214, "div");
            __builder3.AddAttribute(1215, "class", "row");
            __builder3.OpenElement(1216, "div");
            __builder3.AddAttribute(1217, "class", "col-md");
            // Registration deadline, bound to RegisterDeadLine, with the same picker setup as the
            // dates above.
            __builder3.AddMarkupContent(1218, "<p>Register Dead Line</p>\n                                                ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenDatePicker<System.DateTime>>(1219);
            __builder3.AddComponentParameter(1220, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1221, "ShowTime", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1222, "ShowSeconds", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1223, "HoursStep", "1");
            __builder3.AddComponentParameter(1224, "MinutesStep", "5");
            __builder3.AddComponentParameter(1225, "SecondsStep", "10");
            __builder3.AddComponentParameter(1226, "DateFormat", "MM/dd/yyyy HH:mm");
            __builder3.AddComponentParameter(1227, "Class", "w-100");
            // Displays RegisterDeadLine without seconds in the shared format.
            __builder3.AddComponentParameter(1228, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(currentItem.RegisterDeadLine));
            __builder3.AddComponentParameter(1229, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.DateTime>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.DateTime>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.RegisterDeadLine = __value, currentItem.RegisterDeadLine))));
            __builder3.AddComponentParameter(1230, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.DateTime>>>(() => currentItem.RegisterDeadLine));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(1231, "\n                                            ");
            __builder3.OpenElement(1232, "div");
            __builder3.AddAttribute(1233, "class", "col-md");
            // Deck submission deadline, bound to SubmitDeckDeadLine. The method does not check its
            // order against the other three dates.
            __builder3.AddMarkupContent(1234, "<p>Submit Deck Dead Line</p>\n                                                ");
            __builder3.OpenComponent<Radzen.Blazor.RadzenDatePicker<System.DateTime>>(1235);
            __builder3.AddComponentParameter(1236, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1237, "ShowTime", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1238, "ShowSeconds", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder3.AddComponentParameter(1239, "HoursStep", "1");
            __builder3.AddComponentParameter(1240, "MinutesStep", "5");
            __builder3.AddComponentParameter(1241, "SecondsStep", "10");
            __builder3.AddComponentParameter(1242, "DateFormat", "MM/dd/yyyy HH:mm");
            __builder3.AddComponentParameter(1243, "Class", "w-100");
            // Reads SubmitDeckDeadLine on each render, like the other pickers.
            __builder3.AddComponentParameter(1244, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(currentItem.SubmitDeckDeadLine));
            __builder3.AddComponentParameter(1245, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.DateTime>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.DateTime>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => currentItem.SubmitDeckDeadLine = __value, currentItem.SubmitDeckDeadLine))));
            __builder3.AddComponentParameter(1246, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.DateTime>>>(() => currentItem.SubmitDeckDeadLine));
            __builder3.CloseComponent();
            __builder3.CloseElement();
            // Closes, in order, the deadlines row, the outer col-md and the row mt-2 that wrap all
            // the settings. These three closes must match the opens made from 923 and 925 onwards.
            __builder3.CloseElement();
            __builder3.CloseElement();
            __builder3.CloseElement();
            __builder3.AddMarkupContent(1247, "\n                                <br>\n                                ");
            // Centred row for the submit button.
            __builder3.OpenElement(1248, "div");
            __builder3.AddAttribute(1249, "class", "row");
            __builder3.OpenElement(1250, "div");
            __builder3.AddAttribute(1251, "class", "col text-center");
            // A LoadingButton of submit type, so clicking it submits the enclosing form, and
            // validation runs as part of that submit.
            __builder3.OpenComponent<global::Majorsoft.Blazor.Components.Loading.LoadingButton>(1252);
            // class is passed as a parameter that holds Bootstrap classes. btn-block stretches the
            // button across its centred column.
            __builder3.AddComponentParameter(1253, "class", "btn btn-primary btn-block");
            __builder3.AddComponentParameter(1254, "Type", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Majorsoft.Blazor.Components.Loading.ButtonTypes>(global::Majorsoft.Blazor.Components.Loading.ButtonTypes.Submit));
            // IsLoading is taken from IsEditing at render time. The spinner content appears only
            // after IsEditing is true and the component has re-rendered.
            __builder3.AddComponentParameter(1255, "IsLoading", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsEditing));
            // Content is the normal label, "Apply Changes", passed as a RenderFragment with a
            // single markup frame.
            __builder3.AddAttribute(1256, "Content", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.AddMarkupContent(1257, "\n                                                Apply Changes\n                                            ");
            }
            ));
            // LoadingContent shows a spinning icon and a waiting message while IsLoading is true.
            __builder3.AddAttribute(1258, "LoadingContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.AddMarkupContent(1259, "<i class=\"fa fa-spinner fa-spin\"></i> Đợi tí xíu...\n                                            ");
            }
            ));
            __builder3.CloseComponent();
            // Closes the button's column and its row, which balances the opens at 1248 and 1250.
            __builder3.CloseElement();
            __builder3.CloseElement();
            // A final line break after the button row. 1260 is the highest sequence number used in
            // this method.
            __builder3.AddMarkupContent(1260, "\n                                <br>");
        }
    }
}
