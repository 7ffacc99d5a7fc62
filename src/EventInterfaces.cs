/*
 * Declares the dispatch-only COM source interfaces for the explorer, inspector, folder, namespace,
 * navigation-group, item, form-region and form-control event sets. Each is marked
 * InterfaceIsIDispatch, so a call reaches a member through IDispatch by its DispId, and within one
 * interface the number, not the declaration order, picks the member. A number can mean different
 * things in different interfaces: 61443 is BeforeFolderSwitch in ExplorerEvents, FolderRemove in
 * FoldersEvents and Open in ItemEvents. Members with a ref bool or ref int let a handler pass a
 * changed value back to whoever raised the event. The event views in EventProviderInterfaces.cs
 * mirror these interfaces member for member.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport declares an existing COM interface identified by its Guid, and
    /// InterfaceIsIDispatch routes calls through IDispatch keyed by DispId, so the Guid and every
    /// DispId must stay as they are for a sink built from this interface to match the calls its
    /// source makes.
    /// </summary>
    [ComImport, Guid("0006304F-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ExplorerEvents
    {
        /// <summary>
        /// DispIds here run from 61441 to 61448 in declaration order, one per member;
        /// InspectorEvents reuses 61441, 61446 and 61448 for its members of the same names.
        /// </summary>
        [DispId(61441)]
        void Activate();
        [DispId(61442)]
        void FolderSwitch();
        /// <summary>
        /// Cancel is passed by reference, so a value the handler assigns goes back out through it,
        /// which Program's handler uses by setting it to true; NewFolder is typed object and
        /// carries whatever the raiser supplies, a string in Program.
        /// </summary>
        [DispId(61443)]
        void BeforeFolderSwitch(object NewFolder, ref bool Cancel);
        [DispId(61444)]
        void ViewSwitch();
        /// <summary>
        /// Same shape as BeforeFolderSwitch, with the view in place of the folder and the same
        /// trailing by-ref Cancel.
        /// </summary>
        [DispId(61445)]
        void BeforeViewSwitch(object NewView, ref bool Cancel);
        [DispId(61446)]
        void Deactivate();
        /// <summary>
        /// Program raises this number with no arguments, matching the empty parameter list.
        /// </summary>
        [DispId(61447)]
        void SelectionChange();
        [DispId(61448)]
        void Close();
    }

    /// <summary>
    /// FoldersEvents reuses 61441 to 61443, which ExplorerEvents gives to other members; there is
    /// no clash, since a DispId only picks a member within its own interface. FolderAdd and
    /// FolderChange pass the folder, while FolderRemove passes nothing.
    /// </summary>
    [ComImport, Guid("00063076-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface FoldersEvents
    {
        [DispId(61441)]
        void FolderAdd(MAPIFolder Folder);
        [DispId(61442)]
        void FolderChange(MAPIFolder Folder);
        [DispId(61443)]
        void FolderRemove();
    }

    /// <summary>
    /// Each member keeps the DispId of its namesake in ExplorerEvents, so the numbering skips 61442
    /// to 61445 and 61447.
    /// </summary>
    [ComImport, Guid("0006307D-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface InspectorEvents
    {
        [DispId(61441)]
        void Activate();
        [DispId(61446)]
        void Deactivate();
        [DispId(61448)]
        void Close();
    }

    /// <summary>
    /// Both members end in a by-ref Cancel after the MoveTo folder, and BeforeItemMove puts the
    /// moved item, typed object, first; the DispIds here lie in the 644xx range.
    /// </summary>
    [ComImport, Guid("000630F7-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface MAPIFolderEvents_12
    {
        [DispId(64424)]
        void BeforeFolderMove(MAPIFolder MoveTo, ref bool Cancel);
        [DispId(64425)]
        void BeforeItemMove(object Item, MAPIFolder MoveTo, ref bool Cancel);
    }

    [ComImport, Guid("0006308C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface NameSpaceEvents
    {
        /// <summary>
        /// In marks both arguments as input only, so nothing is copied back to the caller, and
        /// MarshalAs(UnmanagedType.Interface) has each marshalled as a plain COM interface pointer
        /// rather than the default for its type.
        /// </summary>
        [DispId(61445)]
        void OptionsPagesAdd([In, MarshalAs(UnmanagedType.Interface)] PropertyPages param0, [In, MarshalAs(UnmanagedType.Interface)] MAPIFolder param1);
        [DispId(64557)]
        void AutoDiscoverComplete();
    }

    /// <summary>
    /// SelectedChange and NavigationFolderAdd pass the NavigationFolder concerned, while
    /// NavigationFolderRemove passes nothing, so its handler gets no folder from its arguments.
    /// </summary>
    [ComImport, Guid("000630F4-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface NavigationGroupsEvents_12
    {
        [DispId(64458)]
        void SelectedChange(NavigationFolder NavigationFolder);
        [DispId(64459)]
        void NavigationFolderAdd(NavigationFolder NavigationFolder);
        [DispId(64460)]
        void NavigationFolderRemove();
    }

    /// <summary>
    /// BeforeGroupAdd's only parameter is the by-ref flag as param0, while BeforeGroupRemove passes
    /// the group first and the flag as param1, so the flag sits in a different position in the two
    /// members.
    /// </summary>
    [ComImport, Guid("0006307B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OutlookBarGroupsEvents
    {
        [DispId(61441)]
        void GroupAdd(OutlookBarGroup param0);
        [DispId(61442)]
        void BeforeGroupAdd(ref bool param0);
        [DispId(61443)]
        void BeforeGroupRemove(OutlookBarGroup param0, ref bool param1);
    }

    /// <summary>
    /// Members are not declared in DispId order, Open at 61443 comes before Read at 61441, which
    /// has no effect because dispatch goes by number. Wherever a member here takes a ref bool, it
    /// is the last parameter.
    /// </summary>
    [ComImport, Guid("0006303A-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ItemEvents
    {
        [DispId(61443)]
        void Open(ref bool param0);
        /// <summary>
        /// Both Object arguments arrive untyped, and the by-ref flag follows them as param2.
        /// </summary>
        [DispId(61446)]
        void CustomAction(Object param0, Object param1, ref bool param2);
        /// <summary>
        /// CustomPropertyChange and PropertyChange pass a String by value, so a handler can read it
        /// but cannot return a different one.
        /// </summary>
        [DispId(61448)]
        void CustomPropertyChange(String param0);
        [DispId(62568)]
        void Forward(Object param0, ref bool param1);
        [DispId(61444)]
        void Close(ref bool param0);
        [DispId(61449)]
        void PropertyChange(String param0);
        [DispId(61441)]
        void Read();
        [DispId(62566)]
        void Reply(Object param0, ref bool param1);
        [DispId(62567)]
        void ReplyAll(Object param0, ref bool param1);
        [DispId(61445)]
        void Send(ref bool param0);
        [DispId(61442)]
        void Write(ref bool param0);
        [DispId(61450)]
        void BeforeCheckNames(ref bool param0);
        [DispId(61451)]
        void AttachmentAdd(Attachment param0);
        [DispId(61452)]
        void AttachmentRead(Attachment param0);
        [DispId(61453)]
        void BeforeAttachmentSave(Attachment param0, ref bool param1);
    }

    /// <summary>
    /// The first fifteen members repeat ItemEvents with the same DispIds and parameter types,
    /// differing only in parameter names; the eight from BeforeDelete to BeforeAutoSave follow
    /// them.
    /// </summary>
    [ComImport, Guid("0006302B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ItemEvents_10
    {
        [DispId(61443)]
        void Open(ref bool Cancel);
        [DispId(61446)]
        void CustomAction(object Action, object Response, ref bool Cancel);
        [DispId(61448)]
        void CustomPropertyChange(string name);
        [DispId(62568)]
        void Forward(object Forward, ref bool Cancel);
        [DispId(61444)]
        void Close(ref bool Cancel);
        [DispId(61449)]
        void PropertyChange(string name);
        [DispId(61441)]
        void Read();
        [DispId(62566)]
        void Reply(object Response, ref bool Cancel);
        [DispId(62567)]
        void ReplyAll(object Response, ref bool Cancel);
        [DispId(61445)]
        void Send(ref bool Cancel);
        [DispId(61442)]
        void Write(ref bool Cancel);
        [DispId(61450)]
        void BeforeCheckNames(ref bool Cancel);
        [DispId(61451)]
        void AttachmentAdd(Attachment Attachment);
        [DispId(61452)]
        void AttachmentRead(Attachment Attachment);
        [DispId(61453)]
        void BeforeAttachmentSave(Attachment Attachment, ref bool Cancel);
        /// <summary>
        /// BeforeDelete passes the item as object ahead of the by-ref Cancel.
        /// </summary>
        [DispId(64117)]
        void BeforeDelete(object Item, ref bool Cancel);
        /// <summary>
        /// AttachmentRemove passes only the attachment with no flag, unlike the four
        /// BeforeAttachment members after it, which each end in a by-ref Cancel.
        /// </summary>
        [DispId(64430)]
        void AttachmentRemove(Attachment Attachment);
        [DispId(64432)]
        void BeforeAttachmentAdd(Attachment Attachment, ref bool Cancel);
        [DispId(64431)]
        void BeforeAttachmentPreview(Attachment Attachment, ref bool Cancel);
        [DispId(64427)]
        void BeforeAttachmentRead(Attachment Attachment, ref bool Cancel);
        [DispId(64434)]
        void BeforeAttachmentWriteToTempFile(Attachment Attachment, ref bool Cancel);
        /// <summary>
        /// Unload and Read are the only members here that take no arguments.
        /// </summary>
        [DispId(64429)]
        void Unload();
        /// <summary>
        /// BeforeAutoSave carries only the by-ref Cancel.
        /// </summary>
        [DispId(64514)]
        void BeforeAutoSave(ref bool Cancel);
    }

    /// <summary>
    /// Expanded takes its bool by value, so unlike the Cancel flags elsewhere a handler's change to
    /// it is not passed back; Close here is 61444, not the 61448 of ExplorerEvents.Close.
    /// </summary>
    [ComImport, Guid("0006305B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface FormRegionEvents
    {
        [DispId(64312)]
        void Expanded(bool param0);
        [DispId(61444)]
        void Close();
    }

    /// <summary>
    /// The control interfaces from here on share one numbering: Click is always -600, DoubleClick
    /// -601, KeyDown -602, KeyPress -603, KeyUp -604, MouseDown -605, MouseMove -606, MouseUp -607,
    /// Change 2 and DropButtonClick 2002, and Enter, Exit, AfterUpdate and BeforeUpdate keep the
    /// same large negative values wherever they appear. Each interface declares a subset of these.
    /// </summary>
    [ComImport, Guid("000672EE-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkBusinessCardControlEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        /// <summary>
        /// Button and Shift arrive as enums and X and Y as floats, all by value; MouseMove and
        /// MouseUp take the same four values in the same order.
        /// </summary>
        [DispId(-605)]
        void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        [DispId(-606)]
        void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        [DispId(-607)]
        void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y);
    }

    /// <summary>
    /// Adds Enter, Exit, the three key members and Change to the five mouse members, but has no
    /// AfterUpdate or BeforeUpdate.
    /// </summary>
    [ComImport, Guid("000672F5-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkCategoryEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-606)]
        void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-607)]
        void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-2147384830)]
        void Enter();
        /// <summary>
        /// Exit's only argument is by reference, so a value the handler sets goes back out through
        /// it.
        /// </summary>
        [DispId(-2147384829)]
        void Exit(ref bool param0);
        /// <summary>
        /// The key code comes by reference, so a handler may replace it, while the shift state
        /// comes by value.
        /// </summary>
        [DispId(-602)]
        void KeyDown(ref int param0, OlShiftState param1);
        /// <summary>
        /// KeyPress has the by-ref key value alone, without a shift state.
        /// </summary>
        [DispId(-603)]
        void KeyPress(ref int param0);
        [DispId(-604)]
        void KeyUp(ref int param0, OlShiftState param1);
        [DispId(2)]
        void Change();
    }

    /// <summary>
    /// Same members as OlkCategoryEvents plus AfterUpdate and BeforeUpdate; only BeforeUpdate has a
    /// by-ref flag, so only the before side can pass a value back.
    /// </summary>
    [ComImport, Guid("000672E2-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkCheckBoxEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-606)]
        void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-607)]
        void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-2147384830)]
        void Enter();
        [DispId(-2147384829)]
        void Exit(ref bool param0);
        [DispId(-602)]
        void KeyDown(ref int param0, OlShiftState param1);
        [DispId(-603)]
        void KeyPress(ref int param0);
        [DispId(-604)]
        void KeyUp(ref int param0, OlShiftState param1);
        [DispId(2)]
        void Change();
        [DispId(-2147384832)]
        void AfterUpdate();
        [DispId(-2147384831)]
        void BeforeUpdate(ref bool param0);
    }

    /// <summary>
    /// OlkCheckBoxEvents' thirteen members plus DropButtonClick at 2002; OlkDateControlEvents,
    /// OlkTimeControlEvents and OlkTimeZoneControlEvents declare the same fourteen with the same
    /// DispIds.
    /// </summary>
    [ComImport, Guid("000672E3-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkComboBoxEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-606)]
        void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-607)]
        void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-2147384830)]
        void Enter();
        [DispId(-2147384829)]
        void Exit(ref bool param0);
        [DispId(-602)]
        void KeyDown(ref int param0, OlShiftState param1);
        [DispId(-603)]
        void KeyPress(ref int param0);
        [DispId(-604)]
        void KeyUp(ref int param0, OlShiftState param1);
        [DispId(2)]
        void Change();
        [DispId(2002)]
        void DropButtonClick();
        [DispId(-2147384832)]
        void AfterUpdate();
        [DispId(-2147384831)]
        void BeforeUpdate(ref bool param0);
    }

    /// <summary>
    /// Has the AfterUpdate and BeforeUpdate pair but no Change member, the only control interface
    /// here with that combination.
    /// </summary>
    [ComImport, Guid("000672E0-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkCommandButtonEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-606)]
        void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-607)]
        void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-2147384830)]
        void Enter();
        [DispId(-2147384829)]
        void Exit(ref bool param0);
        [DispId(-602)]
        void KeyDown(ref int param0, OlShiftState param1);
        [DispId(-603)]
        void KeyPress(ref int param0);
        [DispId(-604)]
        void KeyUp(ref int param0, OlShiftState param1);
        [DispId(-2147384832)]
        void AfterUpdate();
        [DispId(-2147384831)]
        void BeforeUpdate(ref bool param0);
    }

    /// <summary>
    /// The same eleven members and DispIds as OlkCategoryEvents.
    /// </summary>
    [ComImport, Guid("000672EC-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkContactPhotoEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-606)]
        void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-607)]
        void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-2147384830)]
        void Enter();
        [DispId(-2147384829)]
        void Exit(ref bool param0);
        [DispId(-602)]
        void KeyDown(ref int param0, OlShiftState param1);
        [DispId(-603)]
        void KeyPress(ref int param0);
        [DispId(-604)]
        void KeyUp(ref int param0, OlShiftState param1);
        [DispId(2)]
        void Change();
    }

    /// <summary>
    /// Member for member the same as OlkComboBoxEvents, DispIds included.
    /// </summary>
    [ComImport, Guid("000672FB-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkDateControlEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-606)]
        void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-607)]
        void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-2147384830)]
        void Enter();
        [DispId(-2147384829)]
        void Exit(ref bool param0);
        [DispId(-602)]
        void KeyDown(ref int param0, OlShiftState param1);
        [DispId(-603)]
        void KeyPress(ref int param0);
        [DispId(-604)]
        void KeyUp(ref int param0, OlShiftState param1);
        [DispId(2)]
        void Change();
        [DispId(2002)]
        void DropButtonClick();
        [DispId(-2147384832)]
        void AfterUpdate();
        [DispId(-2147384831)]
        void BeforeUpdate(ref bool param0);
    }

    /// <summary>
    /// Declares no members, so there is no DispId a call could reach and no handler a sink could
    /// run; OlkFrameHeaderEvents_Event is empty to match.
    /// </summary>
    [ComImport, Guid("00067353-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkFrameHeaderEvents
    {
    }

    /// <summary>
    /// Only the five mouse members, with named parameters; OlkBusinessCardControlEvents and
    /// OlkLabelEvents have the same five.
    /// </summary>
    [ComImport, Guid("000672F7-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkInfoBarEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        [DispId(-606)]
        void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        [DispId(-607)]
        void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y);
    }

    [ComImport, Guid("000672E5-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkLabelEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-606)]
        void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-607)]
        void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3);
    }

    /// <summary>
    /// The same thirteen members as OlkCheckBoxEvents, ending with the AfterUpdate and BeforeUpdate
    /// pair.
    /// </summary>
    [ComImport, Guid("000672E4-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkListBoxEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-606)]
        void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-607)]
        void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-2147384830)]
        void Enter();
        [DispId(-2147384829)]
        void Exit(ref bool param0);
        [DispId(-602)]
        void KeyDown(ref int param0, OlShiftState param1);
        [DispId(-603)]
        void KeyPress(ref int param0);
        [DispId(-604)]
        void KeyUp(ref int param0, OlShiftState param1);
        [DispId(2)]
        void Change();
        [DispId(-2147384832)]
        void AfterUpdate();
        [DispId(-2147384831)]
        void BeforeUpdate(ref bool param0);
    }

    /// <summary>
    /// The same thirteen members as OlkCheckBoxEvents, with named rather than numbered parameters.
    /// </summary>
    [ComImport, Guid("000672E1-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkOptionButtonEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        [DispId(-606)]
        void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        [DispId(-607)]
        void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        [DispId(-2147384830)]
        void Enter();
        [DispId(-2147384829)]
        void Exit(ref bool Cancel);
        [DispId(-602)]
        void KeyDown(ref int KeyCode, OlShiftState Shift);
        [DispId(-603)]
        void KeyPress(ref int KeyAscii);
        [DispId(-604)]
        void KeyUp(ref int KeyCode, OlShiftState Shift);
        [DispId(2)]
        void Change();
        [DispId(-2147384832)]
        void AfterUpdate();
        [DispId(-2147384831)]
        void BeforeUpdate(ref bool Cancel);
    }

    /// <summary>
    /// The mouse members plus Change, without Enter, Exit or any key member.
    /// </summary>
    [ComImport, Guid("00067356-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkSenderPhotoEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-606)]
        void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-607)]
        void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(2)]
        void Change();
    }

    /// <summary>
    /// The same thirteen members as OlkOptionButtonEvents, with the same parameter names.
    /// </summary>
    [ComImport, Guid("000672E6-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkTextBoxEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        [DispId(-606)]
        void MouseMove(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        [DispId(-607)]
        void MouseUp(OlMouseButton Button, OlShiftState Shift, float X, float Y);
        [DispId(-2147384830)]
        void Enter();
        [DispId(-2147384829)]
        void Exit(ref bool Cancel);
        [DispId(-602)]
        void KeyDown(ref int KeyCode, OlShiftState Shift);
        [DispId(-603)]
        void KeyPress(ref int KeyAscii);
        [DispId(-604)]
        void KeyUp(ref int KeyCode, OlShiftState Shift);
        [DispId(2)]
        void Change();
        [DispId(-2147384832)]
        void AfterUpdate();
        [DispId(-2147384831)]
        void BeforeUpdate(ref bool Cancel);
    }

    /// <summary>
    /// Fourteen members as in OlkComboBoxEvents; KeyPress's by-ref int is named KeyCode here and
    /// KeyAscii in OlkTextBoxEvents, with the same type and position.
    /// </summary>
    [ComImport, Guid("000672F0-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkTimeControlEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton Button, OlShiftState Shift, float x, float y);
        [DispId(-606)]
        void MouseMove(OlMouseButton Button, OlShiftState Shift, float x, float y);
        [DispId(-607)]
        void MouseUp(OlMouseButton Button, OlShiftState Shift, float x, float y);
        [DispId(-2147384830)]
        void Enter();
        [DispId(-2147384829)]
        void Exit(ref bool Cancel);
        [DispId(-602)]
        void KeyDown(ref int KeyCode, OlShiftState Shift);
        [DispId(-603)]
        void KeyPress(ref int KeyCode);
        [DispId(-604)]
        void KeyUp(ref int KeyCode, OlShiftState Shift);
        [DispId(2)]
        void Change();
        [DispId(2002)]
        void DropButtonClick();
        [DispId(-2147384832)]
        void AfterUpdate();
        [DispId(-2147384831)]
        void BeforeUpdate(ref bool Cancel);
    }

    /// <summary>
    /// The same fourteen members and DispIds as OlkTimeControlEvents, with numbered parameter
    /// names.
    /// </summary>
    [ComImport, Guid("00067368-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OlkTimeZoneControlEvents
    {
        [DispId(-600)]
        void Click();
        [DispId(-601)]
        void DoubleClick();
        [DispId(-605)]
        void MouseDown(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-606)]
        void MouseMove(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-607)]
        void MouseUp(OlMouseButton param0, OlShiftState param1, float param2, float param3);
        [DispId(-2147384830)]
        void Enter();
        [DispId(-2147384829)]
        void Exit(ref bool param0);
        [DispId(-602)]
        void KeyDown(ref int param0, OlShiftState param1);
        [DispId(-603)]
        void KeyPress(ref int param0);
        [DispId(-604)]
        void KeyUp(ref int param0, OlShiftState param1);
        [DispId(2)]
        void Change();
        [DispId(2002)]
        void DropButtonClick();
        [DispId(-2147384832)]
        void AfterUpdate();
        [DispId(-2147384831)]
        void BeforeUpdate(ref bool param0);
    }
}
