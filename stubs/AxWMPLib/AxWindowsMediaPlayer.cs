// Stand-in for AxWMPLib.AxWindowsMediaPlayer, the Windows Media Player ActiveX control (a
// renderer): a plain control that keeps its URL and settings and shows the file name. Nothing is
// played: a media given by URL ends at once (PlayStateChange with state 1, stopped).
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WMPLib;

namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }

        public int newState;
    }

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = "";
        private readonly Reglages reglages = new Reglages();

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public AxWindowsMediaPlayer()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        public string uiMode { get; set; }

        public bool stretchToFit { get; set; }

        public IWMPSettings settings
        {
            get { return reglages; }
        }

        public AxHost.State OcxState { get; set; }

        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                if (InvokeRequired)
                {
                    if (IsHandleCreated)
                        BeginInvoke(new MethodInvoker(Invalidate));
                }
                else
                    Invalidate();
                _WMPOCXEvents_PlayStateChangeEventHandler handler = PlayStateChange;
                if (handler != null && url.Length > 0)
                    handler(this, new _WMPOCXEvents_PlayStateChangeEvent(1));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Path.GetFileName(url), Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private class Reglages : IWMPSettings
        {
            public int volume { get; set; }
        }
    }
}

namespace WMPLib
{
    /// <summary>Stand-in for WMPLib.IWMPSettings: the player's settings that the code sets.</summary>
    public interface IWMPSettings
    {
        int volume { get; set; }
    }
}
