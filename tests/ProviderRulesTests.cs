/*
 * Runs the same rules over every provider listed in Providers, driving each one through reflection
 * because the X_Event interface, event name, DispId and arguments differ per row. Handler builds a
 * delegate of the event's own handler type bound to a Counter, and Call invokes the add_ or
 * remove_ accessor by name, rethrowing whatever it throws. After each step the tests compare
 * Counter.Calls with host.SinkCount and host.IsReferenced. Together they cover duplicate adds,
 * one-at-a-time removal, Dispose, removes with nothing attached, a host that does not source the
 * interface, and an object that is no connection point container.
 */
namespace Microsoft.Office.Interop.Outlook.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using HostStandIn;
    using Xunit;

    /// <summary>
    /// The rules every provider rests on, checked on each provider through its X_Event interface
    /// with one of its events. Each row: X_Event, source interface, event, DispId, arguments.
    /// </summary>
    public class ProviderRulesTests
    {
        /// <summary>
        /// The argument arrays follow each event's handler shape, which one of Counter's Hit
        /// overloads must fit. The array is empty for parameterless events, { null, false } for
        /// BeforeFolderMove's MoveTo and Cancel, and { null } for GroupAdd.
        /// </summary>
        public static IEnumerable<object[]> Providers()
        {
            yield return new object[] { typeof(ExplorerEvents_Event), typeof(ExplorerEvents), "Activate", 61441, new object[0] };
            yield return new object[] { typeof(FoldersEvents_Event), typeof(FoldersEvents), "FolderRemove", 61443, new object[0] };
            yield return new object[] { typeof(InspectorEvents_Event), typeof(InspectorEvents), "Close", 61448, new object[0] };
            yield return new object[] { typeof(MAPIFolderEvents_12_Event), typeof(MAPIFolderEvents_12), "BeforeFolderMove", 64424, new object[] { null, false } };
            yield return new object[] { typeof(NavigationGroupsEvents_12_Event), typeof(NavigationGroupsEvents_12), "NavigationFolderRemove", 64460, new object[0] };
            yield return new object[] { typeof(NameSpaceEvents_Event), typeof(NameSpaceEvents), "AutoDiscoverComplete", 64557, new object[0] };
            yield return new object[] { typeof(FormRegionEvents_Event), typeof(FormRegionEvents), "Close", 61444, new object[0] };
            yield return new object[] { typeof(OlkBusinessCardControlEvents_Event), typeof(OlkBusinessCardControlEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(OlkCommandButtonEvents_Event), typeof(OlkCommandButtonEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(OlkLabelEvents_Event), typeof(OlkLabelEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(OlkListBoxEvents_Event), typeof(OlkListBoxEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(OlkSenderPhotoEvents_Event), typeof(OlkSenderPhotoEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(OlkCheckBoxEvents_Event), typeof(OlkCheckBoxEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(OlkComboBoxEvents_Event), typeof(OlkComboBoxEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(OlkTimeZoneControlEvents_Event), typeof(OlkTimeZoneControlEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(OlkCategoryEvents_Event), typeof(OlkCategoryEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(OlkDateControlEvents_Event), typeof(OlkDateControlEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(OlkOptionButtonEvents_Event), typeof(OlkOptionButtonEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(OlkTextBoxEvents_Event), typeof(OlkTextBoxEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(OlkTimeControlEvents_Event), typeof(OlkTimeControlEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(ItemEvents_Event), typeof(ItemEvents), "Read", 61441, new object[0] };
            yield return new object[] { typeof(ItemEvents_10_Event), typeof(ItemEvents_10), "Read", 61441, new object[0] };
            yield return new object[] { typeof(OutlookBarGroupsEvents_Event), typeof(OutlookBarGroupsEvents), "GroupAdd", 61441, new object[] { null } };
            yield return new object[] { typeof(OlkInfoBarEvents_Event), typeof(OlkInfoBarEvents), "Click", -600, new object[0] };
            yield return new object[] { typeof(OlkContactPhotoEvents_Event), typeof(OlkContactPhotoEvents), "Click", -600, new object[0] };
        }

        /// <summary>Counts its calls; Hit's overloads fit the handlers used above.</summary>
        public sealed class Counter
        {
            public int Calls;
            public void Hit() { Calls++; }
            public void Hit(MAPIFolder MoveTo, ref bool Cancel) { Calls++; }
            public void Hit(OutlookBarGroup param0) { Calls++; }
        }

        static Delegate Handler(Type events, string name, Counter counter)
        {
            // The handler type is read from the first parameter of the event's add_ accessor, so
            // no row needs to name its delegate type.
            Type handlerType = events.GetMethod("add_" + name).GetParameters()[0].ParameterType;
            // CreateDelegate binds to the Hit overload whose signature matches handlerType. A row
            // whose event fits none of the overloads fails here.
            return Delegate.CreateDelegate(handlerType, counter, "Hit");
        }

        static void Call(Type events, object provider, string accessor, string name, Delegate handler)
        {
            try
            {
                // The accessor is looked up as add_Name or remove_Name on the X_Event interface
                // and invoked on the provider.
                events.GetMethod(accessor + "_" + name).Invoke(provider, new object[] { handler });
            }
            catch (TargetInvocationException e)
            {
                // MethodInfo.Invoke wraps whatever the accessor throws. Unwrapping it lets
                // Assert.Throws<COMException> see the accessor's own exception.
                throw e.InnerException;
            }
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void EachAddAdvisesItsOwnSinkAndEachRemoveUnadvisesTheFirstMatchingOne(Type events, Type source, string name, int dispId, object[] args)
        {
            Host host = new Host(source);
            // Host.Events is generic in the X_Event type, so it is closed over this row's
            // interface at run time.
            object provider = typeof(Host).GetMethod("Events").MakeGenericMethod(events).Invoke(null, new object[] { host });
            Counter first = new Counter(), other = new Counter();

            // first is added twice and other once, giving three sinks. One raise then counts 2 for
            // first and 1 for other, so a duplicate add is a second sink rather than a no-op.
            Call(events, provider, "add", name, Handler(events, name, first));
            Call(events, provider, "add", name, Handler(events, name, other));
            Call(events, provider, "add", name, Handler(events, name, first));
            Assert.Equal(3, host.SinkCount(source));
            // Each raise gets a copy of the row's array, so the array shared by every run of the
            // row is never the one handed to Raise.
            host.Raise(source, dispId, (object[])args.Clone());
            Assert.Equal(2, first.Calls);
            Assert.Equal(1, other.Calls);

            // A delegate built again from the same method matches, and takes one sink only.
            Call(events, provider, "remove", name, Handler(events, name, first));
            // The 3 sinks become 2, and the next raise moves first from 2 to 3 and other from 1 to
            // 2. So exactly one of first's two sinks was removed.
            Assert.Equal(2, host.SinkCount(source));
            host.Raise(source, dispId, (object[])args.Clone());
            Assert.Equal(3, first.Calls);
            Assert.Equal(2, other.Calls);

            Call(events, provider, "remove", name, Handler(events, name, first));
            Assert.Equal(1, host.SinkCount(source));
            // With one sink left the connection point stays referenced. Only the remove that takes
            // the count to 0 releases it.
            Assert.True(host.IsReferenced(source));
            Call(events, provider, "remove", name, Handler(events, name, other));
            Assert.Equal(0, host.SinkCount(source));
            Assert.False(host.IsReferenced(source));

            // After the last remove released the connection point, an add finds it again.
            Call(events, provider, "add", name, Handler(events, name, first));
            host.Raise(source, dispId, (object[])args.Clone());
            // 4 is the 3 earlier calls plus this raise, with a single sink attached.
            Assert.Equal(4, first.Calls);
            Call(events, provider, "remove", name, Handler(events, name, first));
            Assert.False(host.IsReferenced(source));
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void DisposeUnadvisesWhatIsLeftAndReleasesTheConnectionPoint(Type events, Type source, string name, int dispId, object[] args)
        {
            Host host = new Host(source);
            object provider = typeof(Host).GetMethod("Events").MakeGenericMethod(events).Invoke(null, new object[] { host });
            Counter counter = new Counter();
            // Two sinks are attached so Dispose has more than one to unadvise.
            Call(events, provider, "add", name, Handler(events, name, counter));
            Call(events, provider, "add", name, Handler(events, name, counter));

            ((IDisposable)provider).Dispose();

            Assert.Equal(0, host.SinkCount(source));
            Assert.False(host.IsReferenced(source));
            // A raise after Dispose reaches no handler, so Calls stays 0.
            host.Raise(source, dispId, (object[])args.Clone());
            Assert.Equal(0, counter.Calls);
            // After Dispose a remove is accepted without error, and an add advises again, bringing
            // the count back to 1.
            Call(events, provider, "remove", name, Handler(events, name, counter));
            Call(events, provider, "add", name, Handler(events, name, counter));
            Assert.Equal(1, host.SinkCount(source));
            ((IDisposable)provider).Dispose();
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void ARemoveBeforeAnyAddOrAfterTheLastRemoveChangesNothing(Type events, Type source, string name, int dispId, object[] args)
        {
            Host host = new Host(source);
            object provider = typeof(Host).GetMethod("Events").MakeGenericMethod(events).Invoke(null, new object[] { host });
            Counter counter = new Counter();

            // A remove before any add must neither throw nor change state.
            Call(events, provider, "remove", name, Handler(events, name, counter));
            Call(events, provider, "add", name, Handler(events, name, counter));
            Call(events, provider, "remove", name, Handler(events, name, counter));
            // This second remove has nothing left to match. The later add and raise giving exactly
            // 1 call shows it left no stray sink behind.
            Call(events, provider, "remove", name, Handler(events, name, counter));

            Call(events, provider, "add", name, Handler(events, name, counter));
            host.Raise(source, dispId, (object[])args.Clone());
            Assert.Equal(1, counter.Calls);
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void AHostThatDoesNotSourceTheInterfaceFailsTheFirstAdd(Type events, Type source, string name, int dispId, object[] args)
        {
            // Constructed without a source type, so this host offers no connection point for the
            // row's interface.
            Host host = new Host();
            object provider = typeof(Host).GetMethod("Events").MakeGenericMethod(events).Invoke(null, new object[] { host });
            // Creating the provider succeeds here. The failure comes only at the first add, as a
            // COMException whose ErrorCode the test pins.
            COMException e = Assert.Throws<COMException>(() => Call(events, provider, "add", name, Handler(events, name, new Counter())));
            Assert.Equal(unchecked((int)0x80040200), e.ErrorCode);
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void AnObjectThatIsNoConnectionPointContainerFailsTheProviderCreation(Type events, Type source, string name, int dispId, object[] args)
        {
            // A plain object is passed instead of a Host, so no connection point container is
            // available.
            TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => typeof(Host).GetMethod("Events").MakeGenericMethod(events).Invoke(null, new object[] { new object() }));
            // The outer TargetInvocationException comes from MethodInfo.Invoke. The test expects
            // one more wrapping exception inside it before the InvalidCastException.
            Assert.IsType<InvalidCastException>(e.InnerException.InnerException);
        }
    }
}
