/*
 * Holds the five per-mode colors used by a BandMap, starting from the opaque defaults below. Every
 * setter that changes a color calls Invalidate, which repaints the owner and raises ColorsChanged.
 * SuspendUpdate and ResumeUpdate wrap a batch of setter calls so the batch causes a single repaint
 * and a single event.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace LoggerNET.Controls.BandMap
{
    /// <summary>
    /// The converter lets a property grid expand this object and edit each color as a sub-property.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    internal sealed class ModeColors
    {
        /// <summary>
        /// Owner may be null; changes then only raise ColorsChanged. Fields are assigned directly
        /// here, so construction fires no event.
        /// </summary>
        public ModeColors(BandMap owner)
        {
            fOwner = owner;
            fCWColor = CWColorDefault;
            fDIGColor = DIGColorDefault;
            fSSBColor = SSBColorDefault;
            fFMColor = FMColorDefault;
            fAMColor = AMColorDefault;
        }

        public event EventHandler ColorsChanged;

        private void OnColorsChanged()
        {
            if (ColorsChanged != null)
                ColorsChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// While suspended, changes are stored but neither repaint nor notify until ResumeUpdate.
        /// </summary>
        private void Invalidate()
        {
            if (fSuspend)
                return;
            if (fOwner != null)
                fOwner.Invalidate();
            OnColorsChanged();
        }

        public void SuspendUpdate()
        {
            fSuspend = true;
        }

        /// <summary>
        /// Suspension is a flag, not a count, so one ResumeUpdate ends any number of SuspendUpdate
        /// calls. For example, three setter calls inside the pair give one repaint instead of
        /// three. It invalidates even if nothing changed while suspended, and does nothing if not
        /// suspended.
        /// </summary>
        public void ResumeUpdate()
        {
            if (fSuspend)
            {
                fSuspend = false;
                Invalidate();
            }
        }

        private BandMap fOwner;
        
        private Color fCWColor;
        private Color fDIGColor;
        private Color fSSBColor;
        private Color fFMColor;
        private Color fAMColor;

        private bool fSuspend;

        /// <summary>
        /// The three-argument FromArgb gives alpha 255, so every default is fully opaque.
        /// </summary>
        public static readonly Color CWColorDefault = Color.FromArgb(255, 254, 202);
        public static readonly Color DIGColorDefault = Color.FromArgb(201, 222, 255);
        public static readonly Color SSBColorDefault = Color.FromArgb(211, 245, 211);
        public static readonly Color FMColorDefault = Color.FromArgb(252, 221, 204);
        public static readonly Color AMColorDefault = Color.FromArgb(210, 210, 210);

        public Color CWColor
        {
            get { return fCWColor; }
            set
            {
                // Assigning the current color again skips the repaint and the event.
                if (fCWColor != value)
                {
                    fCWColor = value;
                    Invalidate();
                }
            }
        }

        public Color DIGColor
        {
            get { return fDIGColor; }
            set
            {
                if (fDIGColor != value)
                {
                    fDIGColor = value;
                    Invalidate();
                }
            }
        }

        public Color SSBColor
        {
            get { return fSSBColor; }
            set
            {
                if (fSSBColor != value)
                {
                    fSSBColor = value;
                    Invalidate();
                }
            }
        }

        public Color FMColor
        {
            get { return fFMColor; }
            set
            {
                if (fFMColor != value)
                {
                    fFMColor = value;
                    Invalidate();
                }
            }
        }

        public Color AMColor
        {
            get { return fAMColor; }
            set
            {
                if (fAMColor != value)
                {
                    fAMColor = value;
                    Invalidate();
                }
            }
        }
    }
}
