using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Localization;

namespace SiteMonitor
{
    /// <summary>
    /// Draws one site's response times from the CSV log, with failed and no-match checks marked
    /// in red.
    /// </summary>
    public partial class SiteGraph : Form
    {
        /// <summary>
        /// One logged check of the site.
        /// </summary>
        internal class LogPoint
        {
            public DateTime Time;
            public WebCheckResult Result;
            public double Ms;
        }

        private readonly List<LogPoint> points;

        private SiteGraph(string siteName, List<LogPoint> points)
        {
            InitializeComponent();
            this.points = points;
            Text = "Response times - " + siteName;
        }

        public static void ShowSiteGraph(string csvPath, string siteName, bool topMost)
        {
            var points = ReadLog(csvPath, siteName);
            if (points.Count == 0)
            {
                MessageBox.Show("There is no log data for " + siteName + ".", StringTable.GetString20(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (var dialog = new SiteGraph(siteName, points))
            {
                dialog.TopMost = topMost;
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Reads the lines "time,result,ms,code,name" of the site, in file order. A line belongs to
        /// the site when its name equals siteName or is empty (a one-site log). The name is the last
        /// field and may hold commas. A missing file gives no points; unparsable lines are skipped.
        /// </summary>
        internal static List<LogPoint> ReadLog(string csvPath, string siteName)
        {
            var list = new List<LogPoint>();
            if (!File.Exists(csvPath))
            {
                return list;
            }
            // The program keeps the log open for writing, so it is read with FileShare.ReadWrite.
            using (var reader = new StreamReader(new FileStream(csvPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var fields = line.Split(new[] { ',' }, 5);
                    DateTime time;
                    WebCheckResult result;
                    double ms;
                    int code;
                    if (fields.Length == 5
                        && (fields[4].Length == 0 || fields[4] == siteName)
                        && DateTime.TryParseExact(fields[0], SiteLog.TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out time)
                        && Enum.TryParse(fields[1], out result) && Enum.IsDefined(typeof(WebCheckResult), result)
                        && double.TryParse(fields[2], NumberStyles.Float, CultureInfo.InvariantCulture, out ms)
                        && int.TryParse(fields[3], NumberStyles.Integer, CultureInfo.InvariantCulture, out code))
                    {
                        list.Add(new LogPoint { Time = time, Result = result, Ms = ms });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Plots ms against time inside margins that leave room for the max-ms value on the left
        /// and the first and last times below; a single check is drawn in the middle.
        /// </summary>
        private void graphBox_Paint(object sender, PaintEventArgs e)
        {
            var g = e.Graphics;
            var font = graphBox.Font;
            var area = new Rectangle(50, 15, graphBox.ClientSize.Width - 70, graphBox.ClientSize.Height - 45);
            if (area.Width <= 0 || area.Height <= 0)
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;

            var first = points[0].Time;
            var last = points[points.Count - 1].Time;
            var span = (last - first).TotalSeconds;
            var max = 1.0;
            foreach (var p in points)
            {
                max = Math.Max(max, p.Ms);
            }

            var line = new PointF[points.Count];
            for (var i = 0; i < points.Count; i++)
            {
                var x = span > 0 ? area.Left + (float)((points[i].Time - first).TotalSeconds / span * area.Width) : area.Left + area.Width / 2f;
                var y = area.Bottom - (float)(points[i].Ms / max * area.Height);
                line[i] = new PointF(x, y);
            }

            // Axes and their values: 0 and the max ms on the y axis, first and last time on the x axis.
            g.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
            g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            using (var right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                g.DrawString(Math.Round(max).ToString(CultureInfo.InvariantCulture), font, Brushes.Black, area.Left - 3, area.Top, right);
                g.DrawString("0", font, Brushes.Black, area.Left - 3, area.Bottom, right);
                right.LineAlignment = StringAlignment.Near;
                g.DrawString(last.ToString(SiteLog.TimeFormat, CultureInfo.InvariantCulture), font, Brushes.Black, area.Right, area.Bottom + 4, right);
            }
            g.DrawString(first.ToString(SiteLog.TimeFormat, CultureInfo.InvariantCulture), font, Brushes.Black, area.Left, area.Bottom + 4);

            if (line.Length > 1)
            {
                g.DrawLines(Pens.Blue, line);
            }
            for (var i = 0; i < points.Count; i++)
            {
                if (points[i].Result != WebCheckResult.OK)
                {
                    g.FillEllipse(Brushes.Red, line[i].X - 3, line[i].Y - 3, 6, 6);
                }
                else if (line.Length == 1)
                {
                    g.FillEllipse(Brushes.Blue, line[i].X - 3, line[i].Y - 3, 6, 6);
                }
            }
        }
    }
}
