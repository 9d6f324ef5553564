/*
 * Shows a message through DevExpress's XtraMessageBox.
 */
using DevExpress.XtraEditors;

namespace CYLEREL.UI.Components {
    public static class XtraMessage {
        public static void Show(string message) {
            XtraMessageBox.Show(message);
        }
    }
}
