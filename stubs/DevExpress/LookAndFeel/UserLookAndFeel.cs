// Replaces DevExpress.LookAndFeel.UserLookAndFeel and the DevExpress.Skins namespace (look settings are only kept).
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public bool UseWindowsXPTheme { get; set; }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Skins are not drawn; the namespace exists because forms import it.</summary>
    public static class SkinManager { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Editor view infos are not used; the namespace exists because forms import it.</summary>
    public static class ViewInfoMarker { }
}
