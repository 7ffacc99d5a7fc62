namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(ExplorerEvents), typeof(ExplorerEvents_EventProvider))]
    [ComVisible(false)]
    public interface ExplorerEvents_Event
    {
        void add_Close(ExplorerEvents_CloseEventHandler param0);
        void remove_Close(ExplorerEvents_CloseEventHandler param0);
        void add_SelectionChange(ExplorerEvents_SelectionChangeEventHandler param0);
        void remove_SelectionChange(ExplorerEvents_SelectionChangeEventHandler param0);
        void add_Deactivate(ExplorerEvents_DeactivateEventHandler param0);
        void remove_Deactivate(ExplorerEvents_DeactivateEventHandler param0);
        void add_BeforeViewSwitch(ExplorerEvents_BeforeViewSwitchEventHandler param0);
        void remove_BeforeViewSwitch(ExplorerEvents_BeforeViewSwitchEventHandler param0);
        void add_ViewSwitch(ExplorerEvents_ViewSwitchEventHandler param0);
        void remove_ViewSwitch(ExplorerEvents_ViewSwitchEventHandler param0);
        void add_BeforeFolderSwitch(ExplorerEvents_BeforeFolderSwitchEventHandler param0);
        void remove_BeforeFolderSwitch(ExplorerEvents_BeforeFolderSwitchEventHandler param0);
        void add_FolderSwitch(ExplorerEvents_FolderSwitchEventHandler param0);
        void remove_FolderSwitch(ExplorerEvents_FolderSwitchEventHandler param0);
        void add_Activate(ExplorerEvents_ActivateEventHandler param0);
        void remove_Activate(ExplorerEvents_ActivateEventHandler param0);
    }

    [ComEventInterface(typeof(FoldersEvents), typeof(FoldersEvents_EventProvider))]
    [ComVisible(false)]
    public interface FoldersEvents_Event
    {
        event FoldersEvents_FolderAddEventHandler FolderAdd;
        event FoldersEvents_FolderChangeEventHandler FolderChange;
        event FoldersEvents_FolderRemoveEventHandler FolderRemove;
    }

    [ComEventInterface(typeof(InspectorEvents), typeof(InspectorEvents_EventProvider))]
    [ComVisible(false)]
    public interface InspectorEvents_Event
    {
        void add_Close(InspectorEvents_CloseEventHandler param0);
        void remove_Close(InspectorEvents_CloseEventHandler param0);
        void add_Deactivate(InspectorEvents_DeactivateEventHandler param0);
        void remove_Deactivate(InspectorEvents_DeactivateEventHandler param0);
        void add_Activate(InspectorEvents_ActivateEventHandler param0);
        void remove_Activate(InspectorEvents_ActivateEventHandler param0);
    }

    [ComEventInterface(typeof(MAPIFolderEvents_12), typeof(MAPIFolderEvents_12_EventProvider))]
    [ComVisible(false)]
    public interface MAPIFolderEvents_12_Event
    {
        void add_BeforeItemMove(MAPIFolderEvents_12_BeforeItemMoveEventHandler param0);
        void remove_BeforeItemMove(MAPIFolderEvents_12_BeforeItemMoveEventHandler param0);
        void add_BeforeFolderMove(MAPIFolderEvents_12_BeforeFolderMoveEventHandler param0);
        void remove_BeforeFolderMove(MAPIFolderEvents_12_BeforeFolderMoveEventHandler param0);
    }

    [ComEventInterface(typeof(NameSpaceEvents), typeof(NameSpaceEvents_EventProvider))]
    [ComVisible(false)]
    public interface NameSpaceEvents_Event
    {
        event NameSpaceEvents_AutoDiscoverCompleteEventHandler AutoDiscoverComplete;
        event NameSpaceEvents_OptionsPagesAddEventHandler OptionsPagesAdd;
    }

    [ComEventInterface(typeof(NavigationGroupsEvents_12), typeof(NavigationGroupsEvents_12_EventProvider))]
    [ComVisible(false)]
    public interface NavigationGroupsEvents_12_Event
    {
        void add_NavigationFolderRemove(NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler eventHandler);
        void remove_NavigationFolderRemove(NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler eventHandler);
        void add_NavigationFolderAdd(NavigationGroupsEvents_12_NavigationFolderAddEventHandler eventHandler);
        void remove_NavigationFolderAdd(NavigationGroupsEvents_12_NavigationFolderAddEventHandler eventHandler);
        void add_SelectedChange(NavigationGroupsEvents_12_SelectedChangeEventHandler eventHandler);
        void remove_SelectedChange(NavigationGroupsEvents_12_SelectedChangeEventHandler eventHandler);
    }

    [ComEventInterface(typeof(OutlookBarGroupsEvents), typeof(OutlookBarGroupsEvents_EventProvider))]
    [ComVisible(false)]
    public interface OutlookBarGroupsEvents_Event
    {
        event OutlookBarGroupsEvents_BeforeGroupRemoveEventHandler BeforeGroupRemove;
        event OutlookBarGroupsEvents_BeforeGroupAddEventHandler BeforeGroupAdd;
        event OutlookBarGroupsEvents_GroupAddEventHandler GroupAdd;
    }

    [ComEventInterface(typeof(FormRegionEvents), typeof(FormRegionEvents_EventProvider))]
    [ComVisible(false)]
    public interface FormRegionEvents_Event
    {
        event FormRegionEvents_CloseEventHandler Close;
        event FormRegionEvents_ExpandedEventHandler Expanded;
    }

    [ComEventInterface(typeof(OlkBusinessCardControlEvents), typeof(OlkBusinessCardControlEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkBusinessCardControlEvents_Event
    {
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

    [ComEventInterface(typeof(OlkCommandButtonEvents), typeof(OlkCommandButtonEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkCommandButtonEvents_Event
    {
        void add_BeforeUpdate(OlkCommandButtonEvents_BeforeUpdateEventHandler param0);
        void remove_BeforeUpdate(OlkCommandButtonEvents_BeforeUpdateEventHandler param0);
        void add_AfterUpdate(OlkCommandButtonEvents_AfterUpdateEventHandler param0);
        void remove_AfterUpdate(OlkCommandButtonEvents_AfterUpdateEventHandler param0);
        void add_KeyUp(OlkCommandButtonEvents_KeyUpEventHandler param0);
        void remove_KeyUp(OlkCommandButtonEvents_KeyUpEventHandler param0);
        void add_KeyPress(OlkCommandButtonEvents_KeyPressEventHandler param0);
        void remove_KeyPress(OlkCommandButtonEvents_KeyPressEventHandler param0);
        void add_KeyDown(OlkCommandButtonEvents_KeyDownEventHandler param0);
        void remove_KeyDown(OlkCommandButtonEvents_KeyDownEventHandler param0);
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

    [ComEventInterface(typeof(OlkFrameHeaderEvents), typeof(OlkFrameHeaderEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkFrameHeaderEvents_Event
    {
    }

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

    [ComEventInterface(typeof(OlkListBoxEvents), typeof(OlkListBoxEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkListBoxEvents_Event
    {
        void add_BeforeUpdate(OlkListBoxEvents_BeforeUpdateEventHandler param0);
        void remove_BeforeUpdate(OlkListBoxEvents_BeforeUpdateEventHandler param0);
        void add_AfterUpdate(OlkListBoxEvents_AfterUpdateEventHandler param0);
        void remove_AfterUpdate(OlkListBoxEvents_AfterUpdateEventHandler param0);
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

    [ComEventInterface(typeof(OlkSenderPhotoEvents), typeof(OlkSenderPhotoEvents_EventProvider))]
    [ComVisible(false)]
    public interface OlkSenderPhotoEvents_Event
    {
        void add_Change(OlkSenderPhotoEvents_ChangeEventHandler param0);
        void remove_Change(OlkSenderPhotoEvents_ChangeEventHandler param0);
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
}
