/*
 * Checks, for the form control and item sources, that a handler subscribed on the provider from
 * Host.Events receives the arguments Host.Raise passes in, and that a by-ref argument the handler
 * overwrites comes back in the array Raise returns. Each test builds a Host for one source
 * interface, gets its provider, subscribes one handler and raises one DispId. It then asserts on
 * what the handler saw and on the returned array.
 */
namespace Microsoft.Office.Interop.Outlook.Tests
{
    using HostStandIn;
    using Xunit;

    /// <summary>
    /// One test a source for the providers of the form controls' and items' events: the handler
    /// gets what the stand-in raises, and its by-ref change reaches the host.
    /// </summary>
    public class ControlAndItemEventsTests
    {
        [Fact]
        public void OlkCheckBoxEventsBeforeUpdate()
        {
            Host host = new Host(typeof(OlkCheckBoxEvents));
            OlkCheckBoxEvents_Event box = Host.Events<OlkCheckBoxEvents_Event>(host);
            // Nullable, so a handler that never runs leaves null. With a plain bool, its default
            // of false would already equal the expected value.
            bool? seen = null;
            box.BeforeUpdate += (ref bool param0) => { seen = param0; param0 = true; };
            // Raise is given false for the by-ref slot, and the handler reads it into seen and
            // writes true. args[0] turning true shows that the write travelled back.
            object[] args = host.Raise(typeof(OlkCheckBoxEvents), -2147384831, false);
            Assert.Equal(false, seen);
            Assert.Equal(true, args[0]);
        }

        [Fact]
        public void OlkComboBoxEventsKeyUp()
        {
            Host host = new Host(typeof(OlkComboBoxEvents));
            OlkComboBoxEvents_Event box = Host.Events<OlkComboBoxEvents_Event>(host);
            object[] seen = null;
            // Both arguments are copied before KeyCode is overwritten, so seen holds the raised 13
            // while args[0] holds the written 0.
            box.KeyUp += (ref int param0, OlShiftState param1) => { seen = new object[] { param0, param1 }; param0 = 0; };
            object[] args = host.Raise(typeof(OlkComboBoxEvents), -604, 13, OlShiftState.olShiftStateAltMask);
            Assert.Equal(new object[] { 13, OlShiftState.olShiftStateAltMask }, seen);
            Assert.Equal(0, args[0]);
        }

        [Fact]
        public void OlkTimeZoneControlEventsExit()
        {
            Host host = new Host(typeof(OlkTimeZoneControlEvents));
            OlkTimeZoneControlEvents_Event zone = Host.Events<OlkTimeZoneControlEvents_Event>(host);
            // Nothing is captured here, so the only sign the handler ran is args[0] changing from
            // the raised false to true.
            zone.Exit += (ref bool param0) => param0 = true;
            object[] args = host.Raise(typeof(OlkTimeZoneControlEvents), -2147384829, false);
            Assert.Equal(true, args[0]);
        }

        [Fact]
        public void OlkCategoryEventsKeyDown()
        {
            Host host = new Host(typeof(OlkCategoryEvents));
            OlkCategoryEvents_Event category = Host.Events<OlkCategoryEvents_Event>(host);
            object[] seen = null;
            category.KeyDown += (ref int param0, OlShiftState param1) => { seen = new object[] { param0, param1 }; param0 = 9; };
            // The raise passes 40 with the Ctrl mask and the handler writes 9. Because 9 differs
            // from the input, args[0] can only hold 9 through the by-ref write.
            object[] args = host.Raise(typeof(OlkCategoryEvents), -602, 40, OlShiftState.olShiftStateCtrlMask);
            Assert.Equal(new object[] { 40, OlShiftState.olShiftStateCtrlMask }, seen);
            Assert.Equal(9, args[0]);
        }

        [Fact]
        public void OlkDateControlEventsKeyPress()
        {
            Host host = new Host(typeof(OlkDateControlEvents));
            OlkDateControlEvents_Event date = Host.Events<OlkDateControlEvents_Event>(host);
            int seen = 0;
            // Input 49 and output 48 differ, so seen and args[0] each prove one direction of the
            // by-ref parameter. seen starts at 0, which matches neither value.
            date.KeyPress += (ref int param0) => { seen = param0; param0 = 48; };
            object[] args = host.Raise(typeof(OlkDateControlEvents), -603, 49);
            Assert.Equal(49, seen);
            Assert.Equal(48, args[0]);
        }

        [Fact]
        public void OlkOptionButtonEventsBeforeUpdate()
        {
            Host host = new Host(typeof(OlkOptionButtonEvents));
            OlkOptionButtonEvents_Event option = Host.Events<OlkOptionButtonEvents_Event>(host);
            option.BeforeUpdate += (ref bool Cancel) => Cancel = true;
            object[] args = host.Raise(typeof(OlkOptionButtonEvents), -2147384831, false);
            Assert.Equal(true, args[0]);
        }

        [Fact]
        public void OlkTextBoxEventsKeyDown()
        {
            Host host = new Host(typeof(OlkTextBoxEvents));
            OlkTextBoxEvents_Event text = Host.Events<OlkTextBoxEvents_Event>(host);
            object[] seen = null;
            text.KeyDown += (ref int KeyCode, OlShiftState Shift) => { seen = new object[] { KeyCode, Shift }; KeyCode = 0; };
            object[] args = host.Raise(typeof(OlkTextBoxEvents), -602, 27, OlShiftState.olShiftStateShiftMask);
            Assert.Equal(new object[] { 27, OlShiftState.olShiftStateShiftMask }, seen);
            Assert.Equal(0, args[0]);
        }

        [Fact]
        public void OlkTimeControlEventsExit()
        {
            Host host = new Host(typeof(OlkTimeControlEvents));
            OlkTimeControlEvents_Event time = Host.Events<OlkTimeControlEvents_Event>(host);
            time.Exit += (ref bool Cancel) => Cancel = true;
            object[] args = host.Raise(typeof(OlkTimeControlEvents), -2147384829, false);
            Assert.Equal(true, args[0]);
        }

        [Fact]
        public void ItemEventsBeforeAttachmentSave()
        {
            Host host = new Host(typeof(ItemEvents));
            ItemEvents_Event item = Host.Events<ItemEvents_Event>(host);
            // A File is an Attachment, so it can go through Raise as the first argument and reach
            // the handler as the same instance.
            File file = new File();
            Attachment seen = null;
            item.BeforeAttachmentSave += (Attachment param0, ref bool param1) => { seen = param0; param1 = true; };
            object[] args = host.Raise(typeof(ItemEvents), 61453, file, false);
            // Assert.Same rather than Equal, because the handler must get the very object passed
            // to Raise.
            Assert.Same(file, seen);
            Assert.Equal(true, args[1]);
        }

        [Fact]
        public void ItemEvents_10BeforeAttachmentAdd()
        {
            Host host = new Host(typeof(ItemEvents_10));
            ItemEvents_10_Event item = Host.Events<ItemEvents_10_Event>(host);
            File file = new File();
            Attachment seen = null;
            item.BeforeAttachmentAdd += (Attachment Attachment, ref bool Cancel) => { seen = Attachment; Cancel = true; };
            // The Attachment sits at index 0 and the by-ref cancel flag at index 1, which is why
            // the assertion reads args[1].
            object[] args = host.Raise(typeof(ItemEvents_10), 64432, file, false);
            Assert.Same(file, seen);
            Assert.Equal(true, args[1]);
        }
    }
}
