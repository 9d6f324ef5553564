/*
 * Flat tree node that links to its parent through ParentID.
 */
using System;

namespace DRAVOLIA.Fee.Model.ReceivableManagement
{
    public class MyTreeNode
    {
        public Guid ID { get; set; }
        public Guid ParentID { get; set; }
        public string Name { get; set; }
    }
}
