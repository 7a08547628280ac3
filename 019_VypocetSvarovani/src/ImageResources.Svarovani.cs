using System.Drawing;

/// <summary>The picture of the coefficient dialog of 019 among the program's image resources (a blank placeholder: the picture is not part of the first commit).</summary>
sealed partial class ImageResources
{
    internal static Image ks() { return new Bitmap(16, 16); }
}
