// Replaces DevExpress.Utils.KeyShortcut (a key combination such as a popup's close key).
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }
}
