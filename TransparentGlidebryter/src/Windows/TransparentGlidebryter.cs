/*
 * Appends log lines to a file, and implements a slider control with two drawing modes. Where
 * visual styles are supported, the control draws itself with TrackBarRenderer. Otherwise it shows
 * a hosted classic TrackBar child and keeps that child in sync. The value is snapped to a list of
 * allowed stops built from Minimum, Maximum and TickFrequency, and the thumb's stop index drives
 * its position. Property setters, mouse drags and arrow keys all end in the Value setter, which
 * syncs the child, snaps, moves the thumb, raises OnValueChanged and asks the parent to repaint.
 * initialiser must run before painting or hit-testing, because it builds the stop list and every
 * rectangle that the drawing and mouse code read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace util
{
  internal class logger
  {
    #region Statiske metoder
    /// <summary>
    /// Opens main.log in the current working directory in append mode for each line, writes the
    /// line prefixed with "» ", and closes the file again. Any error is rethrown as an Exception
    /// whose inner exception is the original.
    /// </summary>
    public static void log(string strLogline)
    {
      try {
        StreamWriter logfil = new StreamWriter("main.log", true);
        logfil.WriteLine("» " + strLogline);
        logfil.Close();
      }
      catch (Exception err) {
        throw new Exception("Logerror ", err);
      }
    }
    #endregion
  }
}

namespace Windows
{
	using VisualStyles = System.Windows.Forms.VisualStyles;

	/// <summary>
	/// The code designer category makes the Windows Forms designer open this class in code view
	/// rather than on a design surface.
	/// </summary>
	[DesignerCategory("code")]
	public class TransparentGlidebryter : Control, IComponent, IDisposable
	{
		/// <summary>
		/// Win32 extended window style applied in CreateParams; it makes the window paint after the
		/// siblings below it, so those show through.
		/// </summary>
		private static int WS_EX_TRANSPARENT = 0x0020;

		public delegate void ValueChanged(object sender, TransparentGlidebryterHandlingsArgumenter e);
	    /// <summary>
	    /// Raised from the Value setter after snapping, whether the change came from code, the
	    /// mouse, arrow keys or the hosted TrackBar.
	    /// </summary>
	    public event ValueChanged OnValueChanged;

	    /// <summary>
	    /// Thumb interaction state: Ned while dragging after a press on the thumb, Aktiv while
	    /// hovering over it or right after release, Standard otherwise.
	    /// </summary>
	    public enum KNAPPESTATUS { Standard, Ned, Aktiv }
	    /// <summary>
	    /// True while the Value setter writes to the hosted TrackBar, so the TrackBar's
	    /// ValueChanged handler does not call back into Value.
	    /// </summary>
	    bool verdisetting = false;

	    /// <summary>
	    /// Fallback slider that is visible only when TrackBarRenderer is not supported; its
	    /// settings are copied from this control in tilpassKlasiskGlidebryter.
	    /// </summary>
	    TrackBar klasiskGlidebryter = new TrackBar();
	    /// <summary>
	    /// Bounds of the track line, rebuilt by initialiser.
	    /// </summary>
	    Rectangle rektangel = new Rectangle();
	    /// <summary>
	    /// Bounds of the tick rows on each side of the track; along the slider axis both rows have
	    /// the same position and length.
	    /// </summary>
	    Rectangle rektangelBottomRight = new Rectangle(), rektangelTopLeft = new Rectangle();
	    /// <summary>
	    /// Thumb bounds are kept in floating point, because the thumb position is a fractional
	    /// multiple of the tick spacing.
	    /// </summary>
	    RectangleF rektangelKnapp = new Rectangle();

	    /// <summary>
	    /// Number of stops in verdiliste; the default 11 matches the range 0..10 at frequency 1
	    /// until LagVerdiliste recounts.
	    /// </summary>
	    int antallmerker = 11;
	    int verdi = 0;
	    int maksimum = 10, minimum = 0, frekvens = 1;
	    /// <summary>
	    /// Index of the current value in verdiliste; 0 is the left end horizontally and the bottom
	    /// end vertically.
	    /// </summary>
	    int posisjon = 0;
	    /// <summary>
	    /// Pixel distance between neighbouring ticks, computed in initialiser.
	    /// </summary>
	    float mellomrom = 0f;

	    Orientation orientering = Orientation.Horizontal;
	    TickStyle markeringsstil = TickStyle.BottomRight;
	    KNAPPESTATUS knappestatus = KNAPPESTATUS.Standard;
	    Size storleik = new Size();
	    bool gjennomsiktig = true;

	    /// <summary>
	    /// Allowed values from minimum to maximum in steps of the frequency, with the last one
	    /// forced to maximum; null until initialiser first runs.
	    /// </summary>
	    List<int> verdiliste;

		public TransparentGlidebryter()
		{
			// UserPaint with AllPaintingInWmPaint lets OnPaint do all the drawing, ResizeRedraw
			// repaints on resize, and Selectable lets the control take focus for arrow keys.
			SetStyle(ControlStyles.AllPaintingInWmPaint |
					  ControlStyles.UserPaint |
					  ControlStyles.ResizeRedraw |
					  ControlStyles.Selectable,
					  true);

	      if (orientering == Orientation.Horizontal)
	      {
	        storleik = new Size(100, 20);
	      }
	      else
	      {
	        storleik = new Size(20, 100);
	      }

	      klasiskGlidebryter.Location = new Point(0, 0);

	      // The TrackBar is always a child; tilpassKlasiskGlidebryter decides whether it is
	      // visible.
	      Controls.Add(klasiskGlidebryter);

	      tilpassKlasiskGlidebryter();

	      registerHendingerPaaKlasiskGlidebryter();
		}

	    void registerHendingerPaaKlasiskGlidebryter()
	    {
	      klasiskGlidebryter.ValueChanged += new EventHandler(klasiskGlidebryter_ValueChanged);
	    }

	    /// <summary>
	    /// Skipped while the Value setter is itself pushing a value into the TrackBar. Otherwise a
	    /// user change on the TrackBar flows back through Value, so snapping and OnValueChanged
	    /// happen as for any other source.
	    /// </summary>
	    void klasiskGlidebryter_ValueChanged(object sender, EventArgs e)
	    {
	      if (!verdisetting)
	      {
	        Value = klasiskGlidebryter.Value;
	      }
	    }

	    /// <summary>
	    /// Copies this control's current settings onto the hosted TrackBar. The range is set before
	    /// Value, so the value is checked against the new limits.
	    /// </summary>
	    void tilpassKlasiskGlidebryter()
	    {
	      klasiskGlidebryter.ContextMenu = ContextMenu;
	      klasiskGlidebryter.ContextMenuStrip = ContextMenuStrip;
	      klasiskGlidebryter.Cursor = Cursor;
	      klasiskGlidebryter.Enabled = Enabled;
	      klasiskGlidebryter.Height = Height;
	      klasiskGlidebryter.Margin = Margin;
	      klasiskGlidebryter.Maximum = Maximum;
	      klasiskGlidebryter.MaximumSize = MaximumSize;
	      klasiskGlidebryter.Minimum = Minimum;
	      klasiskGlidebryter.MinimumSize = MinimumSize;
	      klasiskGlidebryter.Orientation = Orientation;
	      klasiskGlidebryter.RightToLeft = RightToLeft;
	      klasiskGlidebryter.Size = Size;
	      klasiskGlidebryter.TickFrequency = TickFrequency;
	      klasiskGlidebryter.TickStyle = TickStyle;
	      klasiskGlidebryter.Value = verdi;
	      klasiskGlidebryter.Width = Width;

	      // Shown only when visual styles are unavailable; otherwise OnPaint draws with
	      // TrackBarRenderer and the TrackBar stays hidden.
	      klasiskGlidebryter.Visible = !TrackBarRenderer.IsSupported;
	    }

		#region Metoder som kan overskrives
    [Category("Appearance")]
    [DefaultValue(TickStyle.BottomRight)]
    [Browsable(true)]
    [Description("Markeringsstilen på glidebryteren")]
    public TickStyle TickStyle
    {
      get { return markeringsstil; }
      // The tick rows and the thumb shape depend on the style, so the layout is rebuilt.
      set
      {
        markeringsstil = value;
        initialiser();
        invaliderKontrollen();
      }
    }

    [DefaultValue(0)]
    [Category("Behavior")]
    [Browsable(true)]
    [Description("Verdi for glidebryteren")]
    [Bindable(true)]
    public int Value
    {
      get
      {
        return verdi;
      }

      // Throws ArgumentException outside minimum..maximum. The hosted TrackBar receives the
      // requested value before snapping; justerVerdi then moves verdi up to the next stop. For
      // example, stops 0,3,6,10 and value 4 give verdi 6 and posisjon 2, and the event carries 6.
      set
      {
        if (value > maksimum || value < minimum)
        {
          throw new ArgumentException("Value out of range");
        }

        verdi = value;

        verdisetting = true;

        klasiskGlidebryter.Value = verdi;

        verdisetting = false;

        justerVerdi();

        kalkulerBryterposisjonen();

        if (OnValueChanged != null) {
          TransparentGlidebryterHandlingsArgumenter e = new TransparentGlidebryterHandlingsArgumenter(verdi);
          OnValueChanged(this, e);
        }

        invaliderKontrollen();
      }
    }

    [Browsable(true)]
    [DefaultValue(1)]
    [Description("Frekvens mellom hver markering på glidebryterlinjen")]
    [Category("Appearance")]
    public int TickFrequency
    {
      get
      {
        return frekvens;
      }

      // A frequency of zero or less is stepped as 1 when the stops are built. justerVerdi and
      // kalkulerBryterposisjonen still use the old stop list here; initialiser then rebuilds the
      // list, resnaps the value and repositions the thumb. A value changed by resnapping does not
      // raise OnValueChanged.
      set
      {
        frekvens = value;
        klasiskGlidebryter.TickFrequency = frekvens;
        justerVerdi();
        kalkulerBryterposisjonen();
        initialiser();
        invaliderKontrollen();
      }
    }

    public Orientation Orientation
    {
      get
      {
        return orientering;
      }

      // Puts the client width and height into the new Size swapped, so a 100x45 horizontal slider
      // becomes 45 wide and 100 tall; initialiser then forces the cross dimension to 45.
      set
      {
        if (orientering != value)
        {
          orientering = value;

          klasiskGlidebryter.Orientation = orientering;

          int b, h;
          b = ClientSize.Width;
          h = ClientSize.Height;
          Size = new Size(h, b);

          initialiser();
          invaliderKontrollen();
        }
      }
    }

    public bool Transparent
    {
      get { return gjennomsiktig; }
      // The transparent style is applied through CreateParams, which is read only when the window
      // handle is created, so the handle is recreated.
      set
      {
        if (gjennomsiktig != value)
        {
          gjennomsiktig = value;
          RecreateHandle();
        }
      }
    }

    public int Maximum
    {
      get
      {
        return maksimum;
      }

      // Must stay above Minimum, which keeps verdiliste non-empty. The current value is clamped
      // down so it stays inside the new range for snapping.
      set
      {
        if (value <= minimum)
        {
          throw new ArgumentOutOfRangeException("The max-value has to be higher than the min-value");
        }
        else
        {
          maksimum = value;
          klasiskGlidebryter.Maximum = maksimum;
          if (verdi > maksimum) { verdi = maksimum; }
          initialiser();
          justerVerdi();
          kalkulerBryterposisjonen();
          invaliderKontrollen();
        }
      }
    }

    [Browsable(true)]
    [Description("Minverdi for kontrollen")]
    [Category("Behavior")]
    [DefaultValue(10)]
    public int Minimum
    {
      get
      {
        return minimum;
      }

      // Must stay below Maximum. A value now under the new minimum is moved up to the first stop
      // by the snapping in initialiser, without raising OnValueChanged.
      set
      {
        if (value >= maksimum)
        {
          throw new ArgumentOutOfRangeException("The min-value has to be lower than the max-value");
        }
        else
        {
          minimum = value;
          klasiskGlidebryter.Minimum = minimum;
          initialiser();
          justerVerdi();
          kalkulerBryterposisjonen();
          invaliderKontrollen();
        }
      }
    }

    /// <summary>
    /// Read-only stop index of the thumb, kept up to date by snapping, dragging and the arrow keys.
    /// </summary>
    [Description("Hent posisjon for glidebryteren på kontrollen")]
    [Browsable(true)]
    [Category("Behavior")]
    [DefaultValue(0)]
    public int Posisiton
    {
      get { return posisjon; }
    }
		#endregion

    #region Private metoder
    /// <summary>
    /// Rebuilds the stop list and every rectangle for the current size, orientation and tick style,
    /// and forces the cross size to 45 pixels. Horizontal example with a client width of 100: the
    /// track is at X 9 with width 81, and the tick rows are at X 13 with width 76. The bottom row
    /// sits 15 below the track's Y and the top row 15 above it. With 11 stops the spacing is (76 -
    /// 1) / 10 in integer division, which gives 7.
    /// </summary>
    void initialiser()
    {
      LagVerdiliste();

      if (orientering == Orientation.Horizontal)
      {
        // Setting Size can raise SizeChanged, whose handler calls initialiser again; the second
        // pass finds the height already at 45 and so does not change the size again.
        Size = new Size(Size.Width, 45);

        rektangel.X = ClientRectangle.X + 9;

        if (markeringsstil == TickStyle.Both || markeringsstil == TickStyle.TopLeft)
        {
          // Tick rows on the top side need room above the track, so the track moves to mid-height;
          // otherwise it sits 10 pixels down.
          rektangel.Y = ClientRectangle.Height / 2 - 2;
        }
        else
        {
          rektangel.Y = 10;
        }

        rektangel.Width = ClientRectangle.Width - 19;
        rektangel.Height = 3;

        rektangelTopLeft.X = rektangel.X + 4;
        rektangelTopLeft.Y = rektangel.Y - 15;

        rektangelTopLeft.Width = rektangel.Width - 5;
        rektangelTopLeft.Height = 3;

        rektangelBottomRight = rektangelTopLeft;
        rektangelBottomRight.Y += 4;
        rektangelBottomRight.Y += 26;

        // A single stop gives a spacing of 0.
        mellomrom = antallmerker > 1 ? (rektangelBottomRight.Width - 1) / (antallmerker - 1) : 0;

			  // f.eks. Windows 9x/ME/NT4
			  if (!TrackBarRenderer.IsSupported)
			  {
				  // Fixed thumb size when visual styles are unavailable; otherwise the theme
				  // reports the size.
				  rektangelKnapp.Size	= new SizeF(11, 21);
			  }
        else
        {
          using (Graphics g = CreateGraphics())
          {
				    rektangelKnapp.Size	= TrackBarRenderer.GetBottomPointingThumbSize(g, VisualStyles.TrackBarThumbState.Normal);
          }
        }

        rektangelKnapp.X = kalkulerHorisontalBryterposisjon(rektangelTopLeft);
        // Centres the thumb on the track's top edge, then nudges it down by 1 or 2 pixels
        // depending on the tick style.
        rektangelKnapp.Y = rektangel.Top - rektangelKnapp.Height / 2f;

        if (markeringsstil == TickStyle.TopLeft)
        {
          rektangelKnapp.Y += 1;
        }
        else
        {
          rektangelKnapp.Y += 2;
        }
      }
      else
      {
        // The vertical layout mirrors the horizontal one with X and Y swapped; the tick rows sit
        // 15 pixels left and right of the track's X.
        Size = new Size(45, Size.Height);

        if (markeringsstil == TickStyle.Both || markeringsstil == TickStyle.TopLeft)
        {
          rektangel.X = ClientRectangle.Width / 2 - 2;
        }
        else
        {
          rektangel.X = 10;
        }

        rektangel.Y = ClientRectangle.Y + 9;

        rektangel.Width = 3;
        rektangel.Height = ClientRectangle.Height - 19;

        rektangelTopLeft.X = rektangel.X - 15;
        rektangelTopLeft.Y = rektangel.Y + 4;

        rektangelTopLeft.Width = 3;
        rektangelTopLeft.Height = rektangel.Height - 5;

        rektangelBottomRight = rektangelTopLeft;
        rektangelBottomRight.X += 30;

        mellomrom = antallmerker > 1 ? (rektangelBottomRight.Height - 1) / (antallmerker - 1) : 0;

			  // f.eks. Windows 9x/ME/NT4
			  if (!TrackBarRenderer.IsSupported)
			  {
				  rektangelKnapp.Size	= new SizeF(21, 11);
			  }
        else
        {
          using (Graphics g = CreateGraphics())
          {
            rektangelKnapp.Size = TrackBarRenderer.GetRightPointingThumbSize(g, VisualStyles.TrackBarThumbState.Normal);
          }
        }

        rektangelKnapp.Y = kalkulerVertikalBryterposisjon(rektangelTopLeft);
        rektangelKnapp.X = rektangel.Left - rektangelKnapp.Width / 2;

        if (markeringsstil == TickStyle.TopLeft)
        {
          rektangelKnapp.X += 1;
        }
        else
        {
          rektangelKnapp.X += 2;
        }
      }
    }

    /// <summary>
    /// Snaps verdi up to the first stop that is not below it, and sets posisjon to that stop's
    /// index. The last stop equals maximum and verdi never exceeds maximum, so a stop is always
    /// found.
    /// </summary>
    void justerVerdi()
    {
      if (verdiliste != null)
      {
        posisjon = 0;
        foreach (int i in verdiliste)
        {
          if (i < verdi)
          {
            posisjon++;
          }
          else
          {
            verdi = i;
            break;
          }
        }
      }
    }

    /// <summary>
    /// Recomputes only the thumb size and position from posisjon, without rebuilding the track or
    /// the stop list.
    /// </summary>
    void kalkulerBryterposisjonen()
    {
      if (orientering == Orientation.Horizontal)
      {
			  // f.eks. Windows 9x/ME/NT4
			  if (!TrackBarRenderer.IsSupported)
			  {
				  rektangelKnapp.Size	= new SizeF(11, 21);
			  }
        else
        {
          using (Graphics g = CreateGraphics())
          {
				    rektangelKnapp.Size	= TrackBarRenderer.GetBottomPointingThumbSize(g, VisualStyles.TrackBarThumbState.Normal);
          }
        }

        rektangelKnapp.X = kalkulerHorisontalBryterposisjon(rektangelTopLeft);
        rektangelKnapp.Y = rektangel.Top - rektangelKnapp.Height / 2f;

        if (markeringsstil == TickStyle.TopLeft)
        {
          rektangelKnapp.Y += 1;
        }
        else
        {
          rektangelKnapp.Y += 2;
        }
      }
      else
      {
			  // f.eks. Windows 9x/ME/NT4
			  if (!TrackBarRenderer.IsSupported)
			  {
				  rektangelKnapp.Size	= new SizeF(21, 11);
			  }
        else
        {
          using (Graphics g = CreateGraphics())
          {
            rektangelKnapp.Size = TrackBarRenderer.GetRightPointingThumbSize(g, VisualStyles.TrackBarThumbState.Normal);
          }
        }

        rektangelKnapp.Y = kalkulerVertikalBryterposisjon(rektangelTopLeft);
        rektangelKnapp.X = rektangel.Left - rektangelKnapp.Width / 2;
      }
    }

    /// <summary>
    /// Returns the thumb's left edge: each stop advances mellomrom plus one pixel from the row's
    /// left, minus half the thumb width. For example, left 13, posisjon 3, spacing 7 and thumb
    /// width 11 give 13 + 21 + 3 - 5.5 = 31.5.
    /// </summary>
    float kalkulerHorisontalBryterposisjon(Rectangle r)
    {
      float xpos = r.Left + (posisjon * mellomrom + posisjon);
      float halvKnappebredde = rektangelKnapp.Width / 2;
      return xpos - halvKnappebredde;
    }

    /// <summary>
    /// Returns the thumb's top edge, counting upward from the row's bottom, so posisjon 0 is the
    /// lowest stop; the fixed 3 pixels lift the thumb.
    /// </summary>
    float kalkulerVertikalBryterposisjon(Rectangle r)
    {
      float ypos = r.Bottom - posisjon * mellomrom;
      float halvKnappehoeyde = rektangelKnapp.Height / 2;
      return ypos - halvKnappehoeyde - 3;
    }

    /// <summary>
    /// Nothing is drawn without visual styles, since the hosted TrackBar is visible then.
    /// </summary>
    void tegnGlidebryterlinjen(Graphics g)
    {
			if (TrackBarRenderer.IsSupported)
			{
				if (orientering == Orientation.Horizontal)
				{
					TrackBarRenderer.DrawHorizontalTrack(g, rektangel);
				}
				else
				{
					TrackBarRenderer.DrawVerticalTrack(g, rektangel);
				}
			}
    }

    /// <summary>
    /// Draws antallmerker ticks in each row that the style selects; TickStyle.None draws nothing.
    /// </summary>
    void tegnMarkeringerMedRenderer(Graphics g)
    {
      if (orientering == Orientation.Horizontal)
      {
        switch (markeringsstil)
        {
          case TickStyle.TopLeft:
			      TrackBarRenderer.DrawHorizontalTicks(g, rektangelTopLeft, antallmerker, VisualStyles.EdgeStyle.Etched);
            break;
          case TickStyle.BottomRight:
			      TrackBarRenderer.DrawHorizontalTicks(g, rektangelBottomRight, antallmerker, VisualStyles.EdgeStyle.Etched);
            break;
          case TickStyle.Both:
			      TrackBarRenderer.DrawHorizontalTicks(g, rektangelTopLeft, antallmerker, VisualStyles.EdgeStyle.Etched);
			      TrackBarRenderer.DrawHorizontalTicks(g, rektangelBottomRight, antallmerker, VisualStyles.EdgeStyle.Etched);
            break;
        }
      }
      else
      {
        switch (markeringsstil)
        {
          case TickStyle.TopLeft:
			      TrackBarRenderer.DrawVerticalTicks(g, rektangelTopLeft, antallmerker, VisualStyles.EdgeStyle.Etched);
            break;
          case TickStyle.BottomRight:
			      TrackBarRenderer.DrawVerticalTicks(g, rektangelBottomRight, antallmerker, VisualStyles.EdgeStyle.Etched);
            break;
          case TickStyle.Both:
			      TrackBarRenderer.DrawVerticalTicks(g, rektangelTopLeft, antallmerker, VisualStyles.EdgeStyle.Etched);
			      TrackBarRenderer.DrawVerticalTicks(g, rektangelBottomRight, antallmerker, VisualStyles.EdgeStyle.Etched);
            break;
        }
      }
    }

    /// <summary>
    /// Maps the interaction state to a theme state: hovering, or having keyboard focus with focus
    /// cues shown, draws the thumb hot, while pressing draws it normal. The thumb points toward the
    /// tick row for TopLeft and BottomRight, and is plain for Both and None.
    /// </summary>
    void tegnKnappMedRenderer(Graphics g)
    {
      VisualStyles.TrackBarThumbState knappestil = VisualStyles.TrackBarThumbState.Normal;

      switch (knappestatus)
      {
        case KNAPPESTATUS.Aktiv:      // Mus over styringshåndtaket
          knappestil = VisualStyles.TrackBarThumbState.Hot;
          break;
        case KNAPPESTATUS.Ned:        // Museknappen trykket ned
          knappestil = VisualStyles.TrackBarThumbState.Normal;
          break;
        default:
          if (ShowFocusCues && Focused)
          {
            knappestil = VisualStyles.TrackBarThumbState.Hot;
          }
          else
          {
            knappestil = VisualStyles.TrackBarThumbState.Normal;
          }
          break;
      }

      // The renderer takes integer bounds, so fractional positions are truncated.
      Rectangle knapperektangel = new Rectangle((int)rektangelKnapp.Left, (int)rektangelKnapp.Top, (int)rektangelKnapp.Width, (int)rektangelKnapp.Height);

      if (orientering == Orientation.Horizontal)
      {
        switch (markeringsstil)
        {
          case TickStyle.TopLeft:
			      TrackBarRenderer.DrawTopPointingThumb(g, knapperektangel, knappestil);
            break;
          case TickStyle.BottomRight:
			      TrackBarRenderer.DrawBottomPointingThumb(g, knapperektangel, knappestil);
            break;
          default:
			      TrackBarRenderer.DrawHorizontalThumb(g, knapperektangel, knappestil);
            break;
        }
      }
      else
      {
        switch (markeringsstil)
        {
          case TickStyle.TopLeft:
			      TrackBarRenderer.DrawLeftPointingThumb(g, knapperektangel, knappestil);
            break;
          case TickStyle.BottomRight:
			      TrackBarRenderer.DrawRightPointingThumb(g, knapperektangel, knappestil);
            break;
          default:
			      TrackBarRenderer.DrawVerticalThumb(g, knapperektangel, knappestil);
            break;
        }
      }
    }

    /// <summary>
    /// Draws a focus rectangle around the whole client area, only while focused with focus cues
    /// shown.
    /// </summary>
    void tegnFokusrektangel(Graphics g)
    {
      if (ShowFocusCues && Focused)
      {
        Rectangle r = ClientRectangle;
		    ControlPaint.DrawFocusRectangle(g, r);
      }
    }

    void finnOgFlytt(Point punkt)
    {
      if (orientering == Orientation.Horizontal)
      {
        finnOgFlyttHorisontal(punkt);
      }
      else
      {
        finnOgFlyttVertikal(punkt);
      }
    }

    /// <summary>
    /// Moves at most one stop per call, and only once the pointer is past the thumb centre by more
    /// than half a spacing. Because posisjon grows upward, moving the pointer down lowers it. The
    /// bottom row has the same Y span as the top row, so it gives the same thumb top.
    /// </summary>
    void finnOgFlyttVertikal(Point punkt)
    {
      float ypos = kalkulerVertikalBryterposisjon(rektangelBottomRight);
      float halvtMellomrom = mellomrom / 2;

      float grenseNedover = ypos + rektangelKnapp.Height / 2 + halvtMellomrom;
      if (punkt.Y > ypos)
      {
        if (punkt.Y > grenseNedover)
        {
          if (posisjon > 0)
          {
            posisjon--;
            Value = verdiliste[posisjon];
          }
        }
      }
      else if (punkt.Y < ypos)
      {
        float grenseOppover = ypos + rektangelKnapp.Height / 2 - halvtMellomrom;
        if (punkt.Y < grenseOppover)
        {
          if (posisjon < antallmerker - 1)
          {
            posisjon++;
            Value = verdiliste[posisjon];
          }
        }
      }
    }

    /// <summary>
    /// Applies the same stepping rule along X. For example, with the thumb's left edge at 31.5,
    /// width 11 and spacing 7, it steps right only past 31.5 + 5.5 + 3.5 = 40.5. Each step goes
    /// through Value, so it snaps, syncs the hosted TrackBar and raises OnValueChanged.
    /// </summary>
    void finnOgFlyttHorisontal(Point punkt)
    {
      float xpos = kalkulerHorisontalBryterposisjon(rektangelBottomRight);
      float halvtMellomrom = mellomrom / 2;

      float grenseHoyre = xpos + rektangelKnapp.Width / 2 + halvtMellomrom;
      if (punkt.X > xpos)
      {
        if (punkt.X > grenseHoyre)
        {
          if (posisjon < antallmerker - 1)
          {
            posisjon++;
            Value = verdiliste[posisjon];
          }
        }
      }
      else if (punkt.X < xpos)
      {
        float grenseVenstre = xpos + rektangelKnapp.Width / 2 - halvtMellomrom;
        if (punkt.X < grenseVenstre)
        {
          if (posisjon > 0)
          {
            posisjon--;
            Value = verdiliste[posisjon];
          }
        }
      }
    }

    /// <summary>
    /// Returns a tick row, whose extent along the slider axis bounds the thumb's travel; both rows
    /// share that extent, so choosing by style changes only the cross axis, which OnMouseMove does
    /// not test.
    /// </summary>
    Rectangle hentGlideomraade()
    {
      Rectangle glideomraade = new Rectangle();

      switch (markeringsstil)
      {
        case TickStyle.TopLeft:
          glideomraade = rektangelBottomRight;
          break;
        default:
          glideomraade = rektangelTopLeft;
          break;
      }

      return glideomraade;
    }

    /// <summary>
    /// Invalidate followed by Update repaints synchronously instead of waiting for the next paint
    /// message.
    /// </summary>
    void tegnKontrollen()
    {
      Invalidate();
      Update();
    }

    /// <summary>
    /// Invalidates the parent's area under this control, children included, so the parent's
    /// background is redrawn beneath the transparent control before it paints itself. Does nothing
    /// while the control has no parent.
    /// </summary>
    void invaliderKontrollen()
    {
      if (Parent != null)
      {
        Rectangle r = new Rectangle(Location, Size);
        Parent.Invalidate(r, true);
      }
    }

    /// <summary>
    /// Builds the stops from minimum up to maximum. For example, 0..10 at frequency 3 gives
    /// 0,3,6,9; the last is replaced by 10, giving 0,3,6,10 and 4 stops. The list is never empty
    /// because minimum stays below maximum. It then snaps verdi the same way justerVerdi does.
    /// </summary>
    void LagVerdiliste()
    {
      verdiliste = new List<int>();
      antallmerker = 0;

      for (int i = minimum; i <= maksimum; )
      {
        verdiliste.Add(i);
        antallmerker++;
        // Math.Max keeps a zero or negative frequency from looping forever.
        i += Math.Max(frekvens, 1);
      }

      // Da maksimum kanskje ikke er nøyaktig nok bør vi her kontrollere maksimumsverdien
      if (verdiliste[verdiliste.Count - 1] != maksimum)
      {
        verdiliste[verdiliste.Count - 1] = maksimum;
      }

      if (verdiliste.Count > 0)
      {
        posisjon = 0;

        foreach (int i in verdiliste)
        {
          if(i < verdi)
          {
            posisjon++;
          }
          else
          {
            verdi = i;
            break;
          }
        }
      }
    }
    #endregion

		/// <summary>
		/// Adds or clears WS_EX_TRANSPARENT each time a handle is created, following the
		/// Transparent property.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;

        if (gjennomsiktig)
        {
          createParams.ExStyle |= WS_EX_TRANSPARENT;
        }
        else
        {
          createParams.ExStyle &= ~WS_EX_TRANSPARENT;
        }

				return createParams;
			}
		}

    #region Overskrivinger og inputhendelser
		/// <summary>
		/// While pressed, the pointer moves the thumb only inside the tick row's span along the
		/// slider axis. Otherwise, with visual styles, it switches between hover and idle, and
		/// repaints only when the state changed.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			KNAPPESTATUS gammelKnappestatus = knappestatus;

			if (knappestatus == KNAPPESTATUS.Ned)
			{
				if (rektangelKnapp.Location.Equals(e.Location))
				{
					invaliderKontrollen();
				}
				else
				{
					Rectangle glideomraade = hentGlideomraade();

					if (orientering == Orientation.Horizontal)
					{
						if (e.Location.X >= glideomraade.Left)
						{
							if (e.Location.X <= glideomraade.Right)
							{
								finnOgFlytt(e.Location);
							}
						}
					}
					else
					{
						if (e.Location.Y >= glideomraade.Top)
						{
							if (e.Location.Y <= glideomraade.Bottom)
							{
								finnOgFlytt(e.Location);
							}
						}
					}
				}
			}
			else
			{
			  // f.eks. Windows 9x/ME/NT4
			  if (TrackBarRenderer.IsSupported)
			  {
				  if (rektangelKnapp.Contains(e.Location))
				  {
					  knappestatus = KNAPPESTATUS.Aktiv;
				  }
				  else
				  {
					  knappestatus = KNAPPESTATUS.Standard;
				  }
        }
			}

			if (gammelKnappestatus != knappestatus)
			{
				invaliderKontrollen();
			}

			base.OnMouseMove(e);
		}

		/// <summary>
		/// Only a press on the thumb starts a drag; clicking elsewhere on the track does not move
		/// the value. The control becomes the form's active control, so it takes keyboard focus and
		/// shows the dotted frame.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (rektangelKnapp.Contains(e.Location))
			{
				knappestatus = KNAPPESTATUS.Ned;
			}

			Form frm = FindForm();
      frm.ActiveControl = this;

			invaliderKontrollen();

			base.OnMouseDown(e);
		}

		/// <summary>
		/// Ends any drag; the thumb stays hot until the next mouse move checks again whether the
		/// pointer is over it.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			knappestatus = KNAPPESTATUS.Aktiv;

			invaliderKontrollen();

			Form frm = FindForm();
      frm.ActiveControl = this;

			base.OnMouseUp(e);
		}

		/// <summary>
		/// Draws a dotted frame while this is the form's active control, shrinking the width and
		/// height by 2 so the right and bottom edges stay inside the client area. The base
		/// background is painted only when not transparent; otherwise the parent's pixels stay
		/// visible.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
      if (FindForm() != null && FindForm().ActiveControl == this)
			{
				using (Pen pen = new Pen(Color.FromArgb(0, 0, 0), 1))
				{
					pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

					Rectangle r = ClientRectangle;

					r.Width -= 2;
					r.Height -= 2;

					pevent.Graphics.DrawRectangle(pen, r);
				}
			}

			if (!gjennomsiktig)
				base.OnPaintBackground(pevent);
		}

		/// <summary>
		/// Paints the track first, then the ticks, then the thumb over them, with the focus
		/// rectangle on top. Without visual styles nothing is drawn here and the hosted TrackBar
		/// shows instead.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
      klasiskGlidebryter.Visible = !TrackBarRenderer.IsSupported;

		  // f.eks. Windows 9x/ME/NT4
		  if (TrackBarRenderer.IsSupported)
		  {
			  tegnGlidebryterlinjen(e.Graphics);
			  tegnMarkeringerMedRenderer(e.Graphics);
			  tegnKnappMedRenderer(e.Graphics);
			  tegnFokusrektangel(e.Graphics);

			  base.OnPaint(e);
      }
    }

		/// <summary>
		/// Arrow keys step one stop through Value: Left and Down go toward posisjon 0, and Right
		/// and Up go away from it. Handled is set only when the thumb actually moved.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
      if (orientering == Orientation.Horizontal)
      {
        if (e.KeyCode == Keys.Left)
        {
          if (posisjon > 0)
          {
            posisjon--;
            Value = verdiliste[posisjon];
            e.Handled = true;
          }
        }
        else if (e.KeyCode == Keys.Right)
        {
          if (posisjon < verdiliste.Count - 1)
          {
            posisjon++;
            Value = verdiliste[posisjon];
            e.Handled = true;
          }
        }
      }
      else
      {
        if (e.KeyCode == Keys.Up)
        {
          if (posisjon < verdiliste.Count - 1)
          {
            posisjon++;
            Value = verdiliste[posisjon];
            e.Handled = true;
          }
        }
        else if (e.KeyCode == Keys.Down)
        {
          if (posisjon > 0)
          {
            posisjon--;
            Value = verdiliste[posisjon];
            e.Handled = true;
          }
        }
      }

			base.OnKeyDown(e);
		}

		/// <summary>
		/// Runs the layout once the control is sited in its parent, then pushes the resulting size
		/// and settings to the hosted TrackBar.
		/// </summary>
		protected override void InitLayout()
		{
			initialiser();

			base.InitLayout();

      tilpassKlasiskGlidebryter();
		}

		/// <summary>
		/// Rebuilds the layout, repaints immediately and resizes the hosted TrackBar to match.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			initialiser();

      tegnKontrollen();

			base.OnSizeChanged(e);

      tilpassKlasiskGlidebryter();
		}

    protected override void OnGotFocus(EventArgs e)
    {
      invaliderKontrollen();

      base.OnGotFocus(e);
    }

	  /// <summary>
	  /// Without this, the arrow keys would move focus between controls instead of reaching
	  /// OnKeyDown.
	  /// </summary>
	  protected override bool IsInputKey(Keys keyData)
    {
      switch (keyData)
      {
        case Keys.Left:
        case Keys.Right:
        case Keys.Up:
        case Keys.Down:
          return true;
      }

      return base.IsInputKey(keyData);
    }

		/// <summary>
		/// Losing focus clears the hover or drag state, so the thumb redraws as idle.
		/// </summary>
		protected override void OnLostFocus(EventArgs e)
		{
	    knappestatus = KNAPPESTATUS.Standard;

			invaliderKontrollen();

			base.OnLostFocus(e);
		}

		protected override void OnLeave(EventArgs e)
		{
	    knappestatus = KNAPPESTATUS.Standard;

			invaliderKontrollen();

			base.OnLeave(e);
		}

		/// <summary>
		/// While the classic TrackBar is in use, focus is handed to it so it receives the keyboard.
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
	    // f.eks. Windows 9x/ME/NT4
	    if (!TrackBarRenderer.IsSupported)
	    {
	      klasiskGlidebryter.Focus();
	    }

			base.OnEnter(e);
    }

    /// <summary>
    /// Disposes the hosted TrackBar before the control itself.
    /// </summary>
    void IDisposable.Dispose()
    {
      klasiskGlidebryter.Dispose();
      base.Dispose();
    }
		
	#endregion 
	}
}
