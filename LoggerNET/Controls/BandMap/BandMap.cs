/*
 * Draws a vertical frequency scale for one band, with a slider thumb at the current frequency,
 * mode colour bands from the band plan, and spot containers placed beside the scale at the height
 * of their frequency. Every vertical position uses one mapping: pixels per frequency unit equal
 * PixelKHz times Zoom, and fDelta shifts the view in steps of ten units. YFromFreq,
 * MoveContainers, SetThumbPosition, the label loop in OnPaint and FreqOfCursor must therefore stay
 * consistent. Spots enter through AddSpot, which rejects duplicates and groups near ones, and
 * setting Value selects nearby spots and scrolls the thumb into view. Mouse handlers show tooltips
 * for the scale and for spots and raise SpotClick and ShowingSpotContextMenu.
 */
using LoggerNET.Core;
using LoggerNET.DBCore;
using RsDesign.Controls.Popup;
using RsDesign.Controls.STD;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LoggerNET.Resources;

namespace LoggerNET.Controls.BandMap
{
  internal class BandMap : RsControl
  {
    /// <summary>
    /// X of the slider image's left edge; the frequency labels and the mode colour bands fill the
    /// area to its left.
    /// </summary>
    internal const int SliderLeft = 80;
    internal const int SliderWidth = 8;

    /// <summary>
    /// Evaluates to 104, leaving a 16-pixel gap right of the slider.
    /// </summary>
    internal const int SpotContainersLeft = SliderLeft + SliderWidth + 16;

    /// <summary>
    /// A new spot joins a container only when that container's MinFreq lies strictly within this
    /// distance of the spot's frequency, e.g. a spot at 7003 joins a container at 7001, but a spot
    /// at 7004 does not.
    /// </summary>
    private const double NearFreqForGrouping = 3;

    private readonly Pen LinesPen = Pens.Gray;

    private readonly Brush TextBrush = Brushes.Black;

    private readonly Image SliderImage = Res.slider;

    /// <summary>
    /// Scroll offset in steps of ten frequency units; each whole step moves the content by 70 ×
    /// Zoom pixels.
    /// </summary>
    private double fDelta;

    private Thumb fThumb;

    private double fValue;

    private List<SpotContainer> fContainers;

    private bool fMouseLeftButton;

    private RsToolTip fToolTip;

    /// <summary>
    /// ID of the spot whose tooltip is shown, so moving within the same spot does not reopen it.
    /// </summary>
    private String fCurrentSpotID;

    /// <summary>
    /// Height in pixels of the whole MinFreq..MaxFreq range at the current zoom; only part of it
    /// fits in the control, and the rest is reached by scrolling.
    /// </summary>
    private double fVirtualHeight;

    private int fMaxFreq;

    private int fMinFreq;

    private int fZoom;

    private bool fGroupingSpots;

    private Band fBand;

    private bool fAllowModeColors;

    private ModeColors fModeColors;

    private SolidBrush fModeBrush;

    /// <summary>
    /// Half-width of the window around Value in which spots are selected and their containers
    /// expanded.
    /// </summary>
    private const double DeltaFreq = 0.25;

    /// <summary>
    /// Pixels per frequency unit at zoom 1.
    /// </summary>
    private const int PixelKHz = 7;

    public BandMap()
    {
      DoubleBuffered = true;

      // Lets Select in OnMouseDown give this control focus.
      SetStyle(ControlStyles.Selectable, true);

      // The helpers and the zoom are created before the frequency setters run, because those
      // setters call SetVirtualHeight and MoveContainers, and the Value setter positions fThumb.
      fModeBrush = new SolidBrush(Color.Empty);
      
      fModeColors = new ModeColors(this);

      fThumb = new Thumb(this);

      fContainers = new List<SpotContainer>();

      fZoom = 1;

      MinFreq = 7000;

      MaxFreq = 7200;

      // Set after both bounds, since the Value setter ignores anything outside MinFreq..MaxFreq.
      Value = 7100;

      fToolTip = new RsToolTip();

      fToolTip.Animation = fToolTip.CloseOnTimer = false;

      fToolTip.MaxWidth = 300;

      fAllowModeColors = fGroupingSpots = AutoExpand = true;
    }

    /// <summary>
    /// Subscriptions go straight to fModeColors, so handlers run when it raises its own event.
    /// </summary>
    public event EventHandler ColorsChanged
    {
      add
      {
        fModeColors.ColorsChanged += value;
      }
      remove
      {
        fModeColors.ColorsChanged -= value;
      }
    }

