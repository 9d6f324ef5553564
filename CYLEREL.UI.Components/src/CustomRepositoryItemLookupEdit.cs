/*
 * Defines a lookup-editor properties class that is registered under a fixed editor type name, plus
 * an adapter that reads the editor's data source by row position. CustomDataAdapter wraps the
 * properties object in a LookUpDataAdapter, whose members pass straight through to the properties'
 * Rows, GetDataSourceValue and GetKeyValue.
 */
using DevExpress.XtraEditors.Repository;

namespace CYLEREL.UI.Components
{
    /// <summary>
    /// CustomLookUpEdit 的属性
    /// </summary>
    public class CustomRepositoryItemLookupEdit : RepositoryItemLookUpEdit
    {
        public const string CustomEditName = "CustomRepositoryItemLookupEdit";

        /// <summary>
        /// 让 EditorTypeName 为 CustomEditName 的编辑器使用本属性类
        /// </summary>
        public static void RegisterCustomEdit()
        {
            Register(CustomEditName, typeof(CustomRepositoryItemLookupEdit));
        }

        /// <summary>
        /// 按行号读取数据源
        /// </summary>
        public LookUpDataAdapter CustomDataAdapter
        {
            // A new adapter is built on each read; it keeps only a reference to these properties,
            // so its row count and values follow the current data source.
            get { return new LookUpDataAdapter(this); }
        }
    }

    public class LookUpDataAdapter
    {
        private readonly RepositoryItemLookUpEdit _properties;

        public LookUpDataAdapter(RepositoryItemLookUpEdit properties)
        {
            _properties = properties;
        }

        public int ItemCount
        {
            get { return _properties.Rows.Count; }
        }

        public object GetValueAtIndex(string fieldName, int index)
        {
            return _properties.GetDataSourceValue(fieldName, index);
        }

        public object GetKeyValue(int index)
        {
            return _properties.GetKeyValue(index);
        }
    }
}
