/*
 * Exercises the folder, inspector, namespace, form region, Outlook bar, navigation and remaining
 * control providers one event at a time. Each test subscribes through the provider from
 * Host.Events, raises a DispId on the Host, and checks the arguments, the by-ref writes and, in
 * some tests, what Dispose leaves behind. The small sealed types give tests concrete instances of
 * the argument types, so identity can be checked with Assert.Same. Handlers are attached both with
 * += and with the explicit add_ accessor. The navigation groups test also removes handlers and
 * disposes, then checks that the sink count and the host reference drop to zero.
 */
namespace Microsoft.Office.Interop.Outlook.Tests
{
    using System;
    using System.Collections.Generic;
    using HostStandIn;
    using Xunit;

    /// <summary>
    /// Empty derived types, used only so a test has a distinct object of each argument type to pass
    /// in and compare by reference.
    /// </summary>
    public sealed class Folder : MAPIFolder { }
    public sealed class Group : OutlookBarGroup { }
    public sealed class Pages : PropertyPages { }
    public sealed class File : Attachment { }
    public sealed class NavigationFolderObject : NavigationFolder { }

    /// <summary>
    /// One test a source: a handler added through X_Event, on the provider its ComEventInterface
    /// names, runs when the stand-in raises that event.
    /// </summary>
    public class EventSourceTests
    {
        [Fact]
        public void FoldersEventsFolderAdd()
        {
            Host host = new Host(typeof(FoldersEvents));
            FoldersEvents_Event folders = Host.Events<FoldersEvents_Event>(host);
            Folder added = new Folder();
            MAPIFolder seen = null;
            // The lambda parameter named Folder shadows the Folder type inside its body. seen is
            // typed MAPIFolder so it can hold what the event delivers.
            folders.FolderAdd += Folder => seen = Folder;
            host.Raise(typeof(FoldersEvents), 61441, added);
            Assert.Same(added, seen);
        }

        [Fact]
        public void InspectorEventsClose()
        {
            Host host = new Host(typeof(InspectorEvents));
            InspectorEvents_Event inspector = Host.Events<InspectorEvents_Event>(host);
            int closed = 0;
            // A counter rather than a flag, so the assertion of 1 also catches a handler that runs
            // twice for one raise.
            inspector.add_Close(() => closed++);
            host.Raise(typeof(InspectorEvents), 61448);
            Assert.Equal(1, closed);
        }

        [Fact]
        public void MAPIFolderEvents_12BeforeItemMove()
        {
            Host host = new Host(typeof(MAPIFolderEvents_12));
            MAPIFolderEvents_12_Event folder = Host.Events<MAPIFolderEvents_12_Event>(host);
            Folder target = new Folder();
            List<object> seen = new List<object>();
            // Item is typed object, so a plain string serves as the raised item. seen records Item
            // and then MoveTo, in the order the handler gets them.
            folder.add_BeforeItemMove((object Item, MAPIFolder MoveTo, ref bool Cancel) =>
            {
                seen.Add(Item);
                seen.Add(MoveTo);
                Cancel = true;
            });
            // The arguments line up as Item, MoveTo and Cancel, so args[2] is the cancel flag the
            // handler set to true.
            object[] args = host.Raise(typeof(MAPIFolderEvents_12), 64425, "item", target, false);
            Assert.Equal(new object[] { "item", target }, seen);
            Assert.Equal(true, args[2]);
        }

        [Fact]
        public void NameSpaceEventsOptionsPagesAdd()
        {
            Host host = new Host(typeof(NameSpaceEvents));
            NameSpaceEvents_Event nameSpace = Host.Events<NameSpaceEvents_Event>(host);
            Pages pages = new Pages();
            Folder folder = new Folder();
            object[] seen = null;
            // Both arguments are captured in one array, so a swapped order would fail the
            // elementwise comparison below.
            nameSpace.OptionsPagesAdd += (param0, param1) => seen = new object[] { param0, param1 };
            host.Raise(typeof(NameSpaceEvents), 61445, pages, folder);
            Assert.Equal(new object[] { pages, folder }, seen);
        }

        [Fact]
        public void FormRegionEventsExpanded()
        {
            Host host = new Host(typeof(FormRegionEvents));
            FormRegionEvents_Event region = Host.Events<FormRegionEvents_Event>(host);
            bool? seen = null;
            // seen stays null if the handler never runs, which cannot equal the raised true.
            region.Expanded += param0 => seen = param0;
            host.Raise(typeof(FormRegionEvents), 64312, true);
            Assert.Equal(true, seen);
        }

