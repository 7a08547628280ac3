using System.Drawing;

/// <summary>
/// The shape illustrations of the profile dialogs (EntryDialog, EntryEditForm). The pictures are
/// not part of the first commit: each getter gives a blank placeholder of the pictures' size.
/// </summary>
internal sealed partial class ImageResources
{
    private static Bitmap Prazdny() { return new Bitmap(120, 90); }

    internal static Bitmap ka() { return Prazdny(); }

    internal static Bitmap kb() { return Prazdny(); }

    internal static Bitmap km() { return Prazdny(); }

    internal static Bitmap kr() { return Prazdny(); }

    internal static Bitmap ki() { return Prazdny(); }
}
