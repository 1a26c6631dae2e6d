/*
 * Builds a two-level Windows Forms tree from the rows of a DataTable, grouped by the 环节名称 column.
 * For each row with a non-empty stage name, it runs a query on 环节设置 that sets hasChildPart. If
 * hasChildPart is set, the row adds a child node, named from the 名称 column, under a shared stage
 * node. Otherwise the stage becomes a single top-level node. A SortedList keyed by stage name
 * makes each stage node get created only once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Paway.Windows.Forms;
namespace MyProject
{
    public class MyProjectPublicClass
    {
        public static void CreateTree(DataTable dt, TreeView treeView)
        {
            try
            {
                // Images are added in a fixed order, so index 0 is the stage icon, 1 the child
                // icon and 2 the blank image used below.
                ImageList il = new ImageList();
                il.Images.Add(Properties.Resources.parent);
                il.Images.Add(Properties.Resources.child);
                il.Images.Add(Properties.Resources.blank);
                treeView.ImageList = il;
                 // Every selected node shows the blank image, whatever icon it had before.
                 treeView.SelectedImageIndex=2;
                // Maps each stage name to its top-level node, so later rows with the same name
                // find that node instead of adding a second one.
                SortedList lst = new SortedList();
                TreeNode rootNode;
                string partName = "";
                if (dt.Rows.Count > 0)
                {
                    // Example: rows (A,x), (A,y), (B,z), where A has sub-stages and B has none,
                    // give node A with children x and y, then a lone node B.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        
                        partName = dt.Rows[i]["环节名称"].ToString();
                        if(!string.IsNullOrEmpty(partName))
                        {
                            bool hasChildPart;
                            // Single quotes in the name are doubled so the name stays inside the
                            // SQL string literal.
                            new DataClass.MyModule().getnumsql("select 子环节 from 环节设置 where 名称='"+partName.Replace("'", "''")+"'",out hasChildPart);
                            if( hasChildPart )
                            {
                            if (lst.IndexOfKey(partName) != -1)   //判断环节名称是否存在SortedList中
                            {
                                TreeNode tn = (TreeNode)lst.GetByIndex(lst.IndexOfKey(partName));

                                TreeNode childNode = new TreeNode();    //创建当前节点
                                childNode.Text = dt.Rows[i]["名称"].ToString();
                                childNode.Tag = dt.Rows[i]["ID"].ToString();
                                childNode.ImageIndex = 1;
                                tn.Nodes.Add(childNode);
                            }
                            else  //如果该环节名称不存在时
                            {
                                rootNode = new TreeNode();   //创建树形节点   
                                rootNode.Text = dt.Rows[i]["环节名称"].ToString();  //节点显示字符
                                // The stage node takes the ID of the first row that names it.
                                rootNode.Tag = dt.Rows[i]["ID"].ToString();    //读取节点数据ID
                                lst.Add(dt.Rows[i]["环节名称"].ToString(), rootNode); //加入环节名称到SortedList中
                                rootNode.ImageIndex = 0;
                                treeView.Nodes.Add(rootNode);   //创建根节点

                                TreeNode childNode = new TreeNode();    //创建当前节点
                                childNode.Text = dt.Rows[i]["名称"].ToString();
                                childNode.Tag = dt.Rows[i]["ID"].ToString();
                                childNode.ImageIndex = 1;
                                rootNode.Nodes.Add(childNode);
                            }
                            }
                            // A stage without sub-stages is one node: a second row with its
                            // name reuses that node and adds nothing.
                            else if (lst.IndexOfKey(partName) == -1)
                            {
                                rootNode = new TreeNode();   //创建树形节点   
                                rootNode.Text = dt.Rows[i]["环节名称"].ToString();  //节点显示字符
                                rootNode.Tag = dt.Rows[i]["ID"].ToString();    //读取节点数据ID
                                lst.Add(dt.Rows[i]["环节名称"].ToString(), rootNode); //加入环节名称到SortedList中
                                rootNode.ImageIndex = 1;
                                treeView.Nodes.Add(rootNode);   //创建根节点
                            }
                        } 
                    }//for
                    // Runs only after every row is added, so new nodes are shown expanded.
                    treeView.ExpandAll(); //显示所有节点展开
                }//if
            }
            catch (Exception ex)
            {
                // Any exception stops the loop; nodes already added remain in the tree and the
                // message is shown.
                Frm_msg.show("提示", ex.Message, 1);
            }
        }
    }
}