        [Fact]
        public void OutlookBarGroupsEventsBeforeGroupRemove()
        {
            Host host = new Host(typeof(OutlookBarGroupsEvents));
            OutlookBarGroupsEvents_Event groups = Host.Events<OutlookBarGroupsEvents_Event>(host);
            Group group = new Group();
            OutlookBarGroup seen = null;
            // The handler sets param1, which is index 1 of the raise arguments, to true. That is
            // why args[1] is checked.
            groups.BeforeGroupRemove += (OutlookBarGroup param0, ref bool param1) =>
            {
                seen = param0;
                param1 = true;
            };
            object[] args = host.Raise(typeof(OutlookBarGroupsEvents), 61443, group, false);
            Assert.Same(group, seen);
            Assert.Equal(true, args[1]);
            ((IDisposable)groups).Dispose();
        }

        [Fact]
        public void NavigationGroupsEvents_12SelectedChangeAddAndRemove()
        {
            Host host = new Host(typeof(NavigationGroupsEvents_12));
            NavigationGroupsEvents_12_Event groups = Host.Events<NavigationGroupsEvents_12_Event>(host);
            NavigationFolder folder = new NavigationFolderObject();
            List<object> seen = new List<object>();
            // Each handler is kept in a variable so the remove calls below get the same delegate
            // instance that was added.
            NavigationGroupsEvents_12_SelectedChangeEventHandler selected = NavigationFolder => seen.Add(NavigationFolder);
            NavigationGroupsEvents_12_NavigationFolderAddEventHandler added = NavigationFolder => seen.Add(NavigationFolder);
            NavigationGroupsEvents_12_NavigationFolderRemoveEventHandler removed = () => seen.Add("removed");
            groups.add_SelectedChange(selected);
            groups.add_NavigationFolderAdd(added);
            groups.add_NavigationFolderRemove(removed);

            // There is one raise per event. The two events that carry a folder each append it, and
            // the third appends the marker, giving the three-item sequence asserted next.
            host.Raise(typeof(NavigationGroupsEvents_12), 64458, folder);
            host.Raise(typeof(NavigationGroupsEvents_12), 64459, folder);
            host.Raise(typeof(NavigationGroupsEvents_12), 64460);
            Assert.Equal(new object[] { folder, folder, "removed" }, seen);

            // Only two of the three handlers are removed. The NavigationFolderRemove handler stays
            // attached for Dispose to deal with.
            groups.remove_SelectedChange(selected);
            groups.remove_NavigationFolderAdd(added);
            host.Raise(typeof(NavigationGroupsEvents_12), 64458, folder);
            host.Raise(typeof(NavigationGroupsEvents_12), 64459, folder);
            // The count is still 3, because neither raise reached a handler after its remove had
            // run.
            Assert.Equal(3, seen.Count);

            ((IDisposable)groups).Dispose();
            // One handler was still attached before Dispose, yet the count is 0 and the source is
            // no longer referenced. So Dispose unadvises what remains and releases the connection
            // point.
            Assert.Equal(0, host.SinkCount(typeof(NavigationGroupsEvents_12)));
            Assert.False(host.IsReferenced(typeof(NavigationGroupsEvents_12)));
        }

        [Fact]
        public void OlkBusinessCardControlEventsMouseDown()
        {
            Host host = new Host(typeof(OlkBusinessCardControlEvents));
            OlkBusinessCardControlEvents_Event card = Host.Events<OlkBusinessCardControlEvents_Event>(host);
            object[] seen = null;
            // The four mouse arguments are the button, the shift state and two float coordinates.
            // The fractional 1.5f and 2.5f show that the floats pass unchanged.
            card.add_MouseDown((Button, Shift, X, Y) => seen = new object[] { Button, Shift, X, Y });
            host.Raise(typeof(OlkBusinessCardControlEvents), -605, OlMouseButton.olMouseButtonRight, OlShiftState.olShiftStateCtrlMask, 1.5f, 2.5f);
            Assert.Equal(new object[] { OlMouseButton.olMouseButtonRight, OlShiftState.olShiftStateCtrlMask, 1.5f, 2.5f }, seen);
        }

        [Fact]
        public void OlkCommandButtonEventsKeyDown()
        {
            Host host = new Host(typeof(OlkCommandButtonEvents));
            OlkCommandButtonEvents_Event button = Host.Events<OlkCommandButtonEvents_Event>(host);
            // Nullable, so a handler that never runs leaves null, which cannot equal the expected
            // mask.
            OlShiftState? shift = null;
            button.add_KeyDown((ref int param0, OlShiftState param1) =>
            {
                shift = param1;
                param0 = 0;
            });
            object[] args = host.Raise(typeof(OlkCommandButtonEvents), -602, 65, OlShiftState.olShiftStateShiftMask);
            Assert.Equal(OlShiftState.olShiftStateShiftMask, shift);
            Assert.Equal(0, args[0]);
        }

