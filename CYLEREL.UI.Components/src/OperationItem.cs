/*
 * Toolbar button whose ImageName setter loads the named resource image from this type's assembly
 * into LargeGlyph; reading ImageName always returns an empty string.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace CYLEREL.UI.Components
{
    public class OperationItem : BarButtonItem
    {
        public string ImageName
        {
            set
            {
                this.LargeGlyph = ResourceImageHelper.CreateImageFromResources(value, this.GetType().Assembly);
            }
            get { return string.Empty; }
        }
    }
}
