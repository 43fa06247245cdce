/*
 * Keeps a local product table in step with an externally supplied download and fills WinForms
 * controls from it. Callers subscribe to DownLoadDataEvent to provide rows, and LoadId and
 * LoadIdName can pull them through DownLoadDataMethod, wipe the table with Delete and reinsert
 * each row before querying. Both combo loaders then list products and, for editable combo boxes,
 * attach a TextUpdate handler that queries again by substring as the user types. LoadData fills a
 * ListView, and the remaining methods are thin wrappers over Program.DBManager that turn
 * affected-row counts into booleans.
 */
using HandyModule;
using ICRHandle.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ICRHandle
{
    public class ProductManager
    {
        /// <summary>
        /// 下载方法
        /// </summary>
        /// <param name="content"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public delegate void DownLoadDataEventHandler(string content, out List<ProductInfo> list);
        /// <summary>
        /// 下载方法
        /// </summary>
        public static event DownLoadDataEventHandler DownLoadDataEvent;
        public static List<ProductInfo> DownLoadDataMethod(string content = "")
        {
            // With no subscriber the event is null, the Invoke is skipped and this empty list is
            // returned, so callers see Count 0, the same as a download that yielded nothing. With
            // several subscribers each one writes the same out variable, so the last one's list is
            // returned.
            var tempList = new List<ProductInfo>();
            DownLoadDataEvent?.Invoke(content, out tempList);
            return tempList;
        }
        //是否成功
        static bool downLoadReust = true;
        static bool handleReust = true;
        /// <summary>
        /// 加载代码
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static bool LoadId(System.Windows.Forms.ComboBox comboBox, string strWhere = "", bool download = false)
        {
            // When download is true the local table is replaced only if the download returned at
            // least one row. An empty result keeps the existing rows and just logs failure, and
            // the combo box is then filled from whatever the table holds.
            if (download)
            {
                var list = DownLoadDataMethod();
                if (list.Count > 0)
                {
                    // Deleting everything first makes the table an exact copy of the downloaded
                    // list rather than a merge. Rows are inserted one at a time, and neither the
                    // Delete result nor the individual insert results are checked.
                    Delete();
                    foreach (var item in list)
                    {
                        Insert(item);
                    }
                    DebugHelper.WriteLine("产品信息下载成功...");
                }
                else
                {
                    DebugHelper.WriteLine("产品信息下载失败...");
                }
            }
            comboBox.Items.Clear();
            // strWhere is handed to DBManager as the filter, and the empty default is what gets
            // passed when no filter is wanted.
            var result = Program.DBManager.Select<ProductInfo>(strWhere);
            foreach (var item in result)
            {
                comboBox.Items.Add(item.Id);
            }
            //设置输入联想
            if (comboBox.DropDownStyle != System.Windows.Forms.ComboBoxStyle.DropDownList)
            {
                // Typeahead is only wired up when the user can type, that is, when the style is
                // anything other than DropDownList.
                comboBox.DropDownHeight = 350;
                comboBox.TextUpdate += (sender, e) =>
                {
                    //适用于关键字模糊查询下拉
                    var comboBox1 = sender as System.Windows.Forms.ComboBox;
                    // Empty text leaves the current list as it is instead of reloading every
                    // product.
                    if (comboBox1.Text != "" && comboBox1.Text != null)
                    {
                        //清空下拉列表
                        comboBox1.Items.Clear();
                        //重新加载匹配项
                        var keyword = comboBox1.Text;
                        // A product matches when the typed text occurs anywhere in its Id, so
                        // typing "12" keeps "A123" and "120" but drops "B45". The strWhere filter
                        // from the initial load is not applied to these results.
                        var results = Program.DBManager.Instance.Select<ProductInfo>().Where(a => a.Id.Contains(keyword)).ToList();
                        foreach (var item in results)
                        {
                            comboBox.Items.Add(item.Id);
                        }
                        //设置光标位置，否则光标位置始终保持在第一列，造成输入关键字的倒序排列
                        comboBox1.SelectionStart = comboBox1.Text.Length;
                        //保持鼠标指针原来状态，有时鼠标指针会被下拉覆盖，要么下拉框不能向下弹出，要么弹出后光标落于首行而不能输入
                        comboBox1.Cursor = System.Windows.Forms.Cursors.Default;
                        //自动弹出下拉列表。不然在清空下拉列表后会被隐藏，且重写Items后不会自动弹出下拉列表
                        comboBox1.DroppedDown = true;
                    }
                };
            }
            return true;
        }
        /// <summary>
        /// 加载代码和名称
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static bool LoadIdName(System.Windows.Forms.ComboBox comboBox, string strWhere = "", bool download = false)
        {
            // This is the same download-and-replace step as in LoadId.
            if (download)
            {
                var list = DownLoadDataMethod();
                if (list.Count > 0)
                {
                    Delete();
                    for (int i = 0; i < list.Count; i++)
                    {
                        Insert(list[i]);
                    }
                    DebugHelper.WriteLine("产品信息下载成功...");
                }
                else
                {
                    DebugHelper.WriteLine("产品信息下载失败...");
                }
            }
            comboBox.Items.Clear();
            var result = Program.DBManager.Select<ProductInfo>(strWhere);
            foreach (var item in result)
            {
                // Each entry is the Id and Name joined by one space, so Id "P01" with Name "Bolt"
                // gives "P01 Bolt", and a selected item's text is not a bare Id.
                comboBox.Items.Add(item.Id + " " + item.Name);
            }
            //设置输入联想
            if (comboBox.DropDownStyle != System.Windows.Forms.ComboBoxStyle.DropDownList)
            {
                comboBox.DropDownHeight = 350;
                comboBox.TextUpdate += (sender, e) =>
                {
                    //适用于关键字模糊查询下拉
                    var comboBox1 = sender as System.Windows.Forms.ComboBox;
                    if (comboBox1.Text != "" && comboBox1.Text != null)
                    {
                        //清空下拉列表
                        comboBox1.Items.Clear();
                        //重新加载匹配项
                        var keyword = comboBox1.Text;
                        // The keyword matches if it occurs in either the Id or the Name.
                        var results = Program.DBManager.Instance.Select<ProductInfo>().Where(a => a.Id.Contains(keyword) || a.Name.Contains(keyword)).ToList();
                        foreach (var item in results)
                        {
                            comboBox1.Items.Add(item.Id + " " + item.Name);
                        }
                        //设置光标位置，否则光标位置始终保持在第一列，造成输入关键字的倒序排列
                        comboBox1.SelectionStart = comboBox1.Text.Length;
                        //保持鼠标指针原来状态，有时鼠标指针会被下拉覆盖，要么下拉框不能向下弹出，要么弹出后光标落于首行而不能输入
                        comboBox1.Cursor = System.Windows.Forms.Cursors.Default;
                        //自动弹出下拉列表。不然在清空下拉列表后会被隐藏，且重写Items后不会自动弹出下拉列表
                        comboBox1.DroppedDown = true;
                    }
                };
            }
            return true;
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="listView"></param>
        /// <returns></returns>
        public static bool LoadData(System.Windows.Forms.ListView listView)
        {
            // Sub-items are added in the order Id, Name, PackageSize, RelationPackages,
            // Description, so the ListView's columns must be defined in that order.
            listView.Items.Clear();
            var result = Program.DBManager.Select<ProductInfo>();
            foreach (var item in result)
            {
                var listViewItem = new System.Windows.Forms.ListViewItem()
                {
                    Text = item.Id
                };
                listViewItem.SubItems.Add(item.Name);
                listViewItem.SubItems.Add(item.PackageSize);
                listViewItem.SubItems.Add(item.RelationPackages);
                listViewItem.SubItems.Add(item.Description);
                listView.Items.Add(listViewItem);
            }
            return true;
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public static bool Insert(ProductInfo product)
        {
            // Returns true when DBManager reports at least one affected row.
            return Program.DBManager.Insert(product) > 0;
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool Insert(List<ProductInfo> list)
        {
            // The whole list goes to DBManager in a single call, and the result is true when the
            // reported count is above zero.
            return Program.DBManager.Insert(list) > 0;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool Delete(string id="")
        {
            // An empty id deletes every product row. Either branch returns false when nothing was
            // removed, which includes the case of an already empty table.
            if (id == "")
            {
                return Program.DBManager.DeleteAll<ProductInfo>() > 0;
            }
            else
            {
                return Program.DBManager.Delete<ProductInfo>(a => a.Id == id) > 0;
            }
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public static bool Update(ProductInfo product)
        {
            // An anonymous object holding only the product's Id is passed alongside the product,
            // and the result is true when a row was affected.
            return Program.DBManager.Update(product, new { product.Id }) > 0;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static ProductInfo Select(string id)
        {
            // This lookup uses exact Id equality, unlike the substring matching in the combo box
            // handlers.
            return Program.DBManager.Instance.Select<ProductInfo>().Where(a => a.Id == id).ToOne();
        }
    }
}