        [Fact]
        public void OlkContactPhotoEventsKeyPress()
        {
            Host host = new Host(typeof(OlkContactPhotoEvents));
            OlkContactPhotoEvents_Event photo = Host.Events<OlkContactPhotoEvents_Event>(host);
            int seen = 0;
            // The handler reads 97 and writes back 66, so seen and args[0] each show one direction
            // of the by-ref parameter.
            photo.add_KeyPress((ref int param0) =>
            {
                seen = param0;
                param0 = 66;
            });
            object[] args = host.Raise(typeof(OlkContactPhotoEvents), -603, 97);
            Assert.Equal(97, seen);
            Assert.Equal(66, args[0]);
        }

        [Fact]
        public void OlkInfoBarEventsMouseUp()
        {
            Host host = new Host(typeof(OlkInfoBarEvents));
            OlkInfoBarEvents_Event bar = Host.Events<OlkInfoBarEvents_Event>(host);
            object[] seen = null;
            // The provider is disposed right after the assertion, with this MouseUp handler still
            // attached.
            bar.MouseUp += (Button, Shift, X, Y) => seen = new object[] { Button, Shift, X, Y };
            host.Raise(typeof(OlkInfoBarEvents), -607, OlMouseButton.olMouseButtonLeft, OlShiftState.olShiftStateAltMask, 3f, 4f);
            Assert.Equal(new object[] { OlMouseButton.olMouseButtonLeft, OlShiftState.olShiftStateAltMask, 3f, 4f }, seen);
            ((IDisposable)bar).Dispose();
        }

        [Fact]
        public void OlkLabelEventsMouseMove()
        {
            Host host = new Host(typeof(OlkLabelEvents));
            OlkLabelEvents_Event label = Host.Events<OlkLabelEvents_Event>(host);
            object[] seen = null;
            label.MouseMove += (param0, param1, param2, param3) => seen = new object[] { param0, param1, param2, param3 };
            // MouseMove uses the same four-argument shape, here with the Middle button and the
            // Shift mask.
            host.Raise(typeof(OlkLabelEvents), -606, OlMouseButton.olMouseButtonMiddle, OlShiftState.olShiftStateShiftMask, 5f, 6f);
            Assert.Equal(new object[] { OlMouseButton.olMouseButtonMiddle, OlShiftState.olShiftStateShiftMask, 5f, 6f }, seen);
        }

        [Fact]
        public void OlkListBoxEventsBeforeUpdate()
        {
            Host host = new Host(typeof(OlkListBoxEvents));
            OlkListBoxEvents_Event list = Host.Events<OlkListBoxEvents_Event>(host);
            // The handler only sets the by-ref flag, so args[0] changing from false to true is the
            // evidence that it ran.
            list.add_BeforeUpdate((ref bool param0) => param0 = true);
            object[] args = host.Raise(typeof(OlkListBoxEvents), -2147384831, false);
            Assert.Equal(true, args[0]);
        }

        [Fact]
        public void OlkSenderPhotoEventsMouseDown()
        {
            Host host = new Host(typeof(OlkSenderPhotoEvents));
            OlkSenderPhotoEvents_Event photo = Host.Events<OlkSenderPhotoEvents_Event>(host);
            object[] seen = null;
            photo.add_MouseDown((param0, param1, param2, param3) => seen = new object[] { param0, param1, param2, param3 });
            host.Raise(typeof(OlkSenderPhotoEvents), -605, OlMouseButton.olMouseButtonLeft, OlShiftState.olShiftStateCtrlMask, 7f, 8f);
            Assert.Equal(new object[] { OlMouseButton.olMouseButtonLeft, OlShiftState.olShiftStateCtrlMask, 7f, 8f }, seen);
        }

        [Fact]
        public void OlkFrameHeaderEventsHasNoEventsAndDisposes()
        {
            Host host = new Host(typeof(OlkFrameHeaderEvents));
            OlkFrameHeaderEvents_Event header = Host.Events<OlkFrameHeaderEvents_Event>(host);
            ((IDisposable)header).Dispose();
            // Dispose ran without any handler ever having been added, and the host must still end
            // up unreferenced for this source.
            Assert.False(host.IsReferenced(typeof(OlkFrameHeaderEvents)));
        }
    }
}
