/*
 * A filter panel for a popup: a text box plus Apply and Reset buttons. Every button, including the
 * caption panel's own button, only calls ClosePopup; no filter value is read or applied here.
 */
using System;
using System.Windows.Forms;

namespace LoggerNET.Controls
{
  partial class DBFilter : RsDesign.Controls.STD.RsUserControl
  {
    // Конструктор формы
    public DBFilter()
    {
      InitializeComponent();
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
    }

    /// <summary>
    /// Repaints the caption panel so it can redraw its focus-dependent look; nothing in this file
    /// subscribes this handler.
    /// </summary>
    private void Control_GotFocus(object sender, EventArgs e)
    {
      rsCaptionPanel.Invalidate();
    }

    private void rsCaptionPanel_ButtonClick(object sender, EventArgs e)
    {
      ClosePopup();
    }

    private void rsSpeedButton2_Click(object sender, EventArgs e)
    {
      ClosePopup();
    }

    private void rsSpeedButton1_Click(object sender, EventArgs e)
    {
      ClosePopup();
    }
  } // class
}
