using System.Drawing;

/// <summary>
/// The shape illustrations of the profile dialogs (EntryDialog, EntryEditForm). The pictures are
/// not part of the first commit: each getter gives a blank placeholder of the pictures' size.
/// TvarN is the picture of the shape kind at index N of the kind combo, TvarOstatni that of any other kind.
/// </summary>
internal sealed partial class ImageResources
{
    private static Bitmap Prazdny() { return new Bitmap(120, 90); }

    internal static Bitmap TvarOstatni() { return Prazdny(); }

    internal static Bitmap Tvar3() { return Prazdny(); }

    internal static Bitmap Tvar0() { return Prazdny(); }

    internal static Bitmap Tvar1() { return Prazdny(); }

    internal static Bitmap Tvar2() { return Prazdny(); }
}
