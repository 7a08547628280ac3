using System;
using System.Drawing;
using System.Windows.Forms;

namespace TpvControls
{
    public class MyRtbSubSrcipt : RichTextBox
    {
        public string SubScriptText { get; set; } = "";
        public bool UseSubScript { get; set; }
        public int CustomCharOffset { get; set; } = -3;
        public float CustomFontSize { get; set; } = -2;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (UseSubScript) SetSubscript();
        }

        public void SetSubscript() => Nastav(CustomCharOffset);

        public void SetSuperScript() => Nastav(-CustomCharOffset);

        // SubScriptText is added after the text unless the text already ends with it, then that
        // end is drawn smaller by CustomFontSize and shifted by the offset (below the line when negative).
        void Nastav(int posun)
        {
            if (string.IsNullOrEmpty(SubScriptText)) return;
            if (!Text.EndsWith(SubScriptText)) Text += SubScriptText;
            Select(Text.Length - SubScriptText.Length, SubScriptText.Length);
            SelectionFont = new Font(Font.FontFamily, Math.Max(1f, Font.Size + CustomFontSize), Font.Style);
            SelectionCharOffset = posun;
            Select(0, 0);
        }
    }
}
