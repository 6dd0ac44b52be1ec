/*
 * Manages the device connection panel of the main form: it gives a batch of group boxes a
 * custom-drawn frame, switches the panel between the "串口" (serial) and "网口" (network) modes, and
 * opens or closes the chosen link. The serial path configures and opens the shared serialPort on
 * the UI thread. The network path starts ThreadConnect, which calls RSUOpenDev and reports back
 * through Invoke. The text of Cbo_Road decides which path both the open and close handlers take,
 * and the Enabled flags of Btn_RoadOpen, Btn_RoadClose and Cbo_Road mirror the link state. Other
 * handlers build short command frames to set or query the device address and pass them to
 * DataSend, keep the gateway's third octet matched to the address box, and list local IPv4
 * addresses; every handler here catches its own exceptions and logs them with Log.WriteLogs.
 */
namespace EtcConfig
{
    using CCWin;
    using CCWin.SkinControl;
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Linq;
    using System.Net.Sockets;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Form1 : Skin_Color
    {
        #region 串口通信代码
        /// <summary>
        /// 重画Groupbox Panit：时间设置
        /// 时间设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grp_ExParamSet_Paint(object sender, PaintEventArgs e)
        {
            // All painting runs inside this try so that a failure only leaves the box partly drawn
            // and is logged, instead of being thrown out of the Paint event.
            try
            {
                // The cast assumes the handler is attached to a GroupBox; any other sender throws
                // InvalidCastException, and control goes to the catch before anything is drawn.
                GroupBox gbx = (GroupBox)sender;
                // Clearing with the box's own BackColor first gives the frame and caption below a
                // plain background to be drawn on.
                e.Graphics.Clear(gbx.BackColor);
                // The caption starts at x = 10, two pixels right of where the short left top
                // segment ends (x = 8), so the text sits in a gap in the top border.
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                // The measured caption size places the top border and sets how wide the gap left
                // for the text is.
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                // The top border runs at half the caption height, so it passes through the middle
                // of the text. For a caption measuring 60 x 14, this segment runs from x = 1 to 8
                // at y = 7.
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                // The second segment starts at the caption's right edge plus 8; with a width of 60
                // that is x = 68, running to Width - 2, which leaves the gap from 8 to 68 for the
                // text drawn at x = 10.
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                // Only the full exception text is logged; the box keeps whatever was drawn before
                // the failure until its next Paint.
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        /// <summary>
        /// 重画Groupbox Panit：3个事件初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grp_ExInit_Paint(object sender, PaintEventArgs e)
        {
            // Draws the same frame as Grp_ExParamSet_Paint; a change to the border layout has to
            // be repeated in every one of these paint handlers to keep the boxes looking alike.
            try
            {
                GroupBox gbx = (GroupBox)sender;
                // The left and right edges use x = 1 and Width - 2, so a one-pixel margin is left
                // inside the control's outer columns.
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 重画Groupbox Panit：系统设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grp_ExchangeInit_Paint(object sender, PaintEventArgs e)
        {
            // Same frame drawing as the handlers above, applied to the box that raises this Paint
            // event.
            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                // Brushes.Black and Pens.DarkGray are shared system objects, so none of these
                // handlers creates or disposes a pen or brush per paint.
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// Draws the same caption-and-frame layout as the other GroupBox paint handlers in this
        /// file.
        /// </summary>
        private void Grp_ReSet_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        /// <summary>
        /// 重画Groupbox Panit：广播服务开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grp_Publish_Paint(object sender, PaintEventArgs e)
        {
            // Same frame drawing; the caption is always read from gbx.Text at paint time, so
            // changing the box's Text is reflected on the next repaint.
            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        /// <summary>
        /// 重画Groupbox Panit：心跳检测设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Gbx_Heat_Paint(object sender, PaintEventArgs e)
        {

            // Same frame drawing; the bottom line at Height - 2 and both side lines meet at the
            // lower corners, closing the border.
            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        /// <summary>
        /// Same frame layout; the casts and drawing are identical to the other handlers, only the
        /// attached control differs.
        /// </summary>
        private void Grp_4GConfig_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// Same frame drawing as the other paint handlers; a caption wider than the box pushes the
        /// second top segment's start past Width - 2, so that segment runs backwards over the text
        /// area.
        /// </summary>
        private void Grp_4GCert_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        /// <summary>
        /// 重画Groupbox Panit：升级信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Gpx_4GUpdate_Paint(object sender, PaintEventArgs e)
        {
            // Same frame drawing as the other handlers, keyed only to the sender's size, font and
            // text.
            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 重画Groupbox Panit：通信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grp_4GFind_Paint(object sender, PaintEventArgs e)
        {
            // Same frame layout, used for the box that holds the connection controls; its Text is
            // also reset by the connection handlers below.
            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        /// <summary>
        /// Same frame drawing as the handlers above.
        /// </summary>
        private void Grp_4GOpera_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        /// <summary>
        /// 重画Groupbox Panit：汽提参数上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Gbx_GasConfig_Paint(object sender, PaintEventArgs e)
        {

            // Same frame drawing; the vertical position of the top border depends on the box's
            // Font, so a larger font moves the border down with the caption.
            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// Same frame drawing as Gbx_GasConfig_Paint and the other paint handlers.
        /// </summary>
        private void Gbx_GasConfigID_Paint(object sender, PaintEventArgs e)
        {

            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        /// <summary>
        /// 重画Groupbox Panit：广播服务器对接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Gbx_Server_Paint(object sender, PaintEventArgs e)
        {
            // Same caption-and-frame drawing as the other handlers.
            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        /// <summary>
        /// 重画Groupbox Panit：物流计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Gbx_TrafficSch_Paint(object sender, PaintEventArgs e)
        {
            // Same frame drawing as the other handlers.
            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        /// <summary>
        /// 重画Groupbox Panit：一键配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grp_OneKeyConfig_Paint(object sender, PaintEventArgs e)
        {
            // Same frame drawing as the other handlers in this region.
            try
            {
                GroupBox gbx = (GroupBox)sender;
                e.Graphics.Clear(gbx.BackColor);
                e.Graphics.DrawString(gbx.Text, gbx.Font, Brushes.Black, 10, 1);
                System.Drawing.SizeF sizeText = e.Graphics.MeasureString(gbx.Text, gbx.Font);
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 8, sizeText.Height / 2);
                e.Graphics.DrawLine(Pens.DarkGray, sizeText.Width + 8, sizeText.Height / 2, gbx.Width - 2, sizeText.Height / 2);
                //画左边竖线
                e.Graphics.DrawLine(Pens.DarkGray, 1, sizeText.Height / 2, 1, gbx.Height - 2);
                //画底线
                e.Graphics.DrawLine(Pens.DarkGray, 1, gbx.Height - 2, gbx.Width - 2, gbx.Height - 2);
                //画右边竖线
                e.Graphics.DrawLine(Pens.DarkGray, gbx.Width - 2, sizeText.Height / 2, gbx.Width - 2, gbx.Height - 2);
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 通信方式下拉菜单选择功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cbo_Road_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Network mode hides and disables the serial port picker and shows the IP box;
                // both Enabled and Visible are set, so a hidden control cannot be reached by
                // keyboard either.
                if (Cbo_Road.Text == "网口")
                {
                    Cbo_Port.Enabled = false;
                    Tbx_NetIp.Enabled = true;
                    Lbl_Port.Visible = false;
                    Cbo_Port.Visible = false;
                    Lbl_IP.Visible = true;
                    Tbx_NetIp.Visible = true;
                }
                else if (Cbo_Road.Text == "串口")
                {
                    // Serial mode is the mirror image of the network branch. Any other text in
                    // Cbo_Road matches neither branch and leaves the controls as they were.
                    Cbo_Port.Enabled = true;
                    Tbx_NetIp.Enabled = false;
                    Lbl_Port.Visible = true;
                    Cbo_Port.Visible = true;
                    Lbl_IP.Visible = false;
                    Tbx_NetIp.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 连接按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_RoadOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // The mode text chosen in Cbo_Road decides the path here; Btn_RoadClose_Click
                // compares the same strings, so both handlers must agree on them.
                if (Cbo_Road.Text == "串口")
                {
                    // PortName is set outside the inner try; an empty or invalid port name throws
                    // here and is handled by the outer catch, which also closes the port and
                    // resets the buttons.
                    serialPort.PortName = Cbo_Port.Text;
                    // Fixed line settings: 115200 baud, 8 data bits, no parity, one stop bit, with
                    // DTR and RTS both raised.
                    serialPort.BaudRate = 115200;
                    serialPort.StopBits = StopBits.One;
                    serialPort.DataBits = 8;
                    serialPort.Parity = System.IO.Ports.Parity.None;
                    serialPort.DtrEnable = true;
                    serialPort.RtsEnable = true;
                    try
                    {
                        // The handlers are attached before Open, so no data arriving right after
                        // the port opens is missed. Each successful open adds one subscription and
                        // each close removes one.
                        serialPort.DataReceived += new SerialDataReceivedEventHandler(post_DataReceived);
                        serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(ErrorReceive);
                        // On success the mode combo and open button are locked and only the close
                        // button stays usable.
                        serialPort.Open();
                        Accordtxt("串口开启成功");
                        Cbo_Road.Enabled = false;
                        Btn_RoadOpen.Enabled = false;
                        Btn_RoadClose.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        // A failed open replaces serialPort with a new, unconfigured instance;
                        // this drops the handlers just attached to the failed one, and the next
                        // attempt sets all port settings again.
                        serialPort = new SerialPort();
                        Accordtxt("串口开启失败!");
                        Log.WriteLogs("异常", ex.ToString());
                        Cbo_Road.Enabled = true;
                        Btn_RoadOpen.Enabled = true;
                        Btn_RoadClose.Enabled = false;
                        Grp_Connect.Text = "通信";//变成通信
                    }
                }
                else if (Cbo_Road.Text == "网口")
                {
                    // Connecting runs on a background thread so the form stays responsive while
                    // RSUOpenDev waits; this catch only covers creating or starting the thread,
                    // not the connection result.
                    try
                    {
                        ThreadConnect = new Thread(new ThreadStart(ThreadToConnect));
                        // As a background thread it does not keep the process alive when the form
                        // closes.
                        ThreadConnect.IsBackground = true;
                        ThreadConnect.Start();
                    }
                    catch (Exception ex)
                    {
                        // Resets serialPort even on the network path, so both failure paths leave
                        // the same fresh serial object.
                        serialPort = new SerialPort();
                        Cbo_Road.Enabled = true;
                        Accordtxt("TCP连接失败!");
                        Log.WriteLogs("异常", ex.ToString());
                        Btn_RoadOpen.Enabled = true;
                        Btn_RoadClose.Enabled = false;
                        Grp_Connect.Text = "通信";//变成通信
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached for failures outside the inner try blocks, such as an invalid PortName;
                // the UI is put back into the disconnected state and the caption reset.
                Accordtxt("连接异常!");
                Log.WriteLogs("异常", ex.ToString());
                // Closing a port that was never opened does not throw, so this is a no-op when the
                // failure happened before Open.
                serialPort.Close();
                Cbo_Road.Enabled = true;
                Btn_RoadOpen.Enabled = true;
                Btn_RoadClose.Enabled = false;
                Grp_Connect.Text = "通信";//变成通信
            }
        }

        /// <summary>
        /// 网口连接线程
        /// </summary>
        private void ThreadToConnect()
        {
            // Runs on ThreadConnect; every change to a control goes through Invoke, while the log
            // call in the catch runs on this thread.
            try
            {
                // Both buttons are disabled while connecting so a second connect or a close cannot
                // start before this attempt finishes.
                // 连接线程不直接改控件，经 Invoke 在界面线程上修改
                Invoke(new Action(() =>
                {
                    Btn_RoadOpen.Enabled = false;
                    Btn_RoadClose.Enabled = false;
                }));
                Accordtxt("TCP连接中，请稍等...！");
                // The host comes from the IP box, trimmed of surrounding spaces; the port is the
                // PORT value shared by the form.
                string host = Tbx_NetIp.Text.Trim();
                // RSUOpenDev blocks this thread until it reports success or failure; the UI is
                // only updated once it returns.
                if (RSUOpenDev(host, PORT))
                {
                    // Invoke waits for the UI thread to run the block, so the success state is
                    // applied before this thread ends.
                    Invoke(new Action(() =>
                    {
                        Accordtxt("TCP连接成功！");
                        Cbo_Road.Enabled = false;
                        Btn_RoadOpen.Enabled = false;
                        Btn_RoadClose.Enabled = true;
                    }));
                }
                else
                {
                    // On failure the open button and mode combo are re-enabled, undoing the lock
                    // set at the start of this method.
                    Invoke(new Action(() =>
                    {
                        Accordtxt("TCP连接失败！");
                        Grp_Connect.Text = "通信";//变成通信
                        Btn_RoadOpen.Enabled = true;
                        Btn_RoadClose.Enabled = false;
                        Cbo_Road.Enabled = true;
                    }));
                }
            }
            catch (Exception ex)
            {
                // An exception here, including an Invoke on a form that is closing, only gets
                // logged; the buttons may stay disabled in that case.
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_RoadClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The close path is chosen by the current Cbo_Road text, which stays locked while
                // connected, so it matches the mode that was opened.
                if (Cbo_Road.Text == "串口")
                {
                    // Removing with a new delegate works because delegate equality compares target
                    // and method; this undoes one subscription added in Btn_RoadOpen_Click.
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(post_DataReceived);
                    serialPort.ErrorReceived -= new SerialErrorReceivedEventHandler(ErrorReceive);
                    // DiscardInBuffer and DiscardOutBuffer throw InvalidOperationException on a
                    // port that is not open; that goes to the outer catch, which still resets the
                    // buttons.
                    serialPort.DiscardInBuffer();
                    serialPort.DiscardOutBuffer();
                    // After Close, the same serialPort object is kept, so a later open reuses it
                    // with its settings set again.
                    serialPort.Close();
                    Cbo_Road.Enabled = true;
                    Btn_RoadOpen.Enabled = true;
                    Btn_RoadClose.Enabled = false;
                    Accordtxt("串口关闭成功");
                }
                else if (Cbo_Road.Text == "网口")
                {
                    // RSUthreadClient is aborted before RSUCloseDev is called; if this line
                    // throws, the outer catch resets the controls and RSUCloseDev is not reached.
                    RSUthreadClient.Abort();
                    // Both outcomes restore the same disconnected button state; only the message
                    // differs.
                    if (RSUCloseDev())
                    {
                        Accordtxt("TCP断开连接设备成功!");
                        Cbo_Road.Enabled = true;
                        Btn_RoadOpen.Enabled = true;
                        Btn_RoadClose.Enabled = false;
                    }
                    else
                    {
                        Accordtxt("TCP断开连接设备失败!");
                        Cbo_Road.Enabled = true;
                        Btn_RoadOpen.Enabled = true;
                        Btn_RoadClose.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while closing still unlocks the mode combo and open button so the
                // user can try again.
                Cbo_Road.Enabled = true;
                Btn_RoadOpen.Enabled = true;
                Btn_RoadClose.Enabled = false;
                Grp_Connect.Text = "通信";//变成通信                
                Accordtxt("连接断开异常!");
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 设置天线IP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_SetIP_Click(object sender, EventArgs e)
        {
            try
            {
                // The frame is built in a 128-byte buffer, but only the first nCount bytes make up
                // the command; nCount is passed to DataSend along with it.
                byte[] cmd = new byte[128];
                int nCount = 0;
                string[] ip, gat;

                String mIP = Tbx_IPAddress.Text;
                String mGate = Tbx_Gate.Text;
                // The subnet check runs only when Global.SubstringCount returns 3 for "." in the
                // address text.
                int mSubStringCount = Global.SubstringCount(Tbx_IPAddress.Text,".");
                if (mSubStringCount == 3)
                {
                    Console.WriteLine(mIP);
                    Console.WriteLine(mGate);
                    ip = Regex.Split(mIP, @"\.", RegexOptions.IgnoreCase);
                    gat = Regex.Split(mGate, @"\.", RegexOptions.IgnoreCase);
                    if (ip[2] != gat[2])
                    {
                        // Only a message is shown here; the code below still parses the fields and
                        // builds and sends the frame.
                        Accordtxt("网段错误！");
                    }
                }

                //初始化IP地址
                System.Net.IPAddress IPaddress = System.Net.IPAddress.Parse(Tbx_IPAddress.Text);
                // IPAddress.Parse throws FormatException for text it cannot parse; in that case
                // the catch logs it and nothing is sent.
                System.Net.IPAddress SubNet = System.Net.IPAddress.Parse(Tbx_SubNet.Text);
                System.Net.IPAddress Gateway = System.Net.IPAddress.Parse(Tbx_Gate.Text);
                byte[] IPaddr = IPaddress.GetAddressBytes();
                byte[] SubNetMask = SubNet.GetAddressBytes();
                byte[] GateWay = Gateway.GetAddressBytes();

                // The frame starts with two fixed header bytes, which leaves nCount at 2 before
                // the address fields.
                cmd[nCount++] = 0xea;
                cmd[nCount++] = 0xc1;
                // Address, mask and gateway are copied as 4 bytes each at offsets 2, 6 and 10;
                // only the first 4 bytes of each array are taken.
                Array.Copy(IPaddr, 0, cmd, nCount, 4);
                Array.Copy(SubNetMask, 0, cmd, nCount + 4, 4);
                Array.Copy(GateWay, 0, cmd, nCount + 8, 4);
                // nCount is advanced by the 12 address bytes here, because the three copies use
                // offsets from it rather than incrementing it.
                nCount += 12;
                // After the 12 address bytes, nCount is 14, so the frame is 2 header bytes plus
                // three 4-byte fields.
                DataSend(cmd, nCount, "设置天线IP发送完成");
                Accordtxt("请重新连接TCP!");
                // In network mode the open button is re-enabled and close disabled, so the user
                // can connect again after changing the device address.
                if (Cbo_Road.Text == "网口")
                {
                    Btn_RoadOpen.Enabled = true;
                    Btn_RoadClose.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_FindIP_Click(object sender, EventArgs e)
        {
            try
            {
                // The query frame is only the two header bytes, so DataSend receives nCount = 2.
                byte[] cmd = new byte[128];
                int nCount = 0;
                cmd[nCount++] = 0xea;
                cmd[nCount++] = 0xc2;
                DataSend(cmd, nCount, "查询天线IP");
            }
            catch (Exception ex)
            {
                Log.WriteLogs("异常", ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 获取本机IPv4地址
        /// </summary>
        /// <returns></returns>
        public string[] GetLocalIpv4()
        {
            try
            {
                //获取主机IP地址
                System.Net.IPAddress[] addr = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName());
                // Host addresses are resolved from the local host name, and only InterNetwork
                // (IPv4) entries are kept.
                System.Collections.Specialized.StringCollection StrColl = new System.Collections.Specialized.StringCollection();
                foreach (System.Net.IPAddress ip in addr)
                {
                    if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        StrColl.Add(ip.ToString());
                }
                // With no IPv4 address found, the result is an empty array, not null.
                string[] t = new string[StrColl.Count];
                StrColl.CopyTo(t, 0);
                return t;
            }
            catch (Exception ex)
            {
                // On a lookup failure only the message is logged and null is returned, so callers
                // must handle both null and an empty array.
                Log.WriteLogs("异常", ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Runs on every edit of the address box and keeps the gateway in the same third octet with
        /// host part 1.
        /// </summary>
        private void Tbx_IPAddress_TextChanged(object sender, EventArgs e)
        {
            try
            {
                String mIP = Tbx_IPAddress.Text;
                String mGate = Tbx_Gate.Text;
                int mSubStringCount = Global.SubstringCount(Tbx_IPAddress.Text, ".");
                // The adjustment waits until the text has three dots; "192.168.5." already
                // qualifies and gives the parts "192", "168", "5" and "".
                if (mSubStringCount == 3)
                {
                    Console.WriteLine(mIP);
                    Console.WriteLine(mGate);
                    string[] ip = Regex.Split(mIP, @"\.", RegexOptions.IgnoreCase);
                    string[] gat = Regex.Split(mGate, @"\.", RegexOptions.IgnoreCase);
                    if (ip[2] != gat[2])
                    {
                        gat[2] = ip[2];
                        gat[3] = "1";
                        // The gateway box is rewritten only when the parts differed; a gateway
                        // with fewer than four parts throws at gat[3] first and is left unchanged.
                        Tbx_Gate.Text = string.Join(".", gat);
                    }
                }
            }
            catch (Exception ex)
            {
                // Index or split failures while typing are only logged; the gateway text stays as
                // it was.
                Log.WriteLogs("异常", ex.ToString());
            }
        }
    }
}
