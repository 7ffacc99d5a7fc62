/*
 * Declares the managed event views of the source interfaces in EventInterfaces.cs, one view per
 * source interface and one event or add/remove pair per source member, checked against each
 * source. ComEventInterface names, for each view, the source interface it mirrors and the provider
 * type that implements its add and remove members. Callers obtain a view, as Program does through
 * Host.Events, and subscribe through it. Two forms appear: some views declare C# events used with
 * += and -=, while others spell out add_X and remove_X methods that callers must call by name, as
 * Program calls add_BeforeFolderSwitch. ComVisible(false) keeps every view hidden from COM.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Its add and remove pairs run in the reverse of ExplorerEvents' order, Close first and
    /// Activate last; each pair's name matches one source member, so add_BeforeFolderSwitch stands
    /// for DispId 61443.
    /// </summary>
    [ComEventInterface(typeof(ExplorerEvents), typeof(ExplorerEvents_EventProvider))]
    [ComVisible(false)]
    public interface ExplorerEvents_Event
    {
        /// <summary>
        /// These are ordinary interface methods, not an event, so C# offers no += for them: callers
        /// invoke add_Close and remove_Close by name.
        /// </summary>
        void add_Close(ExplorerEvents_CloseEventHandler param0);
        void remove_Close(ExplorerEvents_CloseEventHandler param0);
        /// <summary>
        /// Program passes a lambda with no parameters here, matching SelectionChange, which takes
        /// no arguments.
        /// </summary>
        void add_SelectionChange(ExplorerEvents_SelectionChangeEventHandler param0);
        void remove_SelectionChange(ExplorerEvents_SelectionChangeEventHandler param0);
        void add_Deactivate(ExplorerEvents_DeactivateEventHandler param0);
        void remove_Deactivate(ExplorerEvents_DeactivateEventHandler param0);
        void add_BeforeViewSwitch(ExplorerEvents_BeforeViewSwitchEventHandler param0);
        void remove_BeforeViewSwitch(ExplorerEvents_BeforeViewSwitchEventHandler param0);
        /// <summary>
        /// ViewSwitch and FolderSwitch stand for members without arguments, unlike their Before
        /// counterparts, which pass the new view or folder and a by-ref Cancel.
        /// </summary>
        void add_ViewSwitch(ExplorerEvents_ViewSwitchEventHandler param0);
        void remove_ViewSwitch(ExplorerEvents_ViewSwitchEventHandler param0);
        /// <summary>
        /// Program's handler for this takes object and ref bool, the parameters of
        /// BeforeFolderSwitch, and sets Cancel through the ref.
        /// </summary>
        void add_BeforeFolderSwitch(ExplorerEvents_BeforeFolderSwitchEventHandler param0);
        /// <summary>
        /// Removal takes a delegate equal to the one added, so an inline lambda like Program's must
        /// first be stored in a variable to be removable.
        /// </summary>
        void remove_BeforeFolderSwitch(ExplorerEvents_BeforeFolderSwitchEventHandler param0);
        void add_FolderSwitch(ExplorerEvents_FolderSwitchEventHandler param0);
        void remove_FolderSwitch(ExplorerEvents_FolderSwitchEventHandler param0);
        /// <summary>
        /// Activate, DispId 61441 and first in ExplorerEvents, comes last here.
        /// </summary>
        void add_Activate(ExplorerEvents_ActivateEventHandler param0);
        void remove_Activate(ExplorerEvents_ActivateEventHandler param0);
    }

    /// <summary>
    /// Declared as C# events, so subscribers write FolderAdd += handler, which invokes the event's
    /// add accessor; the provider type named in the attribute implements those accessors.
    /// </summary>
    [ComEventInterface(typeof(FoldersEvents), typeof(FoldersEvents_EventProvider))]
    [ComVisible(false)]
    public interface FoldersEvents_Event
    {
        event FoldersEvents_FolderAddEventHandler FolderAdd;
        event FoldersEvents_FolderChangeEventHandler FolderChange;
        event FoldersEvents_FolderRemoveEventHandler FolderRemove;
    }

    /// <summary>
    /// Three add/remove pairs for InspectorEvents' three members, listed in reverse like
    /// ExplorerEvents_Event.
    /// </summary>
    [ComEventInterface(typeof(InspectorEvents), typeof(InspectorEvents_EventProvider))]
    [ComVisible(false)]
    public interface InspectorEvents_Event
    {
        /// <summary>
        /// Close, Deactivate and Activate share names with ExplorerEvents_Event but take
        /// InspectorEvents handler types, so a handler of one delegate type cannot be passed to the
        /// other view.
        /// </summary>
        void add_Close(InspectorEvents_CloseEventHandler param0);
        void remove_Close(InspectorEvents_CloseEventHandler param0);
        void add_Deactivate(InspectorEvents_DeactivateEventHandler param0);
        void remove_Deactivate(InspectorEvents_DeactivateEventHandler param0);
        void add_Activate(InspectorEvents_ActivateEventHandler param0);
        void remove_Activate(InspectorEvents_ActivateEventHandler param0);
    }

    /// <summary>
    /// BeforeItemMove and BeforeFolderMove stand for source members ending in a by-ref Cancel, so
    /// their handlers can pass a value back the way Program's BeforeFolderSwitch handler does.
    /// </summary>
    [ComEventInterface(typeof(MAPIFolderEvents_12), typeof(MAPIFolderEvents_12_EventProvider))]
    [ComVisible(false)]
    public interface MAPIFolderEvents_12_Event
    {
        void add_BeforeItemMove(MAPIFolderEvents_12_BeforeItemMoveEventHandler param0);
        void remove_BeforeItemMove(MAPIFolderEvents_12_BeforeItemMoveEventHandler param0);
        void add_BeforeFolderMove(MAPIFolderEvents_12_BeforeFolderMoveEventHandler param0);
        void remove_BeforeFolderMove(MAPIFolderEvents_12_BeforeFolderMoveEventHandler param0);
    }

    /// <summary>
    /// AutoDiscoverComplete is listed before OptionsPagesAdd, the reverse of NameSpaceEvents;
    /// callers subscribe by event name, so the order makes no difference to them.
    /// </summary>
    [ComEventInterface(typeof(NameSpaceEvents), typeof(NameSpaceEvents_EventProvider))]
    [ComVisible(false)]
    public interface NameSpaceEvents_Event
    {
        event NameSpaceEvents_AutoDiscoverCompleteEventHandler AutoDiscoverComplete;
        /// <summary>
        /// OptionsPagesAdd stands for the source member whose two arguments are marshalled in as
        /// plain interface pointers and not copied back.
        /// </summary>
        event NameSpaceEvents_OptionsPagesAddEventHandler OptionsPagesAdd;
    }

    /// <summary>
    /// The only method-style view whose parameters are named eventHandler instead of param0;
    /// parameter names do not change how callers use it.
    /// </summary>
    [ComEventInterface(typeof(NavigationGroupsEvents_12), typeof(NavigationGroupsEvents_12_EventProvider))]
    [ComVisible(false)]
    public interface NavigationGroupsEvents_12_Event
    {
        void add_NavigationFolderRemove(NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler eventHandler);
        /// <summary>
        /// NavigationFolderRemove's source member has no arguments, so handlers added here get no
        /// folder.
        /// </summary>
        void remove_NavigationFolderRemove(NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler eventHandler);
        void add_NavigationFolderAdd(NavigationGroupsEvents_12_NavigationFolderAddEventHandler eventHandler);
        void remove_NavigationFolderAdd(NavigationGroupsEvents_12_NavigationFolderAddEventHandler eventHandler);
        void add_SelectedChange(NavigationGroupsEvents_12_SelectedChangeEventHandler eventHandler);
        void remove_SelectedChange(NavigationGroupsEvents_12_SelectedChangeEventHandler eventHandler);
    }

    /// <summary>
    /// Events in reverse of OutlookBarGroupsEvents' order; BeforeGroupRemove and BeforeGroupAdd
    /// stand for members with a by-ref flag, GroupAdd for one without.
    /// </summary>
    [ComEventInterface(typeof(OutlookBarGroupsEvents), typeof(OutlookBarGroupsEvents_EventProvider))]
    [ComVisible(false)]
    public interface OutlookBarGroupsEvents_Event
    {
        event OutlookBarGroupsEvents_BeforeGroupRemoveEventHandler BeforeGroupRemove;
        event OutlookBarGroupsEvents_BeforeGroupAddEventHandler BeforeGroupAdd;
        event OutlookBarGroupsEvents_GroupAddEventHandler GroupAdd;
    }

    /// <summary>
    /// Close and Expanded, reversed from FormRegionEvents; Expanded's source member passes its bool
    /// by value.
    /// </summary>
    [ComEventInterface(typeof(FormRegionEvents), typeof(FormRegionEvents_EventProvider))]
    [ComVisible(false)]
    public interface FormRegionEvents_Event
    {
        event FormRegionEvents_CloseEventHandler Close;
        event FormRegionEvents_ExpandedEventHandler Expanded;
    }

    /// <summary>
    /// Five pairs for the five mouse members, from MouseUp back to Click.
    /// </summary>
    [ComEventInterface(typeof(OlkBusinessCardControlEvents), typeof(OlkBusinessCardControlEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkBusinessCardControlEvents_Event
    {
        /// <summary>
        /// MouseUp, MouseMove and MouseDown stand for members passing button, shift and two float
        /// coordinates by value, so their handlers can only read them.
        /// </summary>
        void add_MouseUp(OlkBusinessCardControlEvents_MouseUpEventHandler param0);
        void remove_MouseUp(OlkBusinessCardControlEvents_MouseUpEventHandler param0);
        void add_MouseMove(OlkBusinessCardControlEvents_MouseMoveEventHandler param0);
        void remove_MouseMove(OlkBusinessCardControlEvents_MouseMoveEventHandler param0);
        void add_MouseDown(OlkBusinessCardControlEvents_MouseDownEventHandler param0);
        void remove_MouseDown(OlkBusinessCardControlEvents_MouseDownEventHandler param0);
        void add_DoubleClick(OlkBusinessCardControlEvents_DoubleClickEventHandler param0);
        void remove_DoubleClick(OlkBusinessCardControlEvents_DoubleClickEventHandler param0);
        void add_Click(OlkBusinessCardControlEvents_ClickEventHandler param0);
        void remove_Click(OlkBusinessCardControlEvents_ClickEventHandler param0);
    }

    /// <summary>
    /// Twelve pairs from BeforeUpdate back to Click, the reverse of OlkCommandButtonEvents; there
    /// is no Change pair, as the source interface has no Change member.
    /// </summary>
    [ComEventInterface(typeof(OlkCommandButtonEvents), typeof(OlkCommandButtonEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkCommandButtonEvents_Event
    {
        /// <summary>
        /// BeforeUpdate's source member has a by-ref flag, while AfterUpdate, subscribed next, has
        /// no parameters.
        /// </summary>
        void add_BeforeUpdate(OlkCommandButtonEvents_BeforeUpdateEventHandler param0);
        void remove_BeforeUpdate(OlkCommandButtonEvents_BeforeUpdateEventHandler param0);
        void add_AfterUpdate(OlkCommandButtonEvents_AfterUpdateEventHandler param0);
        void remove_AfterUpdate(OlkCommandButtonEvents_AfterUpdateEventHandler param0);
        /// <summary>
        /// The key pairs stand for members whose key code is a by-ref int, so a handler may change
        /// the value passed back.
        /// </summary>
        void add_KeyUp(OlkCommandButtonEvents_KeyUpEventHandler param0);
        void remove_KeyUp(OlkCommandButtonEvents_KeyUpEventHandler param0);
        void add_KeyPress(OlkCommandButtonEvents_KeyPressEventHandler param0);
        void remove_KeyPress(OlkCommandButtonEvents_KeyPressEventHandler param0);
        void add_KeyDown(OlkCommandButtonEvents_KeyDownEventHandler param0);
        void remove_KeyDown(OlkCommandButtonEvents_KeyDownEventHandler param0);
        /// <summary>
        /// Exit stands for a member whose only argument is a by-ref bool.
        /// </summary>
        void add_Exit(OlkCommandButtonEvents_ExitEventHandler param0);
        void remove_Exit(OlkCommandButtonEvents_ExitEventHandler param0);
        void add_Enter(OlkCommandButtonEvents_EnterEventHandler param0);
        void remove_Enter(OlkCommandButtonEvents_EnterEventHandler param0);
        void add_MouseUp(OlkCommandButtonEvents_MouseUpEventHandler param0);
        void remove_MouseUp(OlkCommandButtonEvents_MouseUpEventHandler param0);
        void add_MouseMove(OlkCommandButtonEvents_MouseMoveEventHandler param0);
        void remove_MouseMove(OlkCommandButtonEvents_MouseMoveEventHandler param0);
        void add_MouseDown(OlkCommandButtonEvents_MouseDownEventHandler param0);
        void remove_MouseDown(OlkCommandButtonEvents_MouseDownEventHandler param0);
        void add_DoubleClick(OlkCommandButtonEvents_DoubleClickEventHandler param0);
        void remove_DoubleClick(OlkCommandButtonEvents_DoubleClickEventHandler param0);
        void add_Click(OlkCommandButtonEvents_ClickEventHandler param0);
        void remove_Click(OlkCommandButtonEvents_ClickEventHandler param0);
    }

    /// <summary>
    /// Eleven pairs, Change first, in reverse of OlkContactPhotoEvents.
    /// </summary>
    [ComEventInterface(typeof(OlkContactPhotoEvents), typeof(OlkContactPhotoEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkContactPhotoEvents_Event
    {
        void add_Change(OlkContactPhotoEvents_ChangeEventHandler param0);
        void remove_Change(OlkContactPhotoEvents_ChangeEventHandler param0);
        void add_KeyUp(OlkContactPhotoEvents_KeyUpEventHandler param0);
        void remove_KeyUp(OlkContactPhotoEvents_KeyUpEventHandler param0);
        void add_KeyPress(OlkContactPhotoEvents_KeyPressEventHandler param0);
        void remove_KeyPress(OlkContactPhotoEvents_KeyPressEventHandler param0);
        void add_KeyDown(OlkContactPhotoEvents_KeyDownEventHandler param0);
        void remove_KeyDown(OlkContactPhotoEvents_KeyDownEventHandler param0);
        void add_Exit(OlkContactPhotoEvents_ExitEventHandler param0);
        void remove_Exit(OlkContactPhotoEvents_ExitEventHandler param0);
        void add_Enter(OlkContactPhotoEvents_EnterEventHandler param0);
        void remove_Enter(OlkContactPhotoEvents_EnterEventHandler param0);
        void add_MouseUp(OlkContactPhotoEvents_MouseUpEventHandler param0);
        void remove_MouseUp(OlkContactPhotoEvents_MouseUpEventHandler param0);
        void add_MouseMove(OlkContactPhotoEvents_MouseMoveEventHandler param0);
        void remove_MouseMove(OlkContactPhotoEvents_MouseMoveEventHandler param0);
        void add_MouseDown(OlkContactPhotoEvents_MouseDownEventHandler param0);
        void remove_MouseDown(OlkContactPhotoEvents_MouseDownEventHandler param0);
        void add_DoubleClick(OlkContactPhotoEvents_DoubleClickEventHandler param0);
        void remove_DoubleClick(OlkContactPhotoEvents_DoubleClickEventHandler param0);
        void add_Click(OlkContactPhotoEvents_ClickEventHandler param0);
        void remove_Click(OlkContactPhotoEvents_ClickEventHandler param0);
    }

    /// <summary>
    /// Empty like OlkFrameHeaderEvents, so there is nothing to subscribe to, though the attribute
    /// still names a provider type.
    /// </summary>
    [ComEventInterface(typeof(OlkFrameHeaderEvents), typeof(OlkFrameHeaderEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkFrameHeaderEvents_Event
    {
    }

    /// <summary>
    /// The five mouse members as C# events, in reverse of OlkInfoBarEvents' order.
    /// </summary>
    [ComEventInterface(typeof(OlkInfoBarEvents), typeof(OlkInfoBarEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkInfoBarEvents_Event
    {
        event OlkInfoBarEvents_MouseUpEventHandler MouseUp;
        event OlkInfoBarEvents_MouseMoveEventHandler MouseMove;
        event OlkInfoBarEvents_MouseDownEventHandler MouseDown;
        event OlkInfoBarEvents_DoubleClickEventHandler DoubleClick;
        event OlkInfoBarEvents_ClickEventHandler Click;
    }

    /// <summary>
    /// The same five mouse events as OlkInfoBarEvents_Event, in the same reversed order.
    /// </summary>
    [ComEventInterface(typeof(OlkLabelEvents), typeof(OlkLabelEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkLabelEvents_Event
    {
        event OlkLabelEvents_MouseUpEventHandler MouseUp;
        event OlkLabelEvents_MouseMoveEventHandler MouseMove;
        event OlkLabelEvents_MouseDownEventHandler MouseDown;
        event OlkLabelEvents_DoubleClickEventHandler DoubleClick;
        event OlkLabelEvents_ClickEventHandler Click;
    }

    /// <summary>
    /// Thirteen pairs from BeforeUpdate back to Click, the reverse of OlkListBoxEvents.
    /// </summary>
    [ComEventInterface(typeof(OlkListBoxEvents), typeof(OlkListBoxEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkListBoxEvents_Event
    {
        /// <summary>
        /// The update pair comes first here; BeforeUpdate's source member has a by-ref flag and
        /// AfterUpdate's has none.
        /// </summary>
        void add_BeforeUpdate(OlkListBoxEvents_BeforeUpdateEventHandler param0);
        void remove_BeforeUpdate(OlkListBoxEvents_BeforeUpdateEventHandler param0);
        void add_AfterUpdate(OlkListBoxEvents_AfterUpdateEventHandler param0);
        void remove_AfterUpdate(OlkListBoxEvents_AfterUpdateEventHandler param0);
        /// <summary>
        /// Change has no arguments in the source interface, like Click and DoubleClick.
        /// </summary>
        void add_Change(OlkListBoxEvents_ChangeEventHandler param0);
        void remove_Change(OlkListBoxEvents_ChangeEventHandler param0);
        void add_KeyUp(OlkListBoxEvents_KeyUpEventHandler param0);
        void remove_KeyUp(OlkListBoxEvents_KeyUpEventHandler param0);
        void add_KeyPress(OlkListBoxEvents_KeyPressEventHandler param0);
        void remove_KeyPress(OlkListBoxEvents_KeyPressEventHandler param0);
        void add_KeyDown(OlkListBoxEvents_KeyDownEventHandler param0);
        void remove_KeyDown(OlkListBoxEvents_KeyDownEventHandler param0);
        void add_Exit(OlkListBoxEvents_ExitEventHandler param0);
        void remove_Exit(OlkListBoxEvents_ExitEventHandler param0);
        void add_Enter(OlkListBoxEvents_EnterEventHandler param0);
        void remove_Enter(OlkListBoxEvents_EnterEventHandler param0);
        void add_MouseUp(OlkListBoxEvents_MouseUpEventHandler param0);
        void remove_MouseUp(OlkListBoxEvents_MouseUpEventHandler param0);
        void add_MouseMove(OlkListBoxEvents_MouseMoveEventHandler param0);
        void remove_MouseMove(OlkListBoxEvents_MouseMoveEventHandler param0);
        void add_MouseDown(OlkListBoxEvents_MouseDownEventHandler param0);
        void remove_MouseDown(OlkListBoxEvents_MouseDownEventHandler param0);
        void add_DoubleClick(OlkListBoxEvents_DoubleClickEventHandler param0);
        void remove_DoubleClick(OlkListBoxEvents_DoubleClickEventHandler param0);
        void add_Click(OlkListBoxEvents_ClickEventHandler param0);
        void remove_Click(OlkListBoxEvents_ClickEventHandler param0);
    }

    /// <summary>
    /// Six pairs, Change and then the mouse members from MouseUp back to Click.
    /// </summary>
    [ComEventInterface(typeof(OlkSenderPhotoEvents), typeof(OlkSenderPhotoEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkSenderPhotoEvents_Event
    {
        void add_Change(OlkSenderPhotoEvents_ChangeEventHandler param0);
        void remove_Change(OlkSenderPhotoEvents_ChangeEventHandler param0);
        /// <summary>
        /// Mouse handlers here stand for members passing button, shift and coordinates by value.
        /// </summary>
        void add_MouseUp(OlkSenderPhotoEvents_MouseUpEventHandler param0);
        void remove_MouseUp(OlkSenderPhotoEvents_MouseUpEventHandler param0);
        void add_MouseMove(OlkSenderPhotoEvents_MouseMoveEventHandler param0);
        void remove_MouseMove(OlkSenderPhotoEvents_MouseMoveEventHandler param0);
        void add_MouseDown(OlkSenderPhotoEvents_MouseDownEventHandler param0);
        void remove_MouseDown(OlkSenderPhotoEvents_MouseDownEventHandler param0);
        void add_DoubleClick(OlkSenderPhotoEvents_DoubleClickEventHandler param0);
        void remove_DoubleClick(OlkSenderPhotoEvents_DoubleClickEventHandler param0);
        void add_Click(OlkSenderPhotoEvents_ClickEventHandler param0);
        void remove_Click(OlkSenderPhotoEvents_ClickEventHandler param0);
    }

    /// <summary>
    /// This and the views after it list their events in the same order as their source interfaces,
    /// unlike the reversed views above.
    /// </summary>
    [ComEventInterface(typeof(OlkCheckBoxEvents), typeof(OlkCheckBoxEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkCheckBoxEvents_Event
    {
        event OlkCheckBoxEvents_ClickEventHandler Click;
        event OlkCheckBoxEvents_DoubleClickEventHandler DoubleClick;
        event OlkCheckBoxEvents_MouseDownEventHandler MouseDown;
        event OlkCheckBoxEvents_MouseMoveEventHandler MouseMove;
        event OlkCheckBoxEvents_MouseUpEventHandler MouseUp;
        event OlkCheckBoxEvents_EnterEventHandler Enter;
        /// <summary>
        /// Exit, KeyDown, KeyPress, KeyUp and BeforeUpdate stand for source members with a by-ref
        /// parameter; the rest have only by-value arguments or none.
        /// </summary>
        event OlkCheckBoxEvents_ExitEventHandler Exit;
        event OlkCheckBoxEvents_KeyDownEventHandler KeyDown;
        event OlkCheckBoxEvents_KeyPressEventHandler KeyPress;
        event OlkCheckBoxEvents_KeyUpEventHandler KeyUp;
        event OlkCheckBoxEvents_ChangeEventHandler Change;
        event OlkCheckBoxEvents_AfterUpdateEventHandler AfterUpdate;
        event OlkCheckBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
    }

    /// <summary>
    /// Fourteen events in OlkComboBoxEvents' order, with DropButtonClick between Change and
    /// AfterUpdate.
    /// </summary>
    [ComEventInterface(typeof(OlkComboBoxEvents), typeof(OlkComboBoxEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkComboBoxEvents_Event
    {
        event OlkComboBoxEvents_ClickEventHandler Click;
        event OlkComboBoxEvents_DoubleClickEventHandler DoubleClick;
        event OlkComboBoxEvents_MouseDownEventHandler MouseDown;
        event OlkComboBoxEvents_MouseMoveEventHandler MouseMove;
        event OlkComboBoxEvents_MouseUpEventHandler MouseUp;
        event OlkComboBoxEvents_EnterEventHandler Enter;
        event OlkComboBoxEvents_ExitEventHandler Exit;
        event OlkComboBoxEvents_KeyDownEventHandler KeyDown;
        event OlkComboBoxEvents_KeyPressEventHandler KeyPress;
        event OlkComboBoxEvents_KeyUpEventHandler KeyUp;
        event OlkComboBoxEvents_ChangeEventHandler Change;
        /// <summary>
        /// DropButtonClick has no arguments in the source interface.
        /// </summary>
        event OlkComboBoxEvents_DropButtonClickEventHandler DropButtonClick;
        event OlkComboBoxEvents_AfterUpdateEventHandler AfterUpdate;
        event OlkComboBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
    }

    /// <summary>
    /// The same fourteen events in the same order as OlkComboBoxEvents_Event, for
    /// OlkTimeZoneControlEvents.
    /// </summary>
    [ComEventInterface(typeof(OlkTimeZoneControlEvents), typeof(OlkTimeZoneControlEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkTimeZoneControlEvents_Event
    {
        event OlkTimeZoneControlEvents_ClickEventHandler Click;
        event OlkTimeZoneControlEvents_DoubleClickEventHandler DoubleClick;
        event OlkTimeZoneControlEvents_MouseDownEventHandler MouseDown;
        event OlkTimeZoneControlEvents_MouseMoveEventHandler MouseMove;
        event OlkTimeZoneControlEvents_MouseUpEventHandler MouseUp;
        event OlkTimeZoneControlEvents_EnterEventHandler Enter;
        event OlkTimeZoneControlEvents_ExitEventHandler Exit;
        event OlkTimeZoneControlEvents_KeyDownEventHandler KeyDown;
        event OlkTimeZoneControlEvents_KeyPressEventHandler KeyPress;
        event OlkTimeZoneControlEvents_KeyUpEventHandler KeyUp;
        event OlkTimeZoneControlEvents_ChangeEventHandler Change;
        event OlkTimeZoneControlEvents_DropButtonClickEventHandler DropButtonClick;
        event OlkTimeZoneControlEvents_AfterUpdateEventHandler AfterUpdate;
        event OlkTimeZoneControlEvents_BeforeUpdateEventHandler BeforeUpdate;
    }

    /// <summary>
    /// Eleven events with no update pair, matching OlkCategoryEvents.
    /// </summary>
    [ComEventInterface(typeof(OlkCategoryEvents), typeof(OlkCategoryEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkCategoryEvents_Event
    {
        event OlkCategoryEvents_ClickEventHandler Click;
        event OlkCategoryEvents_DoubleClickEventHandler DoubleClick;
        event OlkCategoryEvents_MouseDownEventHandler MouseDown;
        event OlkCategoryEvents_MouseMoveEventHandler MouseMove;
        event OlkCategoryEvents_MouseUpEventHandler MouseUp;
        event OlkCategoryEvents_EnterEventHandler Enter;
        event OlkCategoryEvents_ExitEventHandler Exit;
        event OlkCategoryEvents_KeyDownEventHandler KeyDown;
        event OlkCategoryEvents_KeyPressEventHandler KeyPress;
        event OlkCategoryEvents_KeyUpEventHandler KeyUp;
        event OlkCategoryEvents_ChangeEventHandler Change;
    }

    /// <summary>
    /// Fourteen events, the same set and order as OlkComboBoxEvents_Event.
    /// </summary>
    [ComEventInterface(typeof(OlkDateControlEvents), typeof(OlkDateControlEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkDateControlEvents_Event
    {
        event OlkDateControlEvents_ClickEventHandler Click;
        event OlkDateControlEvents_DoubleClickEventHandler DoubleClick;
        event OlkDateControlEvents_MouseDownEventHandler MouseDown;
        event OlkDateControlEvents_MouseMoveEventHandler MouseMove;
        event OlkDateControlEvents_MouseUpEventHandler MouseUp;
        event OlkDateControlEvents_EnterEventHandler Enter;
        event OlkDateControlEvents_ExitEventHandler Exit;
        event OlkDateControlEvents_KeyDownEventHandler KeyDown;
        event OlkDateControlEvents_KeyPressEventHandler KeyPress;
        event OlkDateControlEvents_KeyUpEventHandler KeyUp;
        event OlkDateControlEvents_ChangeEventHandler Change;
        event OlkDateControlEvents_DropButtonClickEventHandler DropButtonClick;
        event OlkDateControlEvents_AfterUpdateEventHandler AfterUpdate;
        event OlkDateControlEvents_BeforeUpdateEventHandler BeforeUpdate;
    }

    /// <summary>
    /// Thirteen events, the same set and order as OlkCheckBoxEvents_Event.
    /// </summary>
    [ComEventInterface(typeof(OlkOptionButtonEvents), typeof(OlkOptionButtonEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkOptionButtonEvents_Event
    {
        event OlkOptionButtonEvents_ClickEventHandler Click;
        event OlkOptionButtonEvents_DoubleClickEventHandler DoubleClick;
        event OlkOptionButtonEvents_MouseDownEventHandler MouseDown;
        event OlkOptionButtonEvents_MouseMoveEventHandler MouseMove;
        event OlkOptionButtonEvents_MouseUpEventHandler MouseUp;
        event OlkOptionButtonEvents_EnterEventHandler Enter;
        event OlkOptionButtonEvents_ExitEventHandler Exit;
        event OlkOptionButtonEvents_KeyDownEventHandler KeyDown;
        event OlkOptionButtonEvents_KeyPressEventHandler KeyPress;
        event OlkOptionButtonEvents_KeyUpEventHandler KeyUp;
        event OlkOptionButtonEvents_ChangeEventHandler Change;
        event OlkOptionButtonEvents_AfterUpdateEventHandler AfterUpdate;
        event OlkOptionButtonEvents_BeforeUpdateEventHandler BeforeUpdate;
    }

    /// <summary>
    /// The same thirteen events as OlkOptionButtonEvents_Event, in the same order.
    /// </summary>
    [ComEventInterface(typeof(OlkTextBoxEvents), typeof(OlkTextBoxEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkTextBoxEvents_Event
    {
        event OlkTextBoxEvents_ClickEventHandler Click;
        event OlkTextBoxEvents_DoubleClickEventHandler DoubleClick;
        event OlkTextBoxEvents_MouseDownEventHandler MouseDown;
        event OlkTextBoxEvents_MouseMoveEventHandler MouseMove;
        event OlkTextBoxEvents_MouseUpEventHandler MouseUp;
        event OlkTextBoxEvents_EnterEventHandler Enter;
        event OlkTextBoxEvents_ExitEventHandler Exit;
        event OlkTextBoxEvents_KeyDownEventHandler KeyDown;
        event OlkTextBoxEvents_KeyPressEventHandler KeyPress;
        event OlkTextBoxEvents_KeyUpEventHandler KeyUp;
        event OlkTextBoxEvents_ChangeEventHandler Change;
        event OlkTextBoxEvents_AfterUpdateEventHandler AfterUpdate;
        event OlkTextBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
    }

    /// <summary>
    /// Fourteen events as in OlkComboBoxEvents_Event; its KeyPress source member names the by-ref
    /// int KeyCode.
    /// </summary>
    [ComEventInterface(typeof(OlkTimeControlEvents), typeof(OlkTimeControlEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkTimeControlEvents_Event
    {
        event OlkTimeControlEvents_ClickEventHandler Click;
        event OlkTimeControlEvents_DoubleClickEventHandler DoubleClick;
        event OlkTimeControlEvents_MouseDownEventHandler MouseDown;
        event OlkTimeControlEvents_MouseMoveEventHandler MouseMove;
        event OlkTimeControlEvents_MouseUpEventHandler MouseUp;
        event OlkTimeControlEvents_EnterEventHandler Enter;
        event OlkTimeControlEvents_ExitEventHandler Exit;
        event OlkTimeControlEvents_KeyDownEventHandler KeyDown;
        event OlkTimeControlEvents_KeyPressEventHandler KeyPress;
        event OlkTimeControlEvents_KeyUpEventHandler KeyUp;
        event OlkTimeControlEvents_ChangeEventHandler Change;
        event OlkTimeControlEvents_DropButtonClickEventHandler DropButtonClick;
        event OlkTimeControlEvents_AfterUpdateEventHandler AfterUpdate;
        event OlkTimeControlEvents_BeforeUpdateEventHandler BeforeUpdate;
    }

    /// <summary>
    /// Fifteen events in ItemEvents' order, one per source member.
    /// </summary>
    [ComEventInterface(typeof(ItemEvents), typeof(ItemEvents_EventProvider))]
    [ComVisible(false)]
    public interface ItemEvents_Event
    {
        /// <summary>
        /// Open, Close, Send and Write stand for members whose only argument is a by-ref bool;
        /// Forward, Reply and ReplyAll pass an object before theirs.
        /// </summary>
        event ItemEvents_OpenEventHandler Open;
        /// <summary>
        /// CustomAction's source member passes two untyped objects and then the by-ref flag.
        /// </summary>
        event ItemEvents_CustomActionEventHandler CustomAction;
        event ItemEvents_CustomPropertyChangeEventHandler CustomPropertyChange;
        event ItemEvents_ForwardEventHandler Forward;
        event ItemEvents_CloseEventHandler Close;
        event ItemEvents_PropertyChangeEventHandler PropertyChange;
        event ItemEvents_ReadEventHandler Read;
        event ItemEvents_ReplyEventHandler Reply;
        event ItemEvents_ReplyAllEventHandler ReplyAll;
        event ItemEvents_SendEventHandler Send;
        event ItemEvents_WriteEventHandler Write;
        event ItemEvents_BeforeCheckNamesEventHandler BeforeCheckNames;
        /// <summary>
        /// AttachmentAdd and AttachmentRead pass only the attachment, while BeforeAttachmentSave
        /// adds a by-ref flag after it.
        /// </summary>
        event ItemEvents_AttachmentAddEventHandler AttachmentAdd;
        event ItemEvents_AttachmentReadEventHandler AttachmentRead;
        event ItemEvents_BeforeAttachmentSaveEventHandler BeforeAttachmentSave;
    }

    /// <summary>
    /// The first fifteen events repeat ItemEvents_Event in the same order; the eight from
    /// BeforeDelete on follow the members ItemEvents_10 adds.
    /// </summary>
    [ComEventInterface(typeof(ItemEvents_10), typeof(ItemEvents_10_EventProvider))]
    [ComVisible(false)]
    public interface ItemEvents_10_Event
    {
        event ItemEvents_10_OpenEventHandler Open;
        event ItemEvents_10_CustomActionEventHandler CustomAction;
        event ItemEvents_10_CustomPropertyChangeEventHandler CustomPropertyChange;
        event ItemEvents_10_ForwardEventHandler Forward;
        event ItemEvents_10_CloseEventHandler Close;
        event ItemEvents_10_PropertyChangeEventHandler PropertyChange;
        event ItemEvents_10_ReadEventHandler Read;
        event ItemEvents_10_ReplyEventHandler Reply;
        event ItemEvents_10_ReplyAllEventHandler ReplyAll;
        event ItemEvents_10_SendEventHandler Send;
        event ItemEvents_10_WriteEventHandler Write;
        event ItemEvents_10_BeforeCheckNamesEventHandler BeforeCheckNames;
        event ItemEvents_10_AttachmentAddEventHandler AttachmentAdd;
        event ItemEvents_10_AttachmentReadEventHandler AttachmentRead;
        event ItemEvents_10_BeforeAttachmentSaveEventHandler BeforeAttachmentSave;
        /// <summary>
        /// BeforeDelete's source member passes the item as object before the by-ref Cancel.
        /// </summary>
        event ItemEvents_10_BeforeDeleteEventHandler BeforeDelete;
        event ItemEvents_10_AttachmentRemoveEventHandler AttachmentRemove;
        /// <summary>
        /// The four BeforeAttachment events after AttachmentRemove each stand for a member with a
        /// by-ref Cancel after the attachment; AttachmentRemove has none.
        /// </summary>
        event ItemEvents_10_BeforeAttachmentAddEventHandler BeforeAttachmentAdd;
        event ItemEvents_10_BeforeAttachmentPreviewEventHandler BeforeAttachmentPreview;
        event ItemEvents_10_BeforeAttachmentReadEventHandler BeforeAttachmentRead;
        event ItemEvents_10_BeforeAttachmentWriteToTempFileEventHandler BeforeAttachmentWriteToTempFile;
        /// <summary>
        /// Unload's source member has no arguments.
        /// </summary>
        event ItemEvents_10_UnloadEventHandler Unload;
        /// <summary>
        /// BeforeAutoSave's source member carries only the by-ref Cancel.
        /// </summary>
        event ItemEvents_10_BeforeAutoSaveEventHandler BeforeAutoSave;
    }
}
