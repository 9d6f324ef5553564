/*
 * Dictionary item row for display: ID, key, name, description, an optional DicId with its
 * SysDicName, and IsUsing held as a string rather than a bool.
 */
using System;

namespace DRAVOLIA.Fee.Model.SystemSetting
{
    public class SysDicItemModel
    {
        public Guid ID { get; set; }

        public string Key
        {
            get; set;
        }
      
        public  string Name
        {
            get;set;
        }
       
        public string SysDicName { get; set; }
        public  string Description
        {
            get; set;
        }

        public Guid? DicId
        {
            get; set;
        }
        
        public string IsUsing { get; set; }
       
    }
}
