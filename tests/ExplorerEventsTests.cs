/*
 * Checks on the Explorer provider that a BeforeFolderSwitch handler sees the folder argument and
 * that its Cancel write reaches the host. It also checks that SelectionChange runs in raise order,
 * and that once the folder-switch handler is removed, a raise leaves the host's false flag
 * untouched.
 */
namespace Microsoft.Office.Interop.Outlook.Tests
{
    using System.Collections.Generic;
    using HostStandIn;
    using Xunit;

    public class ExplorerEventsTests
    {
        [Fact]
        public void HandlersGetTheRaisedEventsAndACancelReachesTheHost()
        {
            Host host = new Host(typeof(ExplorerEvents));
            ExplorerEvents_Event explorer = Host.Events<ExplorerEvents_Event>(host);
            List<string> seen = new List<string>();
            // Kept in a variable so the same delegate can be removed later.
            ExplorerEvents_BeforeFolderSwitchEventHandler beforeFolderSwitch = (object NewFolder, ref bool Cancel) =>
            {
                seen.Add("BeforeFolderSwitch " + NewFolder);
                Cancel = true;
            };
            explorer.add_BeforeFolderSwitch(beforeFolderSwitch);
            explorer.add_SelectionChange(() => seen.Add("SelectionChange"));

            object[] args = host.Raise(typeof(ExplorerEvents), 61443, "Inbox", false);
            host.Raise(typeof(ExplorerEvents), 61447);

            Assert.Equal(new[] { "BeforeFolderSwitch Inbox", "SelectionChange" }, seen);
            Assert.Equal(true, args[1]);

            explorer.remove_BeforeFolderSwitch(beforeFolderSwitch);
            args = host.Raise(typeof(ExplorerEvents), 61443, "Outbox", false);
            Assert.Equal(2, seen.Count);
            // After the remove, no handler writes Cancel, so the false passed to Raise comes back
            // unchanged.
            Assert.Equal(false, args[1]);
        }
    }
}
