using System.Drawing;

/// <summary>
/// The icons of the costing workbook (part 005) among the program's image resources. Their pictures
/// are not part of the first commit: each is a blank 16×16 image. Partial, so that these members
/// join the one copy of ImageResources that the build holds.
/// </summary>
sealed partial class ImageResources
{
    internal static Bitmap FileIcon() { return new Bitmap(16, 16); }
    internal static Bitmap ExcelXlsxIcon() { return new Bitmap(16, 16); }
    internal static Bitmap OdsIcon() { return new Bitmap(16, 16); }
    internal static Bitmap CloseIcon() { return new Bitmap(16, 16); }
    internal static Bitmap ActionsIcon() { return new Bitmap(16, 16); }
    internal static Bitmap CopyIcon() { return new Bitmap(16, 16); }
    internal static Bitmap DeleteIcon() { return new Bitmap(16, 16); }
    internal static Bitmap RenameIcon() { return new Bitmap(16, 16); }
    internal static Bitmap HelpIcon() { return new Bitmap(16, 16); }
    internal static Bitmap SettingsIcon() { return new Bitmap(16, 16); }
    internal static Bitmap RestoreIcon() { return new Bitmap(16, 16); }
    internal static Bitmap VideoIcon() { return new Bitmap(16, 16); }
    internal static Bitmap NewIcon() { return new Bitmap(16, 16); }
    internal static Bitmap MoveUpIcon() { return new Bitmap(16, 16); }
    internal static Bitmap MoveDownIcon() { return new Bitmap(16, 16); }
}
