// Stand-in for the LoadingIndicator.WinForms package, which the NuGet registry here does not serve.
// Only what MainForm uses: a control that lights a row of boxes in turn while it is shown.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LoadingIndicator.WinForms
{
    public class BoxIndicatorControl : Control
    {
        private const int BoxCount = 3;
        private const int Gap = 3;
        private readonly Timer _timer = new Timer { Interval = 200 };
        private int _litBox;

        public BoxIndicatorControl()
        {
            DoubleBuffered = true;
            Height = 12;
            _timer.Tick += (sender, e) =>
            {
                _litBox = (_litBox + 1) % BoxCount;
                Invalidate();
            };
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            _timer.Start();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            _timer.Stop();
            base.OnHandleDestroyed(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int size = Math.Min(Height, (Width - Gap * (BoxCount - 1)) / BoxCount);
            for (int i = 0; i < BoxCount; i++)
            {
                using (var brush = new SolidBrush(i == _litBox ? Color.FromArgb(38, 180, 181) : Color.FromArgb(216, 216, 216)))
                {
                    e.Graphics.FillRectangle(brush, i * (size + Gap), (Height - size) / 2, size, size);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
