/*
 * Scales a form's controls in proportion to the form's size. The constructor stores the form's
 * starting size and writes each control's width, height, left, top and font size, joined by
 * colons, into its Tag. On each Resize event the ratio of the current size to the stored size is
 * applied recursively from those Tag values. The work is queued on a pool thread but sent back
 * through Invoke, so controls are only changed on the UI thread. RefreshTags resets the baseline
 * after the layout changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;

namespace WindowsFormsApp1
{
    /// <summary>
    /// 窗体自动缩放工具类（支持异步操作）
    /// </summary>
    internal class WindowAutoResizer
    {
        private readonly Form _form;
        /// <summary>
        /// Stored as float so the ratios in OnFormResizeAsync use floating-point division instead
        /// of integer division.
        /// </summary>
        private float originalWidth;
        private float originalHeight;

        /// <summary>
        /// 初始化缩放器
        /// </summary>
        /// <param name="form">要管理的窗体实例</param>
        public WindowAutoResizer(Form form)
        {
            _form = form ?? throw new ArgumentNullException(nameof(form));
            Initialize();
        }

        private void Initialize()
        {
            originalWidth = _form.Width;
            originalHeight = _form.Height;
            // Overwrites every control's Tag, so any other value a control kept in Tag is lost.
            SetTag(_form);

            // 异步事件处理
            _form.Resize += async (sender, e) => await OnFormResizeAsync();
        }

        /// <summary>
        /// 记录控件初始属性到Tag
        /// </summary>
        private void SetTag(Control container)
        {
            foreach (Control control in container.Controls)
            {
                // The font size is in points; the numbers are written and later parsed with the
                // current culture.
                control.Tag = $"{control.Width}:{control.Height}:{control.Left}:{control.Top}:{control.Font.Size}";

                if (control.Controls.Count > 0)
                {
                    SetTag(control);
                }
            }
        }

        /// <summary>
        /// 窗体大小改变时的异步事件处理
        /// </summary>
        private async Task OnFormResizeAsync()
        {
            // Example: a form created 800 wide and now 1200 wide gives a width ratio of 1.5.
            float widthRatio = _form.Width / originalWidth;
            float heightRatio = _form.Height / originalHeight;

            // 使用异步任务处理控件调整
            await Task.Run(() => AdjustControls(widthRatio, heightRatio, _form));
        }

        /// <summary>
        /// 递归调整控件大小和位置
        /// </summary>
        private void AdjustControls(float widthRatio, float heightRatio, Control container)
        {
            // 跨线程访问UI控件需要调用Invoke
            if (container.InvokeRequired)
            {
                // Invoke blocks the pool thread until the UI thread has run the whole recursive
                // adjustment.
                container.Invoke(new Action(() => AdjustControls(widthRatio, heightRatio, container)));
                return;
            }

            container.SuspendLayout();
            try
            {
                // 转换为数组避免枚举修改异常
                foreach (Control control in container.Controls.Cast<Control>().ToArray())
                {
                    // Controls added after the last SetTag or RefreshTags have no Tag and keep
                    // their current size and position.
                    if (control.Tag is null) continue;

                    var param = control.Tag.ToString().Split(':');
                    if (param.Length != 5) continue;

                    // Every size is computed from the stored original, not the current value, so
                    // repeated resizes do not build up rounding error.
                    control.Width = (int)(float.Parse(param[0]) * widthRatio);
                    control.Height = (int)(float.Parse(param[1]) * heightRatio);
                    control.Left = (int)(float.Parse(param[2]) * widthRatio);
                    control.Top = (int)(float.Parse(param[3]) * heightRatio);

                    // The font follows only the height ratio; a form made wider but not taller
                    // keeps its text size.
                    float newFontSize = float.Parse(param[4]) * heightRatio;
                    if (Math.Abs(control.Font.Size - newFontSize) > float.Epsilon)
                    {
                        Font oldFont = control.Font;
                        control.Font = new Font(oldFont.Name, newFontSize, oldFont.Style);
                        // 继承自父控件的字体仍在使用，只释放本控件上次缩放时创建的字体
                        if (oldFont != container.Font)
                            oldFont.Dispose();
                    }

                    if (control.HasChildren)
                    {
                        AdjustControls(widthRatio, heightRatio, control);
                    }
                }
            }
            finally
            {
                // Layout was suspended for the whole loop; ResumeLayout(true) runs the pending
                // layout once for the container.
                container.ResumeLayout(true);
            }
        }

        /// <summary>
        /// 手动刷新控件标签数据（用于动态添加控件后调用）
        /// </summary>
        public void RefreshTags()
        {
            // 标签记录的是当前尺寸，基准窗体尺寸也要取当前值，否则下次缩放会重复放大
            originalWidth = _form.Width;
            originalHeight = _form.Height;
            SetTag(_form);
        }

        private void AddNewControl()
        {
        }

        
    }
}
