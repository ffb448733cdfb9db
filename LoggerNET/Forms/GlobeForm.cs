/*
 * Hosts an OpenGL globe in a docking form. RsGlobe draws into the SimpleOpenGlControl and receives
 * that control's mouse, resize and paint events, while GlobeProjection turns the cursor position
 * into latitude, longitude and grid text for the status bar. Setup order matters: the globe exists
 * before the layout runs, the GL context is created in the constructor, and OnLoad gives the globe
 * its size, initializes it and starts the timer. Settings travel between UserProperties, the three
 * menu check marks and the globe in OnConfigurationLoaded and OnBeforeConfigurationSaving, and the
 * options dialog edits them and saves at once.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using System.Threading;
using System.Windows.Forms;

using RsDesign.Controls.STD;
using RsDesign.Controls.Popup;
using RsDesign.Controls.Menu;
using RsDesign.Controls.Dialogs;
using RsDesign.Controls.Docking;

using LoggerNET.CAT;
using LoggerNET.ImpExp;
using LoggerNET.Resources;
using LoggerNET.GeoUtils;
using LoggerNET.Versioning;

using LoggerNET.Configuration;

using RsDesign.Globe;
using Tao.Platform.Windows;



namespace LoggerNET.Forms
{
    #region GlobeForm

    partial class GlobeForm : RsDockingForm
    {
        /// <summary>
        /// Owned by this form and disposed in Dispose.
        /// </summary>
        private RsDesign.Globe.RsGlobe _Globe;
        /// <summary>
        /// Created after InitializeComponent. Its GettingCoord and OutGlobe events feed the two
        /// status labels.
        /// </summary>
        private RsDesign.Globe.GlobeProjection _GlobeProjection;
        private RsDesign.Controls.Menu.RsContextMenuStrip rsContextMenuStrip1;
        private RsDesign.Controls.Menu.RsStatusStrip rsStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel coordStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem mnuAtmosphere;
        private System.Windows.Forms.ToolStripMenuItem mnuSun;
        private System.Windows.Forms.ToolStripMenuItem mnuGrid;
        private Tao.Platform.Windows.SimpleOpenGlControl openGlControl;
        /// <summary>
        /// Switched on in OnLoad, only after the globe has been initialized.
        /// </summary>
        private System.Windows.Forms.Timer sunUpdateTimer;
        private System.Windows.Forms.ToolStripStatusLabel gridStatusLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuOptions;
        private RsDesign.Controls.Menu.RsToolStripToolTip rsToolStripToolTip1;

        private System.ComponentModel.IContainer components = null;

        public GlobeForm()
        {
            // The globe exists before InitializeComponent, whose layout may already resize the
            // control (openGlControl_Resize).
            _Globe = new RsGlobe();
            InitializeComponent();

            // Компоненты формы
            this.Components = components;

            // RsDesign.Globe
            _GlobeProjection = new GlobeProjection();
            this.openGlControl.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.openGlControl_MouseWheel);
            // Creates the control's OpenGL rendering context, which must exist before
            // Initialization and any drawing in OnLoad.
            this.openGlControl.InitializeContexts();

            // Обработчики событий
            _GlobeProjection.GettingCoord += (s, e) =>
                {					
					// Both conversions take longitude before latitude.
					this.coordStatusLabel.Text = Conversion.LatLongToStr(
						e.Coord.Lon, e.Coord.Lat, true, true);
					
					this.gridStatusLabel.Text = Conversion.LatLongToGrid(
						e.Coord.Lon, e.Coord.Lat);					
                };
            // Clears both labels when the cursor leaves the globe, so the status bar holds no
            // coordinates from an earlier position.
            _GlobeProjection.OutGlobe += (s, e) =>
                {
                    this.gridStatusLabel.Text = this.coordStatusLabel.Text = String.Empty;
                };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The size is set before Initialization so the globe starts with the control's actual
            // dimensions.
            _Globe.WindowSize = this.openGlControl.Size;
            _Globe.Initialization();

            this.sunUpdateTimer.Enabled = true;
        }

        protected override void OnConfigurationLoaded(EventArgs e)
        {
            base.OnConfigurationLoaded(e);

            // The chained assignment gives the menu check mark and the globe flag the same loaded
            // value. The keys must match those written in OnBeforeConfigurationSaving.
            _Globe.AllowSun = this.mnuSun.Checked = this.UserProperties["Sun"].AsBoolean;
            _Globe.AllowCoordGrid = this.mnuGrid.Checked = this.UserProperties["Grid"].AsBoolean;
            _Globe.AllowAtmosphere = this.mnuAtmosphere.Checked = this.UserProperties["Atmosphere"].AsBoolean;
            _Globe.IntensityShadow = this.UserProperties["IntensityShadow"].AsInteger;
            // The texture type is stored as its integer value, as written at save, and cast back
            // to the enum here.
            _Globe.TextureType = (TextureType)this.UserProperties["TextureType"].AsInteger;
            _Globe.CoordGridColor = this.UserProperties["CoordGridColor"].AsColor;
        }

        protected override void OnBeforeConfigurationSaving(EventArgs e)
        {
            base.OnBeforeConfigurationSaving(e);

            // Booleans are stored as bool.ToString text and the color as its ToArgb integer, the
            // forms that AsBoolean and AsColor read back on load.
            this.UserProperties["Sun"].Value = mnuSun.Checked.ToString();
            this.UserProperties["Grid"].Value = mnuGrid.Checked.ToString();
            this.UserProperties["Atmosphere"].Value = mnuAtmosphere.Checked.ToString();
            this.UserProperties["IntensityShadow"].Value = _Globe.IntensityShadow.ToString();
            this.UserProperties["TextureType"].Value = ((int)_Globe.TextureType).ToString();
            this.UserProperties["CoordGridColor"].Value = _Globe.CoordGridColor.ToArgb().ToString();
        }

		private void openGlControl_MouseWheel(object sender, MouseEventArgs e)
		{
			// The raw wheel delta is passed through, which is 120 per notch on a standard wheel.
			// Refresh repaints the control right away.
			_Globe.TranslateWindowMouseWheel(e.Delta);
			openGlControl.Refresh();
		}

        private void openGlControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag, but MouseUp ends it for any button.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                _Globe.TranslateWindowMouseDown(e.Location);
            }
        }

        private void openGlControl_MouseUp(object sender, MouseEventArgs e)
        {
            _Globe.TranslateWindowMouseUp();
        }


        private void openGlControl_MouseMove(object sender, MouseEventArgs e)
        {
            _Globe.TranslateWindowMouseMove(e.Location);
            // On every move the globe is dragged, if a drag is active, and the coordinate under
            // the cursor is recomputed, which raises GettingCoord or OutGlobe.
            _GlobeProjection.XYToCoord(_Globe, e.Location);
            openGlControl.Refresh();
        }

        /// <summary>
        /// Shared by the three menu items; it copies all three check states to the globe each time.
        /// </summary>
        private void OptionMenuItem_Click(object sender, EventArgs e)
        {
            _Globe.AllowSun = mnuSun.Checked;
            _Globe.AllowCoordGrid = mnuGrid.Checked;
            _Globe.AllowAtmosphere = mnuAtmosphere.Checked;
        }

        private void sunUpdateTimer_Tick(object sender, EventArgs e)
        {
            _Globe.Update();
            // Refresh raises Paint synchronously, and the Paint handler calls Update again to
            // draw.
            openGlControl.Refresh();
        }

        private void openGlControl_Resize(object sender, EventArgs e)
        {
            _Globe.WindowSize = openGlControl.Size;
        }

        private void openGlControl_Paint(object sender, PaintEventArgs e)
        {
            _Globe.Update();
        }

        private void mnuOptions_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is seeded with the current globe settings, with the texture type
                // passed as an int.
                using (var form = new GlobeOptionsForm())
                {
                    form.IntensityShadow = _Globe.IntensityShadow;
                    form.CoordGridColor = _Globe.CoordGridColor;
                    form.TextureType = (int)_Globe.TextureType;

                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        System.Windows.Forms.Application.UseWaitCursor = true;
                        // DoEvents lets the wait cursor appear before the property assignments run
                        // on the UI thread.
                        System.Windows.Forms.Application.DoEvents();

                        _Globe.IntensityShadow = form.IntensityShadow;
                        _Globe.CoordGridColor = form.CoordGridColor;
                        _Globe.TextureType = (TextureType)form.TextureType;				
					    openGlControl.Refresh();
                        // Persists the new settings right away.
                        this.SaveConfig();
                    }
                }
            }
            finally
            {
                // Runs also when the dialog is cancelled or an assignment throws, so the wait
                // cursor never stays on.
                System.Windows.Forms.Application.UseWaitCursor = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // The globe is disposed together with the form's components, only on an explicit
                // dispose.
                if (_Globe != null)
                {
                    _Globe.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }

    #endregion
}
