/*
 * Renders the tournament management page by hand with a RenderTreeBuilder: a loading overlay, a
 * header and side navigation, a create button, a pageable Radzen grid of tournaments or a
 * placeholder when there are none, and three modal dialogs for adding, editing and deleting. Each
 * grid row hands its tournament to its edit and delete buttons. OpenEditDialog stores that
 * tournament in currentItem and opens the edit dialog, whose form appears only once currentItem
 * holds a non-zero Id. The two image loaders turn a picked file into a PNG and store the bytes on
 * newItem or currentItem, which are the models the add and edit forms are bound to. The dialog and
 * grid instances reach their fields through reference captures made during rendering.
 */
using System.Threading.Tasks;
using Majorsoft.Blazor.Components.Loading;
using Majorsoft.Blazor.Components.Modal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using Radzen.Blazor;

namespace ManageTournament
{
    public partial class ManageTournament : ComponentBase
    {
        
        /// <summary>
        /// _dialog, _dialogEdit and _dialogDelete are filled by the reference captures in
        /// BuildRenderTree. The edit and delete dialogs render only while the item list is
        /// non-empty, so those two fields are captured only then.
        /// </summary>
        private ModalDialog _dialog;
        private ModalDialog _dialogEdit;
        private ModalDialog _dialogDelete;
        public AuthenticationState authentication;
        
        /// <summary>
        /// Passed as the Animate parameter to each of the three dialogs.
        /// </summary>
        private bool _modalAnimate = true;
        /// <summary>
        /// Set by the reference capture on the grid component, so it refers to a grid only after a
        /// render in which itemList had items.
        /// </summary>
        private Radzen.Blazor.RadzenDataGrid<ZENRETIA2.Shared.Tournaments> grid;

        private bool IsAdding, IsEditing;

