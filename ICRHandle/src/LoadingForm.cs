/*
 * Provides one shared modal loading overlay while work runs in the background. ShowDialog runs the
 * supplied work on a thread-pool task and queues the overlay as a modal dialog on the UI thread of
 * a host control. When the work ends, Close sets the static IsClose flag and closes the overlay
 * through the host. The FormClosing handler cancels every close while IsClose is false. While the
 * owner is not maximized, dragging the overlay also moves the owner to the same location.
 */
using DSkin.Forms;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ICRHandle
{
    /// <summary>
    /// 加载窗体
    /// </summary>
    public class LoadingForm : BaseForm
    {
        /// <summary>
        /// Set on a mouse press only when an owner exists and is not maximized; it gates both
        /// dragging and the owner following the overlay.
        /// </summary>
        private bool IsMouseDown;   //鼠标是否按下
        /// <summary>
        /// Static because the closing handler is static; it is reset to false whenever a new
        /// instance is built.
        /// </summary>
        private static bool IsClose;    //是否允许关闭
        /// <summary>
        /// Backing field for Entity; Close sets it to null, so the next read of Entity builds a
        /// fresh form.
        /// </summary>
        private static LoadingForm entity;
        private IContainer components;
        private DSkin.Controls.DSkinProgressIndicator dSkProgressIndicator;
        /// <summary>
        /// 构造函数
        /// </summary>
        private LoadingForm()
        {
            InitializeComponent();

            MouseDown += LoadingForm_MouseDown;
            MouseUp += LoadingForm_MouseUp;
            LocationChanged += LoadingForm_LocationChanged;
            dSkProgressIndicator.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DSkProgressIndicator_MouseDown);
        }

        /// <summary>
        /// 加载窗体鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DSkProgressIndicator_MouseDown(object sender, MouseEventArgs e)
        {
            // The press handler runs first, so IsMouseDown reflects the owner's state before the
            // drag is decided.
            LoadingForm_MouseDown( sender,  e);
            if (IsMouseDown)
            {
                MoveForm();
            }
        }

        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadingForm_Load(object sender, EventArgs e)
        {
            // With an owner, the overlay takes the owner's size and location; without one, Radius
            // is set to 30 instead.
            if (Owner != null)
            {
                Size = Owner.Size;
                Location = Owner.Location;
            }
            else
            {
                Radius = 30;
            }

            BackColor = System.Drawing.ColorTranslator.FromHtml("100,64,64,64");
            // Re-centres the indicator after any size change. At the designer's 387 x 252 size
            // with a 93 x 93 indicator, this gives (193 - 46, 126 - 46) = (147, 80), the
            // designer's position.
            dSkProgressIndicator.Location = new System.Drawing.Point(Width / 2 - dSkProgressIndicator.Width / 2,
                                                                     Height / 2 - dSkProgressIndicator.Height / 2);
        }

        /// <summary>
        /// 窗体位置改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadingForm_LocationChanged(object sender, EventArgs e)
        {
            // The owner follows only during a permitted drag, so the load-time placement does not
            // move the owner.
            if (IsMouseDown && Owner != null)
                Owner.Location = this.Location;
        }

        /// <summary>
        /// 鼠标释放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadingForm_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadingForm_MouseDown(object sender, MouseEventArgs e)
        {
            //判断傀儡窗体是否为全屏 若为true则禁止拖动加载窗体
            if (Owner != null)
                if (Owner.WindowState == FormWindowState.Maximized)
                {
                    MoveMode = MoveModes.No;
                    IsMouseDown = false;
                }
                else
                {
                    MoveMode = MoveModes.All;
                    IsMouseDown = true;
                }
            else
            {
                MoveMode = MoveModes.No;
                IsMouseDown = false;
            }
        }

        /// <summary>
        /// 获取 加载状态窗体 实体;
        /// <para>使用方式：</para>
        /// <see cref="LoadingForm.Entity.Close()"/>关闭窗体;
        /// <para><see cref="LoadingForm.Entity.IsLoading"/>判断是否为 加载状态。</para> 
        /// <seealso cref="ShowDialog(Action,string,Control)"/>
        /// </summary>
        public static LoadingForm Entity
        {
            get
            {
                //检查窗口是否关闭
                if (entity == null || entity.IsDisposed)
                {
                    // A disposed form cannot be shown again, so a new one is built, and the static
                    // closing handler is attached to each new instance.
                    entity = new LoadingForm();
                    entity.FormClosing += Entity_FormClosing;
                    // Each new instance refuses to close until Close(true) is called.
                    IsClose = false;
                }

                return entity;
            }
        }

        /// <summary>
        /// 拦截窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Entity_FormClosing(object sender, FormClosingEventArgs e)
        {
            //拦截窗体关闭
            e.Cancel = !IsClose;
        }

        /// <summary>
        /// 异步显示 加载状态窗体
        /// <para>参数一更新此窗体需要加载的内容，使用<see cref="Entity"/>中事件</para>
        /// <para>参数二为加载时显示的文字</para>
        /// <para>参数三为完成后显示此窗体傀儡窗体</para>
        /// </summary>
        public static Task ShowDialog(Action act, string text = null, Control control = null)
        {
            // Wraps the action as a function that returns null, so both overloads share one path.
            return ShowDialog<object>(() => { act?.Invoke(); return null; }, text, control);
        }

        /// <summary>
        /// 异步显示 加载状态窗体，返回参数一的结果
        /// </summary>
        public async static Task<T> ShowDialog<T>(Func<T> act, string text = null, Control control = null)
        {
            // Without a host, the control behind the process's main window handle is used, falling
            // back to the first open form; all overlay UI calls then run on that host's thread.
            if (control == null)
                control = Control.FromHandle(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle) ?? Application.OpenForms[0];
            // The form is made here, on the UI thread, before the work starts.
            Entity.dSkProgressIndicator.Text = text ?? Entity.dSkProgressIndicator.Text;
            // Stays default(T) when the work throws, so callers receive the default value instead
            // of an exception.
            T result = default(T);

            await Task.Run(() =>
            {
                try
                {
                    // BeginInvoke queues the modal dialog without waiting, so act runs on this
                    // worker thread while the UI thread shows the overlay.
                    control.BeginInvoke(new Action(() =>
                    {
                        //显示加载窗体; a closed modal form is only hidden, so it is disposed here
                        using (var form = Entity)
                            form.ShowDialog(control);
                    }));

                    //执行更新数据方法
                    result = act();

                }
                catch (Exception ex)
                {
                    //使傀儡窗体来显示 消息框
                    control.Invoke(new Action(() =>
                    {
                        //全局异常
                        MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }));
                }
                finally
                {
                    //预先判断是否对象销毁; the field is read, so no form is built on this thread
                    if (entity != null && !entity.IsDisposed)
                    {
                        // Passing true lets the FormClosing handler allow the close.
                        Close(true, control);
                    }
                }
            });
            return result;
        }

        /// <summary>
        /// 关闭界面
        /// <para>参数1：false 关闭前采取逆转;true：直接关闭。</para>
        /// </summary>
        public static void Close(bool flag, Control control = null)
        {
            // Set before the UI call so the FormClosing handler sees it; with false, the close is
            // cancelled and the overlay stays open.
            IsClose = flag;

            if (control == null)
                control = Control.FromHandle(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle);

            // Invoke waits until the UI thread has run the close, and only then is the field
            // cleared.
            control.Invoke(new Action(() =>
            {
                //关闭窗体
                Entity.Close();
            }));
            entity = null;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }

            base.Dispose(disposing);
        }

        #region 代码由设计器生成

        private void InitializeComponent()
        {
            dSkProgressIndicator = new DSkin.Controls.DSkinProgressIndicator();
            SuspendLayout();
            // 
            // dSkinProgressIndicator1
            // 
            dSkProgressIndicator.AutoStart = true;
            dSkProgressIndicator.Font = new System.Drawing.Font("微软雅黑", 10F);
            dSkProgressIndicator.Location = new System.Drawing.Point(147, 80);
            dSkProgressIndicator.Name = "dSkinProgressIndicator1";
            dSkProgressIndicator.Percentage = 0F;
            dSkProgressIndicator.Size = new System.Drawing.Size(93, 93);
            dSkProgressIndicator.TabIndex = 0;
            dSkProgressIndicator.Text = "加载中，请稍后……";
            // 
            // LoadingForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CaptionBackColors = new System.Drawing.Color[0];
            ClientSize = new System.Drawing.Size(387, 252);
            CloseBox.NormalColor = System.Drawing.Color.White;
            ControlBox = false;
            Controls.Add(dSkProgressIndicator);
            MaxBox.NormalColor = System.Drawing.Color.White;
            MinBox.NormalColor = System.Drawing.Color.White;
            Name = "FrmLoading";
            NormalBox.NormalColor = System.Drawing.Color.White;
            ShowInTaskbar = false;
            Load += new System.EventHandler(LoadingForm_Load);
            ResumeLayout(false);
        }

        #endregion
    }
}
