// Handles an explorer's events as raised by the host stand-in in stubs/.
using System;
using HostStandIn;
using Microsoft.Office.Interop.Outlook;

static class Program
{
    static void Main()
    {
        // Raise and SinkCount below take this same ExplorerEvents type, and the DispIds passed to
        // Raise are ExplorerEvents numbers.
        Host host = new Host(typeof(ExplorerEvents));
        ExplorerEvents_Event explorer = Host.Events<ExplorerEvents_Event>(host);

        explorer.add_BeforeFolderSwitch((object NewFolder, ref bool Cancel) =>
        {
            Console.WriteLine("BeforeFolderSwitch: NewFolder = " + NewFolder + ", cancelling");
            Cancel = true;
        });
        explorer.add_SelectionChange(() => Console.WriteLine("SelectionChange"));

        // 61443 is BeforeFolderSwitch in ExplorerEvents, so "Archive" and false fill NewFolder and
        // Cancel, and args[1] is the slot in Cancel's position.
        object[] args = host.Raise(typeof(ExplorerEvents), 61443, "Archive", false);
        Console.WriteLine("The host sees Cancel = " + args[1]);
        // 61447 is SelectionChange, which takes no arguments.
        host.Raise(typeof(ExplorerEvents), 61447);

        ((IDisposable)explorer).Dispose();
        Console.WriteLine("Sinks advised after Dispose: " + host.SinkCount(typeof(ExplorerEvents)));
    }
}
