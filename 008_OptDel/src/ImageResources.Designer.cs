#pragma warning disable 1591
namespace OptDel {

/// <summary>
///   Třída prostředků se silnými typy pro vyhledávání řetězců atd.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ImageResources() {
    }
    
    /// <summary>
    ///   Vrátí nástroj ResourceManager s ukládanou mezipamětí používaný touto třídou.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OptDel.Properties.Resources", typeof(ImageResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    /// <summary>
    ///   Vrátí jazykovou verzi používanou pro vyhledání prostředků pomocí této třídy se silnými typy.
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }
    
    /// <summary>
    ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
    ///   vyhledání prostředků pomocí této třídy se silnými typy.
    /// </summary>
    internal static void SetCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap01() {
        object obj = GetResourceManager().GetObject("add", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap02() {
        object obj = GetResourceManager().GetObject("arrow_right", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap03() {
        object obj = GetResourceManager().GetObject("card_file_box", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap04() {
        object obj = GetResourceManager().GetObject("cog_error", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap05() {
        object obj = GetResourceManager().GetObject("cog_error1", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap06() {
        object obj = GetResourceManager().GetObject("database_table", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap07() {
        object obj = GetResourceManager().GetObject("database_table_relationship", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap08() {
        object obj = GetResourceManager().GetObject("delete", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap09() {
        object obj = GetResourceManager().GetObject("Excel_Hi", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap10() {
        object obj = GetResourceManager().GetObject("Excel_Lo", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap11() {
        object obj = GetResourceManager().GetObject("exit", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap12() {
        object obj = GetResourceManager().GetObject("folder", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap13() {
        object obj = GetResourceManager().GetObject("folder_wrench", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap14() {
        object obj = GetResourceManager().GetObject("help", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap15() {
        object obj = GetResourceManager().GetObject("imports", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap16() {
        object obj = GetResourceManager().GetObject("preview_file", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap17() {
        object obj = GetResourceManager().GetObject("refresh", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap18() {
        object obj = GetResourceManager().GetObject("scroll", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap19() {
        object obj = GetResourceManager().GetObject("script", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap20() {
        object obj = GetResourceManager().GetObject("script1", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Hledá zlokalizovaný prostředek typu System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap21() {
        object obj = GetResourceManager().GetObject("servers", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
#pragma warning restore 1591
}
