/*
 * Builds the body of the tournament edit form as a render fragment. Every control reads its value
 * from the shared currentItem field and writes it back there through two-way bindings. The
 * fragment starts with data-annotation validation and a summary. It continues with an image
 * preview and upload, a grid of flags and lookup pickers, a rich text description, four date
 * pickers and a submit button. Lookup pickers draw their choices from TournamentsTypeList,
 * DuelTypeDropDown, BanlistType and VoteDropdown. Uploads go to LoadFilesEdit and the statistics
 * button calls GenerateStatistics. The submit button only reflects IsEditing as its loading state
 * and leaves saving to the enclosing form.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using ZENRETIA2.Shared;
using System.Net.Http.Json;
using Radzen;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using InterfaceService;
using InterfaceService.Services;
using Majorsoft.Blazor.Components.Loading;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components.Rendering;
using Radzen.Blazor;
namespace ManageTournament
{
    public partial class ManageTournament : ComponentBase
    {
        /// <summary>
        /// Emits the frames for the form body into the builder supplied by the caller. It must
        /// render inside an EditForm, because DataAnnotationsValidator and ValidationSummary need
        /// the cascading EditContext and throw without one. Sequence numbers 495 to 867 are fixed
        /// per source position and rise in order, and the renderer's diff relies on that to match
        /// old and new frames. A new control needs fresh numbers in order; reusing or reshuffling
        /// existing numbers degrades diffing.
        /// </summary>
        private void EditFormContent(RenderTreeBuilder builder)
        {
            // Connects the DataAnnotations attributes on the model to the EditContext, so field
            // changes and form validation check them. Removing this line turns that checking off
            // without any error.
            builder.OpenComponent<DataAnnotationsValidator>(495);
            builder.CloseComponent();
            // These whitespace-only markup frames keep the text between elements, which can change
            // spacing between inline elements. They still need their own sequence numbers like any
            // other frame.
            builder.AddMarkupContent(496, "\n                                ");
            // Shows every current validation message of the EditContext in one list. This includes
            // messages tied to the fields below through their ValueExpression.
            builder.OpenComponent<ValidationSummary>(497);
            builder.CloseComponent();
            builder.AddMarkupContent(498, "\n                                ");

            // Tournament image preview
            builder.OpenElement(499, "div");
            builder.AddAttribute(500, "class", "row justify-content-center");
            builder.OpenElement(501, "div");
            builder.AddAttribute(502, "class", "col-md-4");
            // Uploaded bytes win over the stored Image value. While ImageData is non-null, the
            // preview source comes from _imageService.DecodeFileBlogPost given the bytes and
            // ContentType; otherwise it falls back to currentItem.Image. The two branches use
            // separate sequence numbers (503–505 and 506–508), so the diff treats a switch of
            // branch as a different img element.
            if (currentItem.ImageData != null)
            {
                builder.OpenElement(503, "img");
                builder.AddAttribute(504, "class", "img-fluid");
                builder.AddAttribute(505, "src", _imageService.DecodeFileBlogPost(currentItem.ImageData, currentItem.ContentType));
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(506, "img");
                builder.AddAttribute(507, "class", "img-fluid");
                // If Image is also null, the src attribute value is null and Blazor omits the
                // attribute. The preview then renders as an img without a source and no error is
                // raised.
                builder.AddAttribute(508, "src", currentItem.Image);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(509, "\n                                ");

            // Image upload
            builder.OpenElement(510, "label");
            builder.AddAttribute(511, "class", "custom-file-upload");
            builder.OpenComponent<InputFile>(512);
            // Each selection is passed to LoadFilesEdit. Because the callback's receiver is this
            // component, the component re-renders after the handler runs. That re-render is how
            // new image data set there reaches the preview branch above.
            builder.AddComponentParameter(513, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, LoadFilesEdit));
            // accept only sets the browser picker's default filter. A user can still choose
            // another file type, so LoadFilesEdit receives whatever was picked.
            builder.AddComponentParameter(514, "accept", "image/*");
            builder.CloseComponent();
            // Static icon and caption rendered after the file input inside the same label.
            builder.AddMarkupContent(515, "\n                                    <i class=\"ci-cloud-upload\"></i>  Add image\n                                ");
            builder.CloseElement();
            builder.AddMarkupContent(516, "\n                                ");

            // Opens the outer row and column that wrap every field block down to the deadline
            // pickers. Both are closed together after the last date row.
            builder.OpenElement(517, "div");
            builder.AddAttribute(518, "class", "row mt-2");
            builder.OpenElement(519, "div");
            builder.AddAttribute(520, "class", "col-md");

            // Inner row holding the name field and the col-md-3 option tiles. It is closed right
            // after the statistics button, so the description and date rows follow it inside the
            // same outer column.
            builder.OpenElement(521, "div");
            builder.AddAttribute(522, "class", "row");

            // Name
            builder.OpenElement(523, "div");
            builder.AddAttribute(524, "class", "col-md");
            builder.AddMarkupContent(525, "<p>Name</p>\n                                                ");
            // Plain input written as the expanded form of a bind. The value attribute is formatted
            // from currentItem.Name, and the onchange binder writes the typed text back.
            builder.OpenElement(526, "input");
            builder.AddAttribute(527, "class", "form-control");
            builder.AddAttribute(528, "value", BindConverter.FormatValue(currentItem.Name, culture: null));
            // The binder fires on the DOM change event, so Name updates when the browser commits
            // the edit, typically on leaving the field, not on every keystroke.
            builder.AddAttribute(529, "onchange", EventCallback.Factory.CreateBinder(this, new Action<string>(value => currentItem.Name = value), currentItem.Name, culture: null));
            // Declares value as the attribute this onchange handler updates. The renderer then
            // keeps the DOM value in step with the field after the event, even if the stored value
            // differs from what was typed.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(530, "\n                                            ");

            // Open tournament
            builder.OpenElement(531, "div");
            builder.AddAttribute(532, "class", "col-md-3");
            builder.AddMarkupContent(533, "<p>Open Tournament</p>\n                                                ");
            // Two-state toggle for IsOpen: Open stores true and Close stores false. Value,
            // ValueChanged and ValueExpression together make the two-way binding; ValueExpression
            // names the member so validation messages can be matched to this field.
            builder.OpenComponent<RadzenSelectBar<bool>>(534);
            builder.AddComponentParameter(535, "Value", currentItem.IsOpen);
            builder.AddComponentParameter(536, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => currentItem.IsOpen = value));
            builder.AddComponentParameter(537, "ValueExpression", (Expression<Func<bool>>)(() => currentItem.IsOpen));
            // Items is a RenderFragment the select bar renders to collect its choices. The order
            // written here is the order shown.
            builder.AddAttribute(538, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<RadzenSelectBarItem>(539);
                items.AddComponentParameter(540, "Text", "Open");
                items.AddComponentParameter(541, "Value", true);
                items.CloseComponent();
                items.AddMarkupContent(542, "\n                                                        ");
                items.OpenComponent<RadzenSelectBarItem>(543);
                items.AddComponentParameter(544, "Text", "Close");
                items.AddComponentParameter(545, "Value", false);
                items.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(546, "\n                                            ");

            // Registration open
            builder.OpenElement(547, "div");
            builder.AddAttribute(548, "class", "col-md-3");
            builder.AddMarkupContent(549, "<p>Mở đăng kí</p>\n                                                ");
            // Same toggle pattern as the open flag, bound to IsRegister, with Open storing true
            // and Close storing false.
            builder.OpenComponent<RadzenSelectBar<bool>>(550);
            builder.AddComponentParameter(551, "Value", currentItem.IsRegister);
            builder.AddComponentParameter(552, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => currentItem.IsRegister = value));
            builder.AddComponentParameter(553, "ValueExpression", (Expression<Func<bool>>)(() => currentItem.IsRegister));
            builder.AddAttribute(554, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<RadzenSelectBarItem>(555);
                items.AddComponentParameter(556, "Text", "Open");
                items.AddComponentParameter(557, "Value", true);
                items.CloseComponent();
                items.AddMarkupContent(558, "\n                                                        ");
                items.OpenComponent<RadzenSelectBarItem>(559);
                items.AddComponentParameter(560, "Text", "Close");
                items.AddComponentParameter(561, "Value", false);
                items.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(562, "\n                                            ");

            // Tournament type
            builder.OpenElement(563, "div");
            builder.AddAttribute(564, "class", "col-md-3");
            builder.AddMarkupContent(565, "<p>Tournaments Type</p>\n                                                ");
            // Tournament type picker over TournamentsTypeList. TextProperty and ValueProperty are
            // property names read from each item, so the items need Name and Id members, and the
            // Id values end up in an int because the component is RadzenDropDown<int>.
            builder.OpenComponent<RadzenDropDown<int>>(566);
            builder.AddComponentParameter(567, "AllowFiltering", true);
            builder.AddComponentParameter(568, "FilterCaseSensitivity", FilterCaseSensitivity.CaseInsensitive);
            builder.AddComponentParameter(569, "AllowClear", true);
            builder.AddComponentParameter(570, "Style", "width:100%");
            builder.AddComponentParameter(571, "Placeholder", "Select Type...");
            builder.AddComponentParameter(572, "TextProperty", "Name");
            builder.AddComponentParameter(573, "ValueProperty", "Id");
            // The Data parameter is declared as the non-generic IEnumerable, hence the cast.
            builder.AddComponentParameter(574, "Data", (System.Collections.IEnumerable)TournamentsTypeList);
            // The stored value is the chosen item's Id. For example, picking the item whose Id is
            // 3 sets TournamentsTypeId to 3 through the ValueChanged callback below.
            builder.AddComponentParameter(575, "Value", currentItem.TournamentsTypeId);
            builder.AddComponentParameter(576, "ValueChanged", EventCallback.Factory.Create<int>(this, value => currentItem.TournamentsTypeId = value));
            builder.AddComponentParameter(577, "ValueExpression", (Expression<Func<int>>)(() => currentItem.TournamentsTypeId));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(578, "\n                                            ");

            // Test mode
            builder.OpenElement(579, "div");
            builder.AddAttribute(580, "class", "col-md-3");
            builder.AddMarkupContent(581, "<p>In test?</p>\n                                                ");
            // Bound to IsNotTest, which reads the opposite way from the In test? label: Yes stores
            // false and No stores true. Answering Yes therefore leaves IsNotTest false, and
            // answering No sets it true.
            builder.OpenComponent<RadzenSelectBar<bool>>(582);
            builder.AddComponentParameter(583, "Value", currentItem.IsNotTest);
            builder.AddComponentParameter(584, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => currentItem.IsNotTest = value));
            builder.AddComponentParameter(585, "ValueExpression", (Expression<Func<bool>>)(() => currentItem.IsNotTest));
            builder.AddAttribute(586, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<RadzenSelectBarItem>(587);
                items.AddComponentParameter(588, "Text", "Yes");
                items.AddComponentParameter(589, "Value", false);
                items.CloseComponent();
                items.AddMarkupContent(590, "\n                                                        ");
                items.OpenComponent<RadzenSelectBarItem>(591);
                items.AddComponentParameter(592, "Text", "No");
                items.AddComponentParameter(593, "Value", true);
                items.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(594, "\n                                            ");

            // Side deck allowed
            builder.OpenElement(595, "div");
            builder.AddAttribute(596, "class", "col-md-3");
            builder.AddMarkupContent(597, "<p>Cho phép sử dụng Side Deck</p>\n                                                ");
            // Bound to NoSideDeck, another flag whose sense is the reverse of its label. The first
            // choice, Cho phép, stores false and the second, Không, stores true, so allowing the
            // side deck leaves NoSideDeck false.
            builder.OpenComponent<RadzenSelectBar<bool>>(598);
            builder.AddComponentParameter(599, "Value", currentItem.NoSideDeck);
            builder.AddComponentParameter(600, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => currentItem.NoSideDeck = value));
            builder.AddComponentParameter(601, "ValueExpression", (Expression<Func<bool>>)(() => currentItem.NoSideDeck));
            builder.AddAttribute(602, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<RadzenSelectBarItem>(603);
                items.AddComponentParameter(604, "Text", "Cho phép");
                items.AddComponentParameter(605, "Value", false);
                items.CloseComponent();
                items.AddMarkupContent(606, "\n                                                        ");
                items.OpenComponent<RadzenSelectBarItem>(607);
                items.AddComponentParameter(608, "Text", "Không");
                items.AddComponentParameter(609, "Value", true);
                items.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(610, "\n                                            ");

            // Duel type
            builder.OpenElement(611, "div");
            builder.AddAttribute(612, "class", "col-md-3");
            builder.AddMarkupContent(613, "<p>Duel Type</p>\n                                                ");
            // Duel type picker with the same Name and Id mapping as the tournament type. It reads
            // from DuelTypeDropDown and writes the chosen Id to TournamentDuelTypeId.
            builder.OpenComponent<RadzenDropDown<int>>(614);
            builder.AddComponentParameter(615, "AllowFiltering", true);
            builder.AddComponentParameter(616, "FilterCaseSensitivity", FilterCaseSensitivity.CaseInsensitive);
            builder.AddComponentParameter(617, "AllowClear", true);
            builder.AddComponentParameter(618, "Style", "width:100%");
            builder.AddComponentParameter(619, "Placeholder", "Select Duel Type...");
            builder.AddComponentParameter(620, "TextProperty", "Name");
            builder.AddComponentParameter(621, "ValueProperty", "Id");
            builder.AddComponentParameter(622, "Data", (System.Collections.IEnumerable)DuelTypeDropDown);
            builder.AddComponentParameter(623, "Value", currentItem.TournamentDuelTypeId);
            builder.AddComponentParameter(624, "ValueChanged", EventCallback.Factory.Create<int>(this, value => currentItem.TournamentDuelTypeId = value));
            builder.AddComponentParameter(625, "ValueExpression", (Expression<Func<int>>)(() => currentItem.TournamentDuelTypeId));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(626, "\n                                            ");

            // Banlist rule
            builder.OpenElement(627, "div");
            builder.AddAttribute(628, "class", "col-md-3");
            builder.AddMarkupContent(629, "<p>Cơ chế Banlist</p>\n                                                ");
            // Banlist rule picker with the same Name and Id mapping. It reads from BanlistType and
            // writes the chosen Id to TournamentBanlistTypeId.
            builder.OpenComponent<RadzenDropDown<int>>(630);
            builder.AddComponentParameter(631, "AllowFiltering", true);
            builder.AddComponentParameter(632, "FilterCaseSensitivity", FilterCaseSensitivity.CaseInsensitive);
            builder.AddComponentParameter(633, "AllowClear", true);
            builder.AddComponentParameter(634, "Style", "width:100%");
            builder.AddComponentParameter(635, "Placeholder", "Chọn cơ chế Banlist...");
            builder.AddComponentParameter(636, "TextProperty", "Name");
            builder.AddComponentParameter(637, "ValueProperty", "Id");
            builder.AddComponentParameter(638, "Data", (System.Collections.IEnumerable)BanlistType);
            builder.AddComponentParameter(639, "Value", currentItem.TournamentBanlistTypeId);
            builder.AddComponentParameter(640, "ValueChanged", EventCallback.Factory.Create<int>(this, value => currentItem.TournamentBanlistTypeId = value));
            builder.AddComponentParameter(641, "ValueExpression", (Expression<Func<int>>)(() => currentItem.TournamentBanlistTypeId));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(642, "\n\n                                            ");

            // Deck submission by QR code
            builder.OpenElement(643, "div");
            builder.AddAttribute(644, "class", "col-md-3");
            builder.AddMarkupContent(645, "<p>Cho phép đăng kí bằng QR Code</p>\n                                                ");
            // Toggle for CanSubmitDeckFromQrCode. Unlike the side deck flag, this one has the same
            // sense as its label, so the first choice, Cho phép, stores true.
            builder.OpenComponent<RadzenSelectBar<bool>>(646);
            builder.AddComponentParameter(647, "Value", currentItem.CanSubmitDeckFromQrCode);
            builder.AddComponentParameter(648, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => currentItem.CanSubmitDeckFromQrCode = value));
            builder.AddComponentParameter(649, "ValueExpression", (Expression<Func<bool>>)(() => currentItem.CanSubmitDeckFromQrCode));
            builder.AddAttribute(650, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<RadzenSelectBarItem>(651);
                items.AddComponentParameter(652, "Text", "Cho phép");
                items.AddComponentParameter(653, "Value", true);
                items.CloseComponent();
                items.AddMarkupContent(654, "\n                                                        ");
                items.OpenComponent<RadzenSelectBarItem>(655);
                items.AddComponentParameter(656, "Text", "Không");
                items.AddComponentParameter(657, "Value", false);
                items.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(658, "\n                                            ");

            // Votes
            builder.OpenElement(659, "div");
            builder.AddAttribute(660, "class", "col-md-3");
            builder.AddMarkupContent(661, "<p>Vote</p>\n                                                ");
            // Multi-select picker. With Multiple on, the value is the whole list of chosen Ids, so
            // the generic type is List<int>. ValueChanged replaces currentItem.Votes with the new
            // list rather than adding to it; selecting the items with Ids 2 and 5 sets Votes to a
            // list holding 2 and 5.
            builder.OpenComponent<RadzenDropDown<List<int>>>(662);
            builder.AddComponentParameter(663, "Multiple", true);
            builder.AddComponentParameter(664, "AllowFiltering", true);
            builder.AddComponentParameter(665, "FilterCaseSensitivity", FilterCaseSensitivity.CaseInsensitive);
            builder.AddComponentParameter(666, "AllowClear", true);
            builder.AddComponentParameter(667, "Style", "width:100%");
            builder.AddComponentParameter(668, "Placeholder", "Chọn Vote...");
            builder.AddComponentParameter(669, "TextProperty", "Name");
            builder.AddComponentParameter(670, "ValueProperty", "Id");
            // VoteDropdown is passed without the IEnumerable cast the other pickers use. Its items
            // still need the Name and Id members named above.
            builder.AddComponentParameter(671, "Data", VoteDropdown);
            builder.AddComponentParameter(672, "Value", currentItem.Votes);
            builder.AddComponentParameter(673, "ValueChanged", EventCallback.Factory.Create<List<int>>(this, value => currentItem.Votes = value));
            builder.AddComponentParameter(674, "ValueExpression", (Expression<Func<List<int>>>)(() => currentItem.Votes));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(675, "\n                                            ");

            // Voting open
            builder.OpenElement(676, "div");
            builder.AddAttribute(677, "class", "col-md-3");
            builder.AddMarkupContent(678, "<p>Mở Vote</p>\n                                                ");
            // IsAllowVote toggle with the same sense as its label: Yes stores true and No stores
            // false.
            builder.OpenComponent<RadzenSelectBar<bool>>(679);
            builder.AddComponentParameter(680, "Value", currentItem.IsAllowVote);
            builder.AddComponentParameter(681, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => currentItem.IsAllowVote = value));
            builder.AddComponentParameter(682, "ValueExpression", (Expression<Func<bool>>)(() => currentItem.IsAllowVote));
            builder.AddAttribute(683, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<RadzenSelectBarItem>(684);
                items.AddComponentParameter(685, "Text", "Yes");
                items.AddComponentParameter(686, "Value", true);
                items.CloseComponent();
                items.AddMarkupContent(687, "\n                                                        ");
                items.OpenComponent<RadzenSelectBarItem>(688);
                items.AddComponentParameter(689, "Text", "No");
                items.AddComponentParameter(690, "Value", false);
                items.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(691, "\n                                            ");

            // Finished
            builder.OpenElement(692, "div");
            builder.AddAttribute(693, "class", "col-md-3");
            builder.AddMarkupContent(694, "<p>Is Finished?</p>\n                                                ");
            // IsFinished toggle, Yes storing true. Like every field in this method, it is only
            // written into currentItem; nothing here persists it.
            builder.OpenComponent<RadzenSelectBar<bool>>(695);
            builder.AddComponentParameter(696, "Value", currentItem.IsFinished);
            builder.AddComponentParameter(697, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => currentItem.IsFinished = value));
            builder.AddComponentParameter(698, "ValueExpression", (Expression<Func<bool>>)(() => currentItem.IsFinished));
            builder.AddAttribute(699, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<RadzenSelectBarItem>(700);
                items.AddComponentParameter(701, "Text", "Yes");
                items.AddComponentParameter(702, "Value", true);
                items.CloseComponent();
                items.AddMarkupContent(703, "\n                                                        ");
                items.OpenComponent<RadzenSelectBarItem>(704);
                items.AddComponentParameter(705, "Text", "No");
                items.AddComponentParameter(706, "Value", false);
                items.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(707, "\n                                            ");

            // Statistics generation
            builder.OpenElement(708, "div");
            builder.AddAttribute(709, "class", "col-md-3");
            builder.AddMarkupContent(710, "<p>Generate Statistics</p>\n                                                ");
            // Uses the Button type rather than Submit. Clicking it runs GenerateStatistics without
            // submitting the surrounding form or triggering its validation.
            builder.OpenComponent<LoadingButton>(711);
            builder.AddComponentParameter(712, "class", "btn btn-primary");
            builder.AddComponentParameter(713, "Type", ButtonTypes.Button);
            // The lambda reads currentItem.Id when the button is clicked, not when it is rendered.
            // It passes the Id of whichever item is current at click time.
            builder.AddComponentParameter(714, "OnClicked", EventCallback.Factory.Create(this, () => GenerateStatistics(currentItem.Id)));
            builder.AddAttribute(715, "Content", (RenderFragment)(content =>
            {
                content.AddMarkupContent(716, "<i class=\"fas fa-inbox\"></i> Generate Statistics\n                                                    ");
            }));
            // Spinner markup given to the LoadingButton for its loading state, shown in place of
            // Content.
            builder.AddAttribute(717, "LoadingContent", (RenderFragment)(content =>
            {
                content.AddMarkupContent(718, "<i class=\"fa fa-spinner fa-spin\"></i> Đợi tí xíu...\n                                                    ");
            }));
            builder.CloseComponent();
            builder.CloseElement();
            // Closes the inner row opened before the name field. The description and date rows
            // that follow are siblings of it.
            builder.CloseElement();
            builder.AddMarkupContent(719, "\n                                        ");

            // Description
            builder.OpenElement(720, "div");
            builder.AddAttribute(721, "class", "row");
            builder.OpenElement(722, "div");
            builder.AddAttribute(723, "class", "col-md");
            builder.AddMarkupContent(724, "<p>Description</p>\n                                                ");
            // Rich text editor bound to Description. The editor's value is HTML markup, so
            // Description receives HTML rather than plain text.
            builder.OpenComponent<RadzenHtmlEditor>(725);
            builder.AddComponentParameter(726, "style", "height: 80vh; margin-bottom: 1rem;");
            builder.AddComponentParameter(727, "Value", currentItem.Description);
            builder.AddComponentParameter(728, "ValueChanged", EventCallback.Factory.Create<string>(this, value => currentItem.Description = value));
            builder.AddComponentParameter(729, "ValueExpression", (Expression<Func<string>>)(() => currentItem.Description));
            // ChildContent defines the editor toolbar. Each tool component placed here becomes a
            // toolbar control in this order, and each separator splits the controls into groups.
            builder.AddAttribute(730, "ChildContent", (RenderFragment)(tools =>
            {
                tools.OpenComponent<RadzenHtmlEditorUndo>(731);
                tools.CloseComponent();
                tools.AddMarkupContent(732, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorRedo>(733);
                tools.CloseComponent();
                tools.AddMarkupContent(734, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorSeparator>(735);
                tools.CloseComponent();
                tools.AddMarkupContent(736, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorBold>(737);
                tools.CloseComponent();
                tools.AddMarkupContent(738, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorItalic>(739);
                tools.CloseComponent();
                tools.AddMarkupContent(740, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorUnderline>(741);
                tools.CloseComponent();
                tools.AddMarkupContent(742, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorStrikeThrough>(743);
                tools.CloseComponent();
                tools.AddMarkupContent(744, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorSeparator>(745);
                tools.CloseComponent();
                tools.AddMarkupContent(746, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorAlignLeft>(747);
                tools.CloseComponent();
                tools.AddMarkupContent(748, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorAlignCenter>(749);
                tools.CloseComponent();
                tools.AddMarkupContent(750, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorAlignRight>(751);
                tools.CloseComponent();
                tools.AddMarkupContent(752, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorJustify>(753);
                tools.CloseComponent();
                tools.AddMarkupContent(754, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorSeparator>(755);
                tools.CloseComponent();
                tools.AddMarkupContent(756, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorIndent>(757);
                tools.CloseComponent();
                tools.AddMarkupContent(758, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorOutdent>(759);
                tools.CloseComponent();
                tools.AddMarkupContent(760, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorUnorderedList>(761);
                tools.CloseComponent();
                tools.AddMarkupContent(762, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorOrderedList>(763);
                tools.CloseComponent();
                tools.AddMarkupContent(764, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorSeparator>(765);
                tools.CloseComponent();
                tools.AddMarkupContent(766, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorColor>(767);
                tools.CloseComponent();
                tools.AddMarkupContent(768, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorBackground>(769);
                tools.CloseComponent();
                tools.AddMarkupContent(770, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorRemoveFormat>(771);
                tools.CloseComponent();
                tools.AddMarkupContent(772, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorSeparator>(773);
                tools.CloseComponent();
                tools.AddMarkupContent(774, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorSubscript>(775);
                tools.CloseComponent();
                tools.AddMarkupContent(776, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorSuperscript>(777);
                tools.CloseComponent();
                tools.AddMarkupContent(778, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorSeparator>(779);
                tools.CloseComponent();
                tools.AddMarkupContent(780, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorLink>(781);
                tools.CloseComponent();
                tools.AddMarkupContent(782, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorUnlink>(783);
                tools.CloseComponent();
                tools.AddMarkupContent(784, "\n                                                    ");
                // Font name, font size and block format tools end the toolbar after the link
                // group.
                tools.OpenComponent<RadzenHtmlEditorFontName>(785);
                tools.CloseComponent();
                tools.AddMarkupContent(786, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorFontSize>(787);
                tools.CloseComponent();
                tools.AddMarkupContent(788, "\n                                                    ");
                tools.OpenComponent<RadzenHtmlEditorFormatBlock>(789);
                tools.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(790, "\n                                        ");

            // Start and end dates
            builder.OpenElement(791, "div");
            builder.AddAttribute(792, "class", "row");
            builder.OpenElement(793, "div");
            builder.AddAttribute(794, "class", "col-md");
            builder.AddMarkupContent(795, "<p>Start Date</p>\n                                                ");
            // Start date picker with time and seconds shown. The step values are passed as
            // strings: hours move by 1, minutes by 5 and seconds by 10.
            builder.OpenComponent<RadzenDatePicker<DateTime>>(796);
            builder.AddComponentParameter(797, "ShowTime", true);
            builder.AddComponentParameter(798, "ShowSeconds", true);
            builder.AddComponentParameter(799, "HoursStep", "1");
            builder.AddComponentParameter(800, "MinutesStep", "5");
            builder.AddComponentParameter(801, "SecondsStep", "10");
            // Month comes before day and hours use a 24-hour clock. For example, 3 PM on the fifth
            // of March is shown with 03/05 and 15:00.
            builder.AddComponentParameter(802, "DateFormat", "MM/dd/yyyy HH:mm");
            builder.AddComponentParameter(803, "Class", "w-100");
            // The bound type is non-nullable DateTime, so the picker always holds some date and
            // has no empty state.
            builder.AddComponentParameter(804, "Value", currentItem.StartDate);
            builder.AddComponentParameter(805, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, value => currentItem.StartDate = value));
            builder.AddComponentParameter(806, "ValueExpression", (Expression<Func<DateTime>>)(() => currentItem.StartDate));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(807, "\n                                            ");
            builder.OpenElement(808, "div");
            builder.AddAttribute(809, "class", "col-md");
            builder.AddMarkupContent(810, "<p>End Date</p>\n                                                ");
            // End date picker configured like the start picker. Nothing in this method checks that
            // EndDate falls after StartDate.
            builder.OpenComponent<RadzenDatePicker<DateTime>>(811);
            builder.AddComponentParameter(812, "ShowTime", true);
            builder.AddComponentParameter(813, "ShowSeconds", true);
            builder.AddComponentParameter(814, "HoursStep", "1");
            builder.AddComponentParameter(815, "MinutesStep", "5");
            builder.AddComponentParameter(816, "SecondsStep", "10");
            builder.AddComponentParameter(817, "DateFormat", "MM/dd/yyyy HH:mm");
            builder.AddComponentParameter(818, "Class", "w-100");
            builder.AddComponentParameter(819, "Value", currentItem.EndDate);
            builder.AddComponentParameter(820, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, value => currentItem.EndDate = value));
            builder.AddComponentParameter(821, "ValueExpression", (Expression<Func<DateTime>>)(() => currentItem.EndDate));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(822, "\n                                        ");

            // Registration and deck submission deadlines
            builder.OpenElement(823, "div");
            builder.AddAttribute(824, "class", "row");
            builder.OpenElement(825, "div");
            builder.AddAttribute(826, "class", "col-md");
            builder.AddMarkupContent(827, "<p>Register Dead Line</p>\n                                                ");
            // Registration deadline picker with the same settings, bound to RegisterDeadLine.
            builder.OpenComponent<RadzenDatePicker<DateTime>>(828);
            builder.AddComponentParameter(829, "ShowTime", true);
            builder.AddComponentParameter(830, "ShowSeconds", true);
            builder.AddComponentParameter(831, "HoursStep", "1");
            builder.AddComponentParameter(832, "MinutesStep", "5");
            builder.AddComponentParameter(833, "SecondsStep", "10");
            builder.AddComponentParameter(834, "DateFormat", "MM/dd/yyyy HH:mm");
            builder.AddComponentParameter(835, "Class", "w-100");
            builder.AddComponentParameter(836, "Value", currentItem.RegisterDeadLine);
            builder.AddComponentParameter(837, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, value => currentItem.RegisterDeadLine = value));
            builder.AddComponentParameter(838, "ValueExpression", (Expression<Func<DateTime>>)(() => currentItem.RegisterDeadLine));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(839, "\n                                            ");
            builder.OpenElement(840, "div");
            builder.AddAttribute(841, "class", "col-md");
            builder.AddMarkupContent(842, "<p>Submit Deck Dead Line</p>\n                                                ");
            // Deck submission deadline bound to SubmitDeckDeadLine. As with the other dates, no
            // ordering against the registration deadline or the start date is checked here.
            builder.OpenComponent<RadzenDatePicker<DateTime>>(843);
            builder.AddComponentParameter(844, "ShowTime", true);
            builder.AddComponentParameter(845, "ShowSeconds", true);
            builder.AddComponentParameter(846, "HoursStep", "1");
            builder.AddComponentParameter(847, "MinutesStep", "5");
            builder.AddComponentParameter(848, "SecondsStep", "10");
            builder.AddComponentParameter(849, "DateFormat", "MM/dd/yyyy HH:mm");
            builder.AddComponentParameter(850, "Class", "w-100");
            builder.AddComponentParameter(851, "Value", currentItem.SubmitDeckDeadLine);
            builder.AddComponentParameter(852, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, value => currentItem.SubmitDeckDeadLine = value));
            builder.AddComponentParameter(853, "ValueExpression", (Expression<Func<DateTime>>)(() => currentItem.SubmitDeckDeadLine));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            // These two closes end the col-md column and the row mt-2 opened before the name
            // field. Every Open call in the method must be matched in order, or the nesting of
            // everything after it shifts.
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(854, "\n                                <br>\n                                ");

            // Submit button
            builder.OpenElement(855, "div");
            builder.AddAttribute(856, "class", "row");
            builder.OpenElement(857, "div");
            builder.AddAttribute(858, "class", "col text-center");
            // Submit type, so clicking it submits the enclosing form; validation and saving are
            // left to that form's submit handling. The button has no OnClicked of its own.
            builder.OpenComponent<LoadingButton>(859);
            builder.AddComponentParameter(860, "class", "btn btn-primary btn-block");
            builder.AddComponentParameter(861, "Type", ButtonTypes.Submit);
            // The spinner is driven only by IsEditing. The loading content shows while that field
            // is true, so whatever handles the submit has to set it and clear it.
            builder.AddComponentParameter(862, "IsLoading", IsEditing);
            builder.AddAttribute(863, "Content", (RenderFragment)(content =>
            {
                content.AddMarkupContent(864, "\n                                                Apply Changes\n                                            ");
            }));
            builder.AddAttribute(865, "LoadingContent", (RenderFragment)(content =>
            {
                content.AddMarkupContent(866, "<i class=\"fa fa-spinner fa-spin\"></i> Đợi tí xíu...\n                                            ");
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(867, "\n                                <br>");
        }
    }
}
