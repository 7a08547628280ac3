namespace VypoctyHmotnosti {
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class ImageResources
{
    private static global::System.Resources.ResourceManager resourceMan;  
    private static global::System.Globalization.CultureInfo resourceCulture; 
    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VypoctyHmotnosti.Properties.Resources", typeof(ImageResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
   
    internal static global::System.Globalization.CultureInfo GetResourceCulture()
    {
        return resourceCulture;
    }
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo value)
    {
        resourceCulture = value;
    }
    internal static global::System.Drawing.Bitmap GetBitmap1() {
        object obj = GetResourceManager().GetObject("about", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap2() {
        object obj = GetResourceManager().GetObject("alarm", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap3() {
        object obj = GetResourceManager().GetObject("calculator", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap4() {
        object obj = GetResourceManager().GetObject("calculator_32", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap5() {
        object obj = GetResourceManager().GetObject("Calculator_Icon", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap6() {
        object obj = GetResourceManager().GetObject("calendar", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap7() {
        object obj = GetResourceManager().GetObject("classes", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap8() {
        object obj = GetResourceManager().GetObject("copy", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap9() {
        object obj = GetResourceManager().GetObject("cut", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap10() {
        object obj = GetResourceManager().GetObject("delete", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap11() {
        object obj = GetResourceManager().GetObject("disk", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap12() {
        object obj = GetResourceManager().GetObject("disk_multiple", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap13() {
        object obj = GetResourceManager().GetObject("email", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap14() {
        object obj = GetResourceManager().GetObject("exit_16", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap15() {
        object obj = GetResourceManager().GetObject("Exit_Error", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap16() {
        object obj = GetResourceManager().GetObject("folder2_open", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmap17() {
        object obj = GetResourceManager().GetObject("folder_open", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
}
}
