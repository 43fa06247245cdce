/*
 * Keeps a local table of work team records and shows it in WinForms controls. The static
 * DownLoadDataEvent supplies fresh records. LoadId and LoadIdName can replace the table with that
 * download, then fill a combo box and, for editable boxes, attach a handler that re-queries as the
 * user types. LoadData fills a list view with every row. Insert, Delete and Update pass calls to
 * Program.DBManager and return true when more than zero rows were affected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HandyModule;
using ICRHandle.Entities;


namespace ICRHandle
{
    public class WorkTeamManager
    {
        #region  变量定义
        /// <summary>
        /// Handlers must assign the out list, since the caller reads it straight after the invoke.
        /// </summary>
        public delegate void DownLoadDataEventHandler(out List<WorkTeamInfo> list);
        public static event DownLoadDataEventHandler DownLoadDataEvent;
        static readonly string fileName = Application.StartupPath + @"\WorkTeamInfo.db";
        static bool downLoadReust = true;
        static bool handleReust = true;
        #endregion

        #region 数据下载
        /// <summary> 数据处理事件
        /// </summary>
        /// <returns></returns>
        public static List<WorkTeamInfo> DownLoadDataMethod()
        {
            List<WorkTeamInfo> list = new List<WorkTeamInfo>();
            // With no subscriber the empty list from above is returned; with several subscribers
            // the out value from the last one invoked is kept.
            DownLoadDataEvent?.Invoke(out list);
            return list;
        }
        #endregion

        #region 表操作

        public static bool LoadId(ComboBox comboBox, string strWhere = "", bool download = false)
        {
            if (download)
            {
                var list = DownLoadDataMethod();
                // An empty download leaves the stored rows alone, so a failed download never
                // clears the table; the delete-all runs only when new data exists.
                if (list.Count > 0)
                {
                    Delete();
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Rows are inserted one by one and each result is ignored, so a partly
                        // failed load is not reported.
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
            var alldata = Program.DBManager.Select<WorkTeamInfo>(strWhere);
            if (alldata.Count > 0)
            {
                foreach (var item in alldata)
                {
                    comboBox.Items.Add(item.Id);
                }
            }
            
            
            // DropDownList boxes take no typed text, so only editable styles get the filter. Each
            // call adds another TextUpdate handler, so calling this twice on one box runs the
            // query twice per keystroke.
            if (comboBox.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                comboBox.DropDownHeight = 350;
                comboBox.TextUpdate += new EventHandler((sender, e) =>
                {
                    ComboBox cbx = sender as ComboBox;
                    // Clearing the text keeps whatever items the last filter left.
                    if (cbx.Text != null && cbx.Text != "")
                    {
                        cbx.Items.Clear();

                        // Doubling single quotes keeps the typed text inside the SQL string
                        // literal, e.g. O'Neil becomes O''Neil.
                        string keyword = cbx.Text.Replace("'", "''");
                        foreach (var item in Program.DBManager.Select<WorkTeamInfo>($" Id like '%{keyword}%'"))
                        {
                            cbx.Items.Add(item.Id);
                        }
                        // Puts the caret after the typed text so typing goes on at the end while
                        // the list drops down.
                        cbx.SelectionStart = cbx.Text.Length;
                        cbx.Cursor = Cursors.Default;
                        cbx.DroppedDown = true;  //弹出         
                    }
                });
            }
            return true;
        }

        public static bool LoadIdName(ComboBox comboBox, string strWhere = "", bool download = false)
        {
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
            var alldata = Program.DBManager.Select<WorkTeamInfo>(strWhere);
            if (alldata.Count > 0)
            {
                foreach (var item in alldata)
                {
                    // Items are plain "Id Name" strings, so callers must read the Id back out of
                    // the selected text.
                    comboBox.Items.Add(item.Id + " " + item.Name);
                }
            }
            
            if (comboBox.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                comboBox.DropDownHeight = 350;
                comboBox.TextUpdate += new EventHandler((sender, e) =>
                {
                    ComboBox cbx = sender as ComboBox;
                    if (cbx.Text != null && cbx.Text != "")
                    {
                        cbx.Items.Clear();

                        string keyword = cbx.Text.Replace("'", "''");
                        // Matches on either column, so typing part of a name also finds the team.
                        foreach (var item in Program.DBManager.Select<WorkTeamInfo>($" Id like '%{keyword}%' or  Name like '%{keyword}%'"))
                        {
                            cbx.Items.Add(item.Id + " " + item.Name);
                        }
                        cbx.SelectionStart = cbx.Text.Length;
                        cbx.Cursor = Cursors.Default;
                        cbx.DroppedDown = true;  //弹出         
                    }
                });
            }
            return true;
        }

        public static bool LoadData(ListView listView)
        {
            listView.Items.Clear();
            var list = Program.DBManager.Select<WorkTeamInfo>();
            foreach (var item in list)
            {
                // The order of sub-items (Id, Name, Member, Duration, Remarks) must match the list
                // view's column order.
                ListViewItem lItem = new ListViewItem();
                lItem.Text = item.Id;
                lItem.SubItems.Add(item.Name);
                lItem.SubItems.Add(item.Member);
                lItem.SubItems.Add(item.Duration);
                lItem.SubItems.Add(item.Remarks);
                listView.Items.Add(lItem);
            }            
            return true;
        }

        public static bool Insert(WorkTeamInfo info)
        {
            return Program.DBManager.Insert(info) > 0;
        }

        public static bool Insert(List<WorkTeamInfo> list)
        {
            return Program.DBManager.Insert(list) > 0;
        }

        public static bool Delete(string id = "")
        {
            // The default empty id deletes every row, which is how LoadId clears the table before
            // a reload.
            if (id == "")
            {
                return Program.DBManager.DeleteAll<WorkTeamInfo>() > 0;
            }
            else
            {
                return Program.DBManager.Delete<WorkTeamInfo>(a => a.Id == id) > 0;
            }
        }

        /// <summary>
        /// 修改班组信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool Update(WorkTeamInfo info)
        {
            // The anonymous object names Id as the key column, so the row with the same Id is
            // updated; no match gives false.
            return Program.DBManager.Update(info, new { info.Id }) > 0;
        }

        /// <summary>
        /// 根据班组代码获取数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static WorkTeamInfo Select(string id)
        {
            // Uses the query builder on DBManager.Instance and filters on Id equality.
            return Program.DBManager.Instance.Select<WorkTeamInfo>().Where(a => a.Id == id).ToOne();
        }
        #endregion
    }
}