        /// <summary>
        /// Each builder call gets a fixed sequence number per source position so Blazor's diff can
        /// match frames between renders. Every call site has its own number, and the branches use
        /// separate ranges. A new call therefore needs a number used nowhere else in this method,
        /// and the gaps between ranges may stay as they are.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // LoadingPage receives IsLoading and GetData as its OnLoading callback. The Preloader
            // component is the fragment it is given as its loading content.
            builder.OpenComponent<LoadingPage>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.AddComponentParameter(2, "OnLoading", EventCallback.Factory.Create(this, GetData));
            builder.AddComponentParameter(3, "LoadingContent", (RenderFragment)(loading =>
            {
                loading.OpenComponent<ShareLoading.Preloader>(4);
                loading.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(5, "\n");
            // The header and side navigation take no parameters here. The side nav is placed
            // inside the row div below, next to the content section.
            builder.OpenComponent<ShareManage.ManageHeader>(6);
            builder.CloseComponent();
            builder.AddMarkupContent(7, "\n");

            // Nine elements open from here down to the col div: eight divs and one section. The
            // create button and the grid or placeholder go inside the innermost col, and the run
            // of nine CloseElement calls after the grid must match this count.
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "container-fluid mb-5 pb-3");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "bg-light shadow-lg rounded-3 overflow-hidden");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "row");
            builder.OpenComponent<ShareManage.SideNav>(14);
            builder.CloseComponent();
            builder.AddMarkupContent(15, "\n");
            builder.OpenElement(16, "section");
            builder.AddAttribute(17, "class", "col-lg-10 pt-lg-4 pb-4 mb-3");
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "pt-2 px-4 ps-lg-0 pe-xl-5");
            builder.AddMarkupContent(20, "<h2 class=\"h3 py-2 text-center text-sm-start\">Tournament Setting</h2>\n");
            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "tab-content");
            builder.OpenElement(23, "div");
            // The pane is marked show active, so its content is visible without any tab switch.
            builder.AddAttribute(24, "class", "tab-pane fade show active");
            builder.AddAttribute(25, "id", "profile");
            builder.AddAttribute(26, "role", "tabpanel");
            builder.OpenElement(27, "div");
            builder.AddAttribute(28, "class", "row");
            builder.OpenElement(29, "div");
            builder.AddAttribute(30, "class", "col");

            // The create button's OnClicked calls OpenDialog. Content is its normal label, and
            // LoadingContent is the spinner markup it is given for its busy state.
            builder.OpenComponent<LoadingButton>(31);
            builder.AddComponentParameter(32, "class", "btn btn-secondary text-white");
            builder.AddComponentParameter(33, "Type", ButtonTypes.Button);
            builder.AddComponentParameter(34, "OnClicked", EventCallback.Factory.Create(this, () => OpenDialog()));
            builder.AddComponentParameter(35, "Content", (RenderFragment)(content =>
                content.AddMarkupContent(36, "Create new Item")));
            builder.AddComponentParameter(37, "LoadingContent", (RenderFragment)(loading =>
                loading.AddMarkupContent(38, "<i class=\"fa fa-spinner fa-spin\"></i> Đợi tí xíu...")));
            builder.CloseComponent();
            builder.AddMarkupContent(39, "\n<br>\n<br>");

            // The grid renders only when itemList is non-null and CollectionExtension.Any reports
            // items. The null test comes first, so Any is never handed null. Otherwise the else
            // branch shows the no-item paragraph instead.
            if (itemList != null && ZENRETIA2.Shared.Extension.CollectionExtension.Any(itemList))
            {
                builder.OpenComponent<RadzenDataGrid<ZENRETIA2.Shared.Tournaments>>(40);
                builder.AddComponentParameter(41, "AllowFiltering", true);
                builder.AddComponentParameter(42, "AllowColumnResize", true);
                builder.AddComponentParameter(43, "ColumnWidth", "250px");
                builder.AddComponentParameter(44, "FilterMode", FilterMode.Advanced);
                // Eight rows per page, so 20 tournaments give pages of 8, 8 and 4.
                builder.AddComponentParameter(45, "PageSize", 8);
                builder.AddComponentParameter(46, "AllowPaging", true);
                builder.AddComponentParameter(47, "AllowSorting", true);
                builder.AddComponentParameter(48, "Data", itemList);
                // Filters ignore case. With LogicalFilterOperator.Or, the column filters are
                // joined by Or, so a row stays visible if it matches any active column filter
                // rather than all of them.
                builder.AddComponentParameter(49, "FilterCaseSensitivity", FilterCaseSensitivity.CaseInsensitive);
                builder.AddComponentParameter(50, "LogicalFilterOperator", LogicalFilterOperator.Or);
                builder.AddComponentParameter(51, "Columns", (RenderFragment)(columns =>
                {
                    // The first column has no Property, so sorting and filtering are turned off
                    // for it. Its Template renders per-row buttons bound to that row's tournament
                    // through the data parameter.
                    columns.OpenComponent<RadzenDataGridColumn<ZENRETIA2.Shared.Tournaments>>(52);
                    columns.AddComponentParameter(53, "Width", "250px");
                    columns.AddComponentParameter(54, "Title", "#");
                    columns.AddComponentParameter(55, "Sortable", false);
                    columns.AddComponentParameter(56, "Filterable", false);
                    columns.AddComponentParameter(57, "Template", (RenderFragment<ZENRETIA2.Shared.Tournaments>)(data => cell =>
                    {
                        cell.OpenComponent<LoadingButton>(58);
                        cell.AddComponentParameter(59, "class", "btn btn-primary text-white");
                        cell.AddComponentParameter(60, "Type", ButtonTypes.Button);
                        // The lambda captures data, so each row's edit button passes its own
                        // tournament to OpenEditDialog.
                        cell.AddComponentParameter(61, "OnClicked", EventCallback.Factory.Create(this, () => OpenEditDialog(data)));
                        cell.AddComponentParameter(62, "Content", (RenderFragment)(content =>
                            content.AddMarkupContent(63, "<i class=\"ci-edit\"></i> Chỉnh sửa")));
                        cell.AddComponentParameter(64, "LoadingContent", (RenderFragment)(loading =>
                            loading.AddMarkupContent(65, "<i class=\"fa fa-spinner fa-spin\"></i> Đợi tí xíu...")));
                        cell.CloseComponent();
                        cell.AddMarkupContent(66, "\n");
                        // AuthorizeView renders the Authorized fragment only for users in the
                        // Administrator role, so any other user sees just the edit button in each
                        // row.
                        cell.OpenComponent<AuthorizeView>(67);
                        cell.AddComponentParameter(68, "Roles", "Administrator");
                        cell.AddComponentParameter(69, "Authorized", (RenderFragment<AuthenticationState>)(context => authorized =>
                        {
                            authorized.OpenComponent<LoadingButton>(70);
                            authorized.AddComponentParameter(71, "class", "btn btn-danger text-white");
                            authorized.AddComponentParameter(72, "style", "margin-left:3px");
                            authorized.AddComponentParameter(73, "Type", ButtonTypes.Button);
                            // Passes the same row tournament to OpenDeleteDialog.
                            authorized.AddComponentParameter(74, "OnClicked", EventCallback.Factory.Create(this, () => OpenDeleteDialog(data)));
                            authorized.AddComponentParameter(75, "Content", (RenderFragment)(content =>
                                content.AddMarkupContent(76, "<i class=\"ci-trash\"></i> Xóa")));
                            authorized.AddComponentParameter(77, "LoadingContent", (RenderFragment)(loading =>
                                loading.AddMarkupContent(78, "<i class=\"fa fa-spinner fa-spin\"></i> Đợi tí xíu...")));
                            authorized.CloseComponent();
                        }));
                        cell.CloseComponent();
                    }));
                    columns.CloseComponent();
                    columns.AddMarkupContent(79, "\n");
                    columns.OpenComponent<RadzenDataGridColumn<ZENRETIA2.Shared.Tournaments>>(80);
                    columns.AddComponentParameter(81, "Property", "Name");
                    columns.AddComponentParameter(82, "Title", "Name");
                    columns.CloseComponent();
                    columns.AddMarkupContent(83, "\n");
                    columns.OpenComponent<RadzenDataGridColumn<ZENRETIA2.Shared.Tournaments>>(84);
                    // These nested property paths read through the TournamentsType and CustomUser
                    // objects on each item, so the cells show values only when those objects are
                    // set on the loaded tournaments.
                    columns.AddComponentParameter(85, "Property", "TournamentsType.Name");
                    columns.AddComponentParameter(86, "Title", "Tournaments Type");
                    columns.CloseComponent();
                    columns.AddMarkupContent(87, "\n");
                    columns.OpenComponent<RadzenDataGridColumn<ZENRETIA2.Shared.Tournaments>>(88);
                    columns.AddComponentParameter(89, "Property", "CustomUser.FullName");
                    columns.AddComponentParameter(90, "Title", "User");
                    columns.CloseComponent();
                }));
                // Stores the grid instance in grid once the component is created.
                builder.AddComponentReferenceCapture(91, value => grid = (RadzenDataGrid<ZENRETIA2.Shared.Tournaments>)value);
                builder.CloseComponent();
            }
            else
            {
                builder.AddMarkupContent(92, "<div class=\"row\"><div class=\"col\"><p>There is no item.</p></div></div>");
            }

            // These nine calls close, innermost first, the col, row, tab-pane, tab-content and
            // padding divs, the section, and the three outer divs.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(93, "\n");

            // The add dialog sits outside the item check, so it renders and _dialog is captured
            // even when no tournaments exist yet.
            builder.OpenComponent<ModalDialog>(94);
            builder.AddComponentParameter(95, "OverlayOpacity", _overlayOpacity);
            builder.AddComponentParameter(96, "Width", _modalWidth);
            builder.AddComponentParameter(97, "CloseOnOverlayClick", _modalCloseOnClick);
            builder.AddComponentParameter(98, "CloseOnEscapeKey", _modalCloseOnEsc);
            builder.AddComponentParameter(99, "Focus", _modalFocus);
            builder.AddComponentParameter(100, "Animate", _modalAnimate);
            builder.AddComponentParameter(101, "Centered", _modalCentered);
            builder.AddComponentParameter(102, "ShowCloseButton", _modalShowClose);
            builder.AddComponentParameter(103, "Header", (RenderFragment)(header =>
                header.AddMarkupContent(104, "<h4>Add New Tournament</h4>")));
            builder.AddComponentParameter(105, "Content", (RenderFragment)(content =>
            {
                content.OpenElement(106, "div");
                content.AddAttribute(107, "class", "container-fluid");
                content.AddAttribute(108, "style", "overflow: scroll;max-height: 80vh;");
                content.OpenElement(109, "div");
                content.AddAttribute(110, "class", "row pb-2");
                content.OpenElement(111, "div");
                content.AddAttribute(112, "class", "col");
                // The form is bound to newItem and calls Add only after validation passes. The
                // ChildContent ignores the EditContext and renders AddFormContent directly.
                content.OpenComponent<EditForm>(113);
                content.AddComponentParameter(114, "Model", newItem);
                content.AddComponentParameter(115, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Add));
                content.AddComponentParameter(116, "ChildContent", (RenderFragment<EditContext>)(context => new RenderFragment(AddFormContent)));
                content.CloseComponent();
                content.AddMarkupContent(462, "\n");
                content.OpenElement(463, "div");
                content.AddAttribute(464, "class", "row");
                content.OpenElement(465, "div");
                content.AddAttribute(466, "class", "col");
                // The Cancel button calls CancelDialog. The six CloseElement calls then close the
                // button and its two divs, followed by the col, row and container divs opened at
                // the top of this fragment.
                content.OpenElement(467, "button");
                content.AddAttribute(468, "class", "btn btn-secondary btn-block");
                content.AddAttribute(469, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelDialog));
                content.AddContent(470, "Cancel");
                content.CloseElement();
                content.CloseElement();
                content.CloseElement();
                content.CloseElement();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.AddComponentReferenceCapture(471, value => _dialog = (ModalDialog)value);
            builder.CloseComponent();

            // The edit and delete dialogs render only when there are items, which is also the only
            // time the grid rows whose buttons open them exist.
            if (itemList != null && ZENRETIA2.Shared.Extension.CollectionExtension.Any(itemList))
            {
                builder.OpenComponent<ModalDialog>(472);
                builder.AddComponentParameter(473, "OverlayOpacity", _overlayOpacity);
                builder.AddComponentParameter(474, "Width", _modalWidth);
                builder.AddComponentParameter(475, "CloseOnOverlayClick", _modalCloseOnClick);
                builder.AddComponentParameter(476, "CloseOnEscapeKey", _modalCloseOnEsc);
                builder.AddComponentParameter(477, "Focus", _modalFocus);
                builder.AddComponentParameter(478, "Animate", _modalAnimate);
                builder.AddComponentParameter(479, "Centered", _modalCentered);
                builder.AddComponentParameter(480, "ShowCloseButton", _modalShowClose);
                builder.AddComponentParameter(481, "Header", (RenderFragment)(header =>
                    header.AddMarkupContent(482, "<h4>Edit Tournament</h4>")));
                builder.AddComponentParameter(483, "Content", (RenderFragment)(content =>
                {
                    content.OpenElement(484, "div");
                    content.AddAttribute(485, "class", "container-fluid");
                    content.AddAttribute(486, "style", "overflow: scroll;max-height: 80vh;");
                    content.OpenElement(487, "div");
                    content.AddAttribute(488, "class", "row pb-2");
                    content.OpenElement(489, "div");
                    content.AddAttribute(490, "class", "col");
                    // The form renders only when currentItem is set and has a non-zero Id. Before
                    // a row is chosen, the dialog holds just the Cancel button. For a row with Id
                    // 7 the form binds to it; for Id 0 it stays hidden.
                    if (currentItem != null && currentItem.Id != 0)
                    {
                        content.OpenComponent<EditForm>(491);
                        content.AddComponentParameter(492, "Model", currentItem);
                        // A valid submit calls Edit, with currentItem as the model whose fields
                        // EditFormContent's inputs change.
                        content.AddComponentParameter(493, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Edit));
                        content.AddComponentParameter(494, "ChildContent", (RenderFragment<EditContext>)(context => new RenderFragment(EditFormContent)));
                        content.CloseComponent();
                    }
                    content.OpenElement(868, "div");
                    content.AddAttribute(869, "class", "row");
                    content.OpenElement(870, "div");
                    content.AddAttribute(871, "class", "col");
                    content.OpenElement(872, "button");
                    content.AddAttribute(873, "class", "btn btn-secondary btn-block");
                    content.AddAttribute(874, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelEditDialog));
                    content.AddContent(875, "Cancel");
                    content.CloseElement();
                    content.CloseElement();
                    content.CloseElement();
                    content.CloseElement();
                    content.CloseElement();
                    content.CloseElement();
                }));
                builder.AddComponentReferenceCapture(876, value => _dialogEdit = (ModalDialog)value);
                builder.CloseComponent();

                // The delete dialog mirrors the edit one: the same currentItem check and a Cancel
                // button. Its EditForm's valid submit calls Delete, so a delete passes through
                // currentItem's validation first.
                builder.OpenComponent<ModalDialog>(877);
                builder.AddComponentParameter(878, "OverlayOpacity", _overlayOpacity);
                builder.AddComponentParameter(879, "Width", _modalWidth);
                builder.AddComponentParameter(880, "CloseOnOverlayClick", _modalCloseOnClick);
                builder.AddComponentParameter(881, "CloseOnEscapeKey", _modalCloseOnEsc);
                builder.AddComponentParameter(882, "Focus", _modalFocus);
                builder.AddComponentParameter(883, "Animate", _modalAnimate);
                builder.AddComponentParameter(884, "Centered", _modalCentered);
                builder.AddComponentParameter(885, "ShowCloseButton", _modalShowClose);
                builder.AddComponentParameter(886, "Header", (RenderFragment)(header =>
                    header.AddMarkupContent(887, "<h4>Delete Tournament</h4>")));
                builder.AddComponentParameter(888, "Content", (RenderFragment)(content =>
                {
                    content.OpenElement(889, "div");
                    content.AddAttribute(890, "class", "container-fluid");
                    content.AddAttribute(891, "style", "overflow: scroll;max-height: 80vh;");
                    content.OpenElement(892, "div");
                    content.AddAttribute(893, "class", "row pb-2");
                    content.OpenElement(894, "div");
                    content.AddAttribute(895, "class", "col");
                    if (currentItem != null && currentItem.Id != 0)
                    {
                        content.OpenComponent<EditForm>(896);
                        content.AddComponentParameter(897, "Model", currentItem);
                        content.AddComponentParameter(898, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Delete));
                        content.AddComponentParameter(899, "ChildContent", (RenderFragment<EditContext>)(context => new RenderFragment(DeleteFormContent)));
                        content.CloseComponent();
                    }
                    content.OpenElement(1261, "div");
                    content.AddAttribute(1262, "class", "row");
                    content.OpenElement(1263, "div");
                    content.AddAttribute(1264, "class", "col");
                    content.OpenElement(1265, "button");
                    content.AddAttribute(1266, "class", "btn btn-secondary btn-block");
                    content.AddAttribute(1267, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelDeleteDialog));
                    content.AddContent(1268, "Cancel");
                    content.CloseElement();
                    content.CloseElement();
                    content.CloseElement();
                    content.CloseElement();
                    content.CloseElement();
                    content.CloseElement();
                }));
                builder.AddComponentReferenceCapture(1269, value => _dialogDelete = (ModalDialog)value);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Handles a file picked for the new tournament. RequestImageFileAsync has the browser
        /// convert the image to PNG, scaled to fit within 512 by 512 pixels while keeping its
        /// aspect ratio, so a 2000 by 1000 picture comes back as 512 by 256.
        /// </summary>
        async Task LoadFiles(InputFileChangeEventArgs e)
        {
            var resizedImageFile = await e.File.RequestImageFileAsync("image/png", 512, 512);
            // The buffer size is the rescaled file's Size; the stream arrives in chunks, so it is
            // read until the buffer is full.
            byte[] data = new byte[resizedImageFile.Size];
            // OpenReadStream's argument is the maximum size it will allow. Passing the resized
            // file's own Size lets the whole file through, where the default cap of 512,000 bytes
            // would throw for a larger file.
            await using var stream = resizedImageFile.OpenReadStream(resizedImageFile.Size);
            await stream.ReadExactlyAsync(data);
            // The same bytes are kept three times: AvatarRaw in the form ArrayToString gives,
            // Avatar as a data URL, and ImageData with its ContentType, which the form's preview
            // shows at once and the service stores with the tournament.
            newItem.AvatarRaw = ZENRETIA2.Shared.Extension.ArrayExtension.ArrayToString(data);
            // Base64 uses four characters for every three bytes, so a 30,000-byte PNG becomes a
            // 40,000-character payload after the data URL prefix.
            newItem.Avatar = $"data:image/png;base64,{System.Convert.ToBase64String(data)}";
            newItem.ImageData = data;
            newItem.ContentType = "image/png";
        }
        
        /// <summary>
        /// Same steps as LoadFiles, but the results go to currentItem, the tournament being edited.
        /// The edit form, and with it this file input, renders only when currentItem is non-null,
        /// so currentItem has been set by OpenEditDialog before this runs.
        /// </summary>
        async Task LoadFilesEdit(InputFileChangeEventArgs e)
        {
            var resizedImageFile = await e.File.RequestImageFileAsync("image/png", 512, 512);
            byte[] data = new byte[resizedImageFile.Size];
            await using var stream = resizedImageFile.OpenReadStream(resizedImageFile.Size);
            await stream.ReadExactlyAsync(data);
            currentItem.AvatarRaw = ZENRETIA2.Shared.Extension.ArrayExtension.ArrayToString(data);
            currentItem.Avatar = $"data:image/png;base64,{System.Convert.ToBase64String(data)}";
            currentItem.ImageData = data;
            currentItem.ContentType = "image/png";
        }

        /// <summary>
        /// Yields once with Task.Delay(1) and requests a render, then stores the clicked row's
        /// tournament in currentItem and opens the edit dialog. currentItem is assigned before Open
        /// because the dialog's content checks currentItem to decide whether to show the form.
        /// </summary>
        private async Task OpenEditDialog(ZENRETIA2.Shared.Tournaments item)
        {
            await Task.Delay(1);
            StateHasChanged();
            currentItem = item;
            await _dialogEdit.Open();
        }
    }
}
