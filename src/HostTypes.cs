namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Host objects that events hand over; this library calls no member on them.
    /// </summary>
    public interface Attachment { }
    public interface MAPIFolder { }
    public interface NavigationFolder { }
    public interface OutlookBarGroup { }
    public interface PropertyPages { }

    public enum OlShiftState
    {
        olShiftStateShiftMask = 1,
        olShiftStateCtrlMask = 2,
        olShiftStateAltMask = 4
    }

    public enum OlMouseButton
    {
        olMouseButtonLeft = 1,
        olMouseButtonRight = 2,
        olMouseButtonMiddle = 4
    }
}