    public event EventHandler<SpotClickEventArgs> SpotClick;

    private void OnSpotClick(SpotClickEventArgs e)
    {
      if (SpotClick != null)
        SpotClick(this, e);
    }

    public event EventHandler<SpotClickEventArgs> ShowingSpotContextMenu;

    private void OnShowingSpotContextMenu(SpotClickEventArgs e)
    {
      if (ShowingSpotContextMenu != null)
        ShowingSpotContextMenu(this, e);
    }

    /// <summary>
    /// A zero bound means no band is set; painting, clicks and tooltips then do nothing.
    /// </summary>
    private bool OutBand
    {
      get
      {
        return fMaxFreq == 0 || fMinFreq == 0;
      }
    }

    /// <summary>
    /// True only when the pointer is over the label column, strictly between x 40 and SliderLeft.
    /// </summary>
    private bool MouseInFreqZone
    {
      get
      {
        Point pt = PointToClient(Cursor.Position);

        return pt.X < SliderLeft && pt.X > 40;
      }
    }

    internal List<SpotContainer> SpotsContainers
    {
      get
      {
        return fContainers;
      }
    }

    /// <summary>
    /// Builds a new flat list on each call, so callers iterate a snapshot of every container's
    /// spots.
    /// </summary>
    internal IEnumerable<Spot> Spots
    {
      get 
      {
        List<Spot> result = new List<Spot>();

        foreach (SpotContainer container in fContainers)
          result.AddRange(container.Spots);

        return result;
      }
    }

    private bool fAutoExpand;

    [System.ComponentModel.DefaultValue(true)]
    public bool AutoExpand
    {
      get { return this.fAutoExpand; }
      set
      {
        this.fAutoExpand = value;
      }
    }    

    [DefaultValue(true)]
    public bool GroupingSpots
    {
      get
      {
        return fGroupingSpots;
      }
      set
      {
        // Rebuilds all containers under the new rule. Spots are collected, ordered by
        // SpotComparasion, cleared, and re-added from their data through AddSpot. Because a spot
        // joins the first matching container, the order of re-adding can decide which groups form.
        if (fGroupingSpots != value)
        {
          fGroupingSpots = value;

          List<Spot> containerSpots = new List<Spot>();

          containerSpots.AddRange(Spots);

          containerSpots.Sort(new SpotComparasion());

          Clear();

          foreach (Spot spot in containerSpots)
            AddSpot(spot.Data);
        }
      }
    }

    [DefaultValue(1)]
    public int Zoom
    {
      get
      {
        return fZoom;
      }
      set
      {
        if (fZoom != value)
        {
          fZoom = value;

          // SetVirtualHeight also moves the containers to the new scale.
          SetVirtualHeight();

          // The cursor keeps to its frequency on the new scale and stays in view.
          SetThumbPosition(fValue);

          if (!DesignMode)
            MoveThumbInVisualZone();
        }
      }
    }

    [DefaultValue(7200)]
    public int MaxFreq
    {
      get
      {
        return fMaxFreq;
      }
      set
      {
        if (fMaxFreq != value)
        {
          fMaxFreq = value;

          SetVirtualHeight();
        }
      }
    }

    [DefaultValue(7000)]
    public int MinFreq
    {
      get
      {
        return fMinFreq;
      }
      set
      {
        if (fMinFreq != value)
        {
          fMinFreq = value;

          // The band for mode colours is looked up from the lower bound, multiplied by 1000 for
          // the bands plan.
          if (DataSources.BandsPlan != null)
            fBand = DataSources.BandsPlan.GetBand(fMinFreq * 1000);

          SetVirtualHeight();
        }
      }
    }

    [DefaultValue(7100)]
    public double Value
    {
      get
      {
        return fValue;
      }
      set
      {
        // A value equal to the current one, or outside the band, changes nothing.
        if (fValue == value)
          return;

        if (value > MaxFreq || value < MinFreq)
          return;
        
        fValue = value;

        List<Spot> spotsExpaned;

        // Selection is cleared on every spot first, so only spots near the new value end up
        // selected.
        foreach (Spot spot in Spots)
        {
          spot.Selected = false;
        }

        // Example: for Value 7100, only containers where FindSpots returns spots for
        // 7099.75..7100.25 stay expanded, and those spots are selected; all other containers
        // collapse.
        if (AutoExpand)
        {
          CollapseAll();

          foreach (SpotContainer container in fContainers)
          {
            spotsExpaned = container.FindSpots(fValue - DeltaFreq, fValue + DeltaFreq);
            container.Expanded = (spotsExpaned.Count != 0);

            foreach (Spot spot in spotsExpaned)
            {
              spot.Selected = true;
            }
          }
        }

        SetThumbPosition(fValue);

        // In the designer the view does not scroll to follow the thumb.
        if (!DesignMode)
          MoveThumbInVisualZone();
      }
    }

