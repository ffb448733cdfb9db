/*
 * A double-buffered control that shows an integer frequency as dotted digit groups in its own
 * font, right-aligned, with the mode name at the top left and the sideband name at the bottom
 * left. When a keypad value is set, that value is drawn in bold at the top right and the main
 * frequency moves to the bottom. Every property setter stores its field and calls Invalidate only
 * when the value actually changes, and OnPaint redraws the whole face from these fields.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using RsDesign.Controls.STD;

namespace LoggerNET.Controls
{
    class DigiDisplay : RsUserControl
    {
        private int fValue;
        private Font fDigiFont;
        private LoggerNET.Core.Mode fActiveMode;
        private LoggerNET.Core.Sideband fActiveSideband;
        private string fTastatureValue;
        private IContainer components;

        public DigiDisplay()
        {
            components = null;
            InitializeComponent();
            // Until a caller assigns DigiFont, the frequency is drawn in the control's default
            // font.
            fDigiFont = DefaultFont;
            // ResizeRedraw is needed because every drawing position is derived from
            // ClientRectangle or Height.
            DoubleBuffered = ResizeRedraw = true;
        }

        /// <summary>
        /// Inserts dots before the last three digits and again three digits before that. For
        /// example, "1234567" becomes "1.234.567", and "123456" is first padded to "0123456" so the
        /// result is "0.123.456". Strings shorter than six characters come back unchanged.
        /// </summary>
        private string ConvertFreq(string freq)
        {
            if (freq.Length >= 6)
            {
                if (freq.Length == 6) freq = "0" + freq;
                freq = freq.Insert(freq.Length - 3, ".");
                freq = freq.Insert(freq.Length - 7, ".");
            }
            return freq;
        }

        [DefaultValue(0)]
        public int Value
        {
            get { return fValue; }
            set
            {
                if (fValue != value)
                {
                    fValue = value;
                    // Text holds the formatted frequency that OnPaint draws, and it is refreshed
                    // only when the number changes.
                    Text = ConvertFreq(fValue.ToString());
                    Invalidate();
                }
            }
        }

        public Font DigiFont
        {
            get { return fDigiFont; }
            set
            {
                if (fDigiFont != value)
                {
                    fDigiFont = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(LoggerNET.Core.Mode.None)]
        public LoggerNET.Core.Mode ActiveMode
        {
            get { return fActiveMode; }
            set
            {
                if (fActiveMode != value)
                {
                    fActiveMode = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(LoggerNET.Core.Sideband.None)]
        public LoggerNET.Core.Sideband ActiveSideband
        {
            get { return fActiveSideband; }
            set
            {
                if (fActiveSideband != value)
                {
                    fActiveSideband = value;
                    Invalidate();
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string TastatureValue
        {
            get { return fTastatureValue; }
            set
            {
                if (fTastatureValue != value)
                {
                    fTastatureValue = value;
                    Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                using (StringFormat fmt = new StringFormat(StringFormatFlags.NoWrap))
                {
                    fmt.Trimming = StringTrimming.EllipsisCharacter;
                    fmt.Alignment = StringAlignment.Far;
                    // If a keypad value is present it takes the top edge, so the frequency is
                    // pushed to the bottom. Otherwise the frequency is centred vertically.
                    fmt.LineAlignment = string.IsNullOrWhiteSpace(fTastatureValue) ? StringAlignment.Center : StringAlignment.Far;
                    Rectangle rec = ClientRectangle;
                    // Reserves a left margin three wide characters wide, plus 2 pixels, so the
                    // frequency does not overlap the mode and sideband labels.
                    rec.X = (int)e.Graphics.MeasureString("WWW", Font).Width + 2;
                    rec.Width -= rec.X;
                    if (!string.IsNullOrWhiteSpace(fTastatureValue))
                    {
                        // Keeps the frequency 5 pixels below the top edge while a keypad value is
                        // shown.
                        rec.Y = 5;
                        rec.Height -= 5;
                    }
                    e.Graphics.DrawString(Text, fDigiFont, brush, rec, fmt);
                }

                if (fActiveMode != LoggerNET.Core.Mode.None)
                    e.Graphics.DrawString(fActiveMode.ToString(), Font, brush, 1, 1);

                if (fActiveSideband != LoggerNET.Core.Sideband.None)
                {
                    string str = fActiveSideband.ToString();
                    // Text height plus 5 puts the sideband label 5 pixels above the bottom edge.
                    int y = (int)e.Graphics.MeasureString(str, Font).Height + 5;
                    e.Graphics.DrawString(str, Font, brush, 1, Height - y);
                }

                if (!string.IsNullOrWhiteSpace(fTastatureValue))
                {
                    using (StringFormat fmt = new StringFormat(StringFormatFlags.NoWrap))
                    {
                        fmt.Alignment = StringAlignment.Far;
                        fmt.LineAlignment = StringAlignment.Near;
                        Rectangle rec = ClientRectangle;
                        rec.Width -= 5;
                        // The bold font is created for each paint and disposed right after the
                        // call that draws the keypad value.
                        using (Font fnt = new Font(Font, FontStyle.Bold))
                            e.Graphics.DrawString(ConvertFreq(fTastatureValue), fnt, brush, rec, fmt);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DigiDisplay";
            this.Size = new System.Drawing.Size(255, 105);
            this.ResumeLayout(false);
        }
    }
}
