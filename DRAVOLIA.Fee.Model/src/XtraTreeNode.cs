/*
 * Tree-node shapes for display. XtraTreeNode holds an ID, an optional ParentID, a name, an image
 * index and a flag. PropertyTreeNode adds a PropertyCategory to it. TreeNode<T> wraps any value
 * with a list of child TreeNodes to form a nested tree. ResultSp holds a result code, data and a
 * message as public string fields.
 */
using System;
using System.Collections.Generic;

namespace DRAVOLIA.Fee.Model
{
    public class XtraTreeNode
    {
        public Guid ID { get; set; }
       
        public Guid? ParentID { get; set; }
        /// <summary>
        /// 树节点显示的名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 树节点显示图片的ImageIndex属性值
        /// </summary>
        public int ImageIndex { get; set; }

        ///标识  
        public string Flag { get; set; }
    }


    public class PropertyTreeNode : XtraTreeNode
    {
        /// <summary>
        /// 物业分类
        /// </summary>
        public PropertyCategory PropertyCategory { get; set; }
    }


    /// <summary>
    /// 树结构
    /// </summary>
    /// <typeparam name="T">节点类型</typeparam>
    public class TreeNode<T>
    {
        /// <summary>
        /// Neither constructor creates Children, so it stays null until assigned.
        /// </summary>
        public TreeNode() { }
        public TreeNode(T t)
        {
            this.Node = t;
        }
        /// <summary>
        /// 子节点
        /// </summary>
        public List<TreeNode<T>> Children { get; set; }

        /// <summary>
        /// 节点本身
        /// </summary>
        public T Node { get; set; }
    }


    public class ResultSp
    {
        public string ResultCode;
        public string Data;
        public string Message;
    }
}
