[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode()]
internal sealed class ImageResources {

    private static System.Resources.ResourceManager resourceMan;

    private static System.Globalization.CultureInfo resourceCulture;

    internal static System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            System.Resources.ResourceManager temp = new System.Resources.ResourceManager(StringDecoder.ap(-982994606), typeof(ImageResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }

    internal static System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }

    internal static void SetResourceCulture(System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }

    internal static System.Drawing.Bitmap LoadBitmap01() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994761), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap02() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994785), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap03() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994807), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap04() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994693), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap05() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994710), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap06() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994716), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap07() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994730), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap08() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994749), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap09() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994883), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap10() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994911), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap11() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994925), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap12() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994930), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap13() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994824), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap14() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994835), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap LoadBitmap15() {
        object obj = GetResourceManager().GetObject(StringDecoder.ap(-982994857), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