    [Browsable(false)]
    public double FreqOfCursor
    {
      get
      {
        Point pt = PointToClient(Cursor.Position);

        if (pt.X > SliderLeft)
          return -1;

        // Inverts YFromFreq and rounds to 0.1. Example with 7000..7200, Zoom 1 and fDelta 0:
        // deltaY is 7, so y 350 gives 7200 - 50 = 7150. A pointer right of the slider gives -1.
        var deltaY = fVirtualHeight / (MaxFreq - MinFreq);

        return Math.Round(MaxFreq - (pt.Y / deltaY) - (fDelta * 10), 1);
      }
    }

    [Browsable(false)]
    public string FreqOfCursorStr
    {
      get
      {
        double freq = FreqOfCursor;

        // The -1 returned off the scale becomes an empty string.
        return freq != -1 ? FormatFreq(freq) + " кГц" : string.Empty;
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool AllowModeColors
    {
      get
      {
        return fAllowModeColors;
      }
      set
      {
        if (fAllowModeColors != value)
        {
          fAllowModeColors = value;

          Invalidate();
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public ModeColors ModeColors
    {
      get 
      {
        return fModeColors;
      }
    }

    public void AddSpot(SpotData spotData)
    {
      // Spots outside the band are dropped, as are spots that match an existing spot in any
      // container by callsign and frequency or by ID.
      if (spotData.Freq > MaxFreq || spotData.Freq < MinFreq || fContainers.Find(c => c.FindSpot(spotData.Callsign, spotData.Freq) != null || c.FindSpot(spotData.ID) != null) != null)
        return;

      Spot addingSpot = new Spot(spotData);        

      if (GroupingSpots)
      {
        // The window is open on both sides and is tested against each container's MinFreq; the
        // first container found takes the spot.
        SpotContainer container = fContainers.Find(a => spotData.Freq - NearFreqForGrouping < a.MinFreq && spotData.Freq + NearFreqForGrouping > a.MinFreq);

        if (container != null)
        {
          container.AddChildSpot(addingSpot);

          MoveContainers();

          return;
        }
      }

      SpotContainer newContainer = new SpotContainer(this, addingSpot);

      // New containers are numbered by the current container count.
      newContainer.ID = fContainers.Count();

      fContainers.Add(newContainer);

      MoveContainers();
    }

    public void Clear()
    {
      // Each container is erased before the list is emptied.
      foreach (var container in fContainers)
        container.Erase();      

      fContainers.Clear();      

      Invalidate();
    }

    public void ExpandAll()
    {
      foreach (SpotContainer sp in fContainers)
        sp.Expanded = true;

      Invalidate();
    }

    public void CollapseAll()
    {
      foreach (SpotContainer sp in fContainers)
        sp.Expanded = false;

      Invalidate();
    }

    public SpotData FindSpot(string id)
    {
      SpotData result = null;
      // Find only stops at the first container that holds the ID; the lambda stores that match in
      // result, which stays null when no container has it.
      fContainers.Find(c => (result = c.FindSpot(id)) != null);
      return result;
    }

    public void UpdateModeColors()
    {
      if (DataSources.BandsPlan != null)
      {
        fBand = DataSources.BandsPlan.GetBand(fMinFreq * 1000);

        Invalidate();
      }
    }

    public void RemoveSpot(string id)
    {
      var spotContaner = fContainers.Find(c => c.FindSpot(id) != null);

      if (spotContaner != null)
      {
        spotContaner.RemoveSpot(id);

        // Empty containers are dropped, so MoveContainers can always read a FirstSpot.
        if (spotContaner.Count == 0)
          fContainers.Remove(spotContaner);
      }
      
      Invalidate();
    }

    private int YFromFreq(double freq)
    {
      // Maps a frequency to a client Y, where the top of the view is MaxFreq minus fDelta × 10.
      // Example with MaxFreq 7200, Zoom 1 and fDelta 2: 7100 gives (7200 - 20 - 7100) × 7 = 560.
      double deltaY = fVirtualHeight / (fMaxFreq - fMinFreq);

      return (int)((fMaxFreq - (fDelta * 10) - freq) * deltaY);
    }

    private void SetVirtualHeight()
    {
      // Example: 7000..7200 at zoom 2 gives 200 × 7 × 2 = 2800 pixels.
      fVirtualHeight = (fMaxFreq - fMinFreq) * PixelKHz * fZoom;

      MoveContainers();

      Invalidate();
    }

    private void MoveContainers()
    {
      double deltaY = fVirtualHeight / (MaxFreq - MinFreq);

      foreach (SpotContainer container in fContainers)
        container.Top = (int)((MaxFreq - (fDelta * 10) - container.MinFreq) * deltaY) - (container.FirstSpot.Bounds.Height / 2) - 2;
    }

    private void SetThumbPosition(double value)
    {
      double deltaY = fVirtualHeight / (MaxFreq - MinFreq);

      // Centres the thumb vertically on the value's Y.
      fThumb.Top = (int)((MaxFreq - (fDelta * 10) - value) * deltaY - (fThumb.Bounds.Height / 2));
    }

    private void MoveThumbInVisualZone()
    {
      if (Height == 0)
        return;

      bool scroll = false;

      // Scrolls in whole fDelta steps of ten units until the thumb is at least 5 pixels below the
      // top, or until its bottom fits inside the control. Decreasing fDelta moves the content
      // down. Only one direction is tried per call.
      if (fThumb.Top < 5)
      {
        scroll = true;

        while (fThumb.Top < 5)
        {
          fDelta--;

          SetThumbPosition(fValue);
        }
      }
      else if (fThumb.Top > Height - fThumb.Bounds.Height)
      {
        scroll = true;

        while (fThumb.Top > Height - fThumb.Bounds.Height)
        {
          fDelta++;

          SetThumbPosition(fValue);
        }
      }

      // Containers move and the control repaints only when the offset changed.
      if (scroll)
      {
        MoveContainers();

        Invalidate();
      }
    }

    /// <summary>
    /// Example: 7100 becomes "7100", the whole thousands "7" take one digit, giving "7.100".
    /// Below 1000 kHz the result is prefixed with "0.". A comma decimal separator is replaced so
    /// output does not depend on culture.
    /// </summary>
    private string FormatFreq(double freq)
    {
      string result = string.Empty;

      // Zero yields no label text.
      if (freq == 0)
        return result;

      // Trace: 14025 formats as "14025", and its whole part "14" has two digits, giving "14.025";
      // 950 gives "0.950".
      result = freq.ToString("###.#").Replace(',', '.');

      double val = freq / 1000;

      string wholeMhz = ((int)val).ToString();

      return val >= 1 ? result.Insert(wholeMhz.Length, ".") : result.Insert(0, "0.");
    }

    protected override void OnPaintBackground(PaintEventArgs pevent)
    {
      // The whole client area is filled white, since OnPaint draws on top without clearing.
      pevent.Graphics.FillRectangle(Brushes.White, ClientRectangle);
    }
    
    protected override void OnPaint(PaintEventArgs e)
    {
      if (OutBand)
        return;

      Graphics g = e.Graphics;

      int firstY;
      int secondY;
      Rectangle rect;

      // Each mode band spans x 0..SliderLeft, from End's Y at the top down to Begin's Y. Bands are
      // drawn in the order AM, FM, SSB, DIG, CW, so a later mode covers an earlier one where
      // portions overlap. The single fModeBrush is reused by changing its colour.
      if (fAllowModeColors && fBand != null)
      {
        rect = new Rectangle(0, 0, SliderLeft, 0);

        foreach (PortionBand band in fBand.AMPortion)
        {
          firstY = YFromFreq(band.Begin);
          secondY = YFromFreq(band.End);

          rect.Y = secondY;
          rect.Height = firstY - secondY;
          
          fModeBrush.Color = fModeColors.AMColor;

          g.FillRectangle(fModeBrush, rect);
        }

        foreach (PortionBand band in fBand.FMPortion)
        {
          firstY = YFromFreq(band.Begin);
          secondY = YFromFreq(band.End);

          rect.Y = secondY;
          rect.Height = firstY - secondY;

          fModeBrush.Color = fModeColors.FMColor;

          g.FillRectangle(fModeBrush, rect);
        }

        foreach (PortionBand band in fBand.SSBPortion)
        {
          firstY = YFromFreq(band.Begin);
          secondY = YFromFreq(band.End);

          rect.Y = secondY;
          rect.Height = firstY - secondY;

          fModeBrush.Color = fModeColors.SSBColor;

          g.FillRectangle(fModeBrush, rect);
        }

        foreach (PortionBand band in fBand.DIGPortion)
        {
          firstY = YFromFreq(band.Begin);
          secondY = YFromFreq(band.End);
          rect.Y = secondY;
          rect.Height = firstY - secondY;

          fModeBrush.Color = fModeColors.DIGColor;

          g.FillRectangle(fModeBrush, rect);
        }

        foreach (PortionBand band in fBand.CWPortion)
        {
          firstY = YFromFreq(band.Begin);
          secondY = YFromFreq(band.End);

          rect.Y = secondY;
          rect.Height = firstY - secondY;

          fModeBrush.Color = fModeColors.CWColor;

          g.FillRectangle(fModeBrush, rect);
        }
      }

      int height = Height;

      // The slider image is stretched to the full control height, leaving out its last source row.
      var sliderRect = new Rectangle(SliderLeft, 0, SliderImage.Width, height);

      g.DrawImage(SliderImage, sliderRect, new Rectangle(0, 0, SliderImage.Width, SliderImage.Height - 1), GraphicsUnit.Pixel);    
      
      if (fMaxFreq > fMinFreq)
      {
        double deltaFreq = fMaxFreq - fMinFreq;
        // Pixels per ten frequency units, i.e. 70 × Zoom.
        var deltaHigh = fVirtualHeight / (deltaFreq / 10);

        var y = 0;
        // Short ticks every PixelKHz pixels from the top, at fixed screen positions that ignore
        // Zoom and fDelta.
        var step = height / PixelKHz;

        for (var i = 0; i <= step; i++)
        {
          y = PixelKHz * i;

          g.DrawLine(LinesPen, SliderLeft - 5, y, SliderLeft, y);
        }

        string value;

        for (var i = 0; i < deltaFreq; i++)
        {
          // Label i marks MaxFreq - 10i at (i - fDelta) × deltaHigh, which matches YFromFreq; e.g.
          // at zoom 1 with fDelta 0, i 3 marks 7170 at y 210. Labels off screen or below MinFreq
          // are skipped.
          y = (int)((i - fDelta) * deltaHigh);

          if (y > height || y < 0)
            continue;

          var val = fMaxFreq - (i * 10);

          if (val < fMinFreq)
            continue;

          value = FormatFreq(val);

          var size = g.MeasureString(value, Font);

          g.DrawString(value, Font, TextBrush, SliderLeft - 10 - size.Width, y - (size.Height / 2));

          g.DrawLine(LinesPen, SliderLeft - 10, y, SliderLeft, y);
        }
      }

      foreach (SpotContainer container in fContainers)
      {
        // Connector line from the slider's right edge to the container's left edge, at the Y of
        // the container's MinFreq.
        double deltaY = fVirtualHeight / (fMaxFreq - fMinFreq);

        int newY = (int)((fMaxFreq - (fDelta * 10) - (container.MinFreq)) * deltaY);

        g.DrawLine(LinesPen, SliderLeft + SliderWidth, newY, container.Bounds.Left, newY);
      }
        
      base.OnPaint(e);
    }

    protected override void OnMouseLeave(EventArgs e)
    {
      base.OnMouseLeave(e);

      fToolTip.Close();
    }

    protected override void OnMouseWheel(MouseEventArgs e)
    {
      base.OnMouseWheel(e);

      fToolTip.Close();

      double deltaFreq = MaxFreq - MinFreq;

      // Current scroll offset in pixels. Scrolling up stops once it is negative, and scrolling
      // down once it reaches fVirtualHeight. The test runs before the step, so the offset can pass
      // a limit by one step: from fDelta 0, wheel up gives -0.5, and the next wheel up is ignored.
      double deltaY = fDelta * (fVirtualHeight / (deltaFreq / 10));

      if (deltaY < 0 && e.Delta > 0)
        return;

      if (deltaY >= fVirtualHeight && e.Delta < 0)
        return;

      // A notch moves 0.5 step (5 units), or 2 steps (20 units) when Ctrl alone is held. Wheel
      // down raises fDelta, bringing lower frequencies into view.
      double value = Control.ModifierKeys == Keys.Control ? 2 : 0.5;

      if (e.Delta < 0)
        fDelta += value;
      else
        fDelta -= value;
      
      MoveContainers();

      SetThumbPosition(fValue);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      fToolTip.Close();

      base.OnMouseDown(e);

      Select();

      if (OutBand)
        return;

      switch (e.Button)
      {
        case MouseButtons.Left:
          {
            // Read by OnClick so that only left-button clicks raise SpotClick; OnMouseUp clears
            // it.
            fMouseLeftButton = true;
          }
          break;
        case MouseButtons.Right:
          {
            // Only the first spot under the pointer raises the event.
            foreach (Spot spot in Spots)
              if (spot.MouseInBounds)
              {
                OnShowingSpotContextMenu(new SpotClickEventArgs(spot.Data));
                break;
              }
          }
          break;
      }
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      base.OnMouseUp(e);

      fMouseLeftButton = false;
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);

      if (OutBand)
        return;

      StringBuilder tooltipText;

      // Over the label column the tooltip shows only the frequency under the pointer, with no
      // caption.
      if (MouseInFreqZone)
      {
        Cursor = Cursors.Cross;

        fToolTip.Caption = string.Empty;

        tooltipText = new StringBuilder();
        tooltipText.Append(Res.Freq);
        tooltipText.Append(FreqOfCursorStr);

        fToolTip.Text = tooltipText.ToString();
        fToolTip.Show();
      }
      else
      {
        Cursor = Cursors.Default;

        Point pt = PointToClient(Cursor.Position);

        // A spot counts only when it reports the pointer inside it and its owning container also
        // contains the pointer.
        foreach (Spot spot in Spots)
          if (spot.MouseInBounds && spot.Owner.Bounds.Contains(pt))
          {
            // Moving to another spot closes the old tooltip. Show runs only for a new spot while
            // the tooltip is hidden, so staying on one spot only refreshes the text.
            if (fCurrentSpotID != spot.Data.ID)
              fToolTip.Close();

            tooltipText = new StringBuilder();
            tooltipText.Append(spot.Data.Callsign);

            if (spot.Data.NewDXCC)
              tooltipText.Append(Res.NewDXCC);

            if (spot.Data.NewCont)
              tooltipText.Append(Res.NewCont);

            fToolTip.Caption = tooltipText.ToString();
            tooltipText.Clear();

            tooltipText.Append(Res.Freq);
            tooltipText.Append(FormatFreq(spot.Data.Freq));
            tooltipText.Append(Res.kHz);
            tooltipText.Append(spot.Data.Mode);

            if (spot.Data.Territory != string.Empty)
            {
              tooltipText.AppendLine();
              tooltipText.Append(Res.Territoria);
              tooltipText.Append(spot.Data.Territory);
            }

            if (spot.Data.UTC != string.Empty)
            {
              tooltipText.AppendLine();
              tooltipText.Append(Res.UTC);
              tooltipText.Append(spot.Data.UTC);
            }

            if (spot.Data.Comments != string.Empty)
            {
              tooltipText.AppendLine();
              tooltipText.Append(spot.Data.Comments);
            }

            fToolTip.Text = tooltipText.ToString();

            if (!fToolTip.Visible && fCurrentSpotID != spot.Data.ID)
              fToolTip.Show();

            fCurrentSpotID = spot.Data.ID;

            return;
          }

        // With no spot under the pointer the ID is cleared, so entering the same spot again shows
        // its tooltip.
        fToolTip.Close();
        fCurrentSpotID = null;
      }
    }

    protected override void OnClick(EventArgs e)
    {
      if (fMouseLeftButton && !OutBand)
      {
        Point pt = PointToClient(Cursor.Position);

        // Only the first spot whose bounds contain the pointer gets SpotClick.
        foreach (Spot spot in Spots)
          if (spot.Bounds.Contains(pt))
          {
            OnSpotClick(new SpotClickEventArgs(spot.Data));
            break;
          }
      }
      base.OnClick(e);
    }

    protected override void OnDoubleClick(EventArgs e)
    {
      // DoubleClick is raised only over the label column while a band is set.
      if (MouseInFreqZone && !OutBand)
        base.OnDoubleClick(e);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The tooltip reference is nulled after disposal; the brush is disposed as well.
        if (fToolTip != null)
        {
          fToolTip.Dispose();

          fToolTip = null;
        }

        if (fModeBrush != null)
          fModeBrush.Dispose();        
      }

      base.Dispose(disposing);
    }
  }
}
