/*
 * Shows a borderless, topmost splash window on its own STA background thread and message loop, and
 * other threads steer it only through static fields. visSplashform starts the thread, which builds
 * and lays out the form. Callers then set the progress value or a command, and the form's timer
 * reads both at each tick on the splash thread. lukkForm hides the form; stengVindu closes it,
 * ending the thread, and needs visSplashform to have run first.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using ElsaNiaUtilities;

namespace ElsaNia.Windows {

  public class Splashform : Form {
    // MessageBox.Visible gir feilmelding i nyere versjoner av Windows. Det å lukke Splashform og åpner det fra
    // en egen tråd er en måte å unngå problemene som MessageBox.Visible gir. Vi skaper først denne tråden og får så
    // hovedtråden til å lukke Splashform i perioder
    private static Thread _splashformtraad = null;
    /// <summary>
    /// While this is set, a further visSplashform call returns at once.
    /// </summary>
    private static Splashform _splashformen = null;

    /// <summary>
    /// Written from any thread and copied into the bar at each tick.
    /// </summary>
    private static int _framdriftsbjelkeverdi = 0;

    private System.Windows.Forms.Timer timer;
    private System.ComponentModel.IContainer components;
    private ElsaNiaApp.Framdriftsbjelke framdriftsbjelke;
    private Label LisensinformasjonLabel;
    private Label demoinformasjonLabel;

    private enum Kommando { INGEN, FORBERED_LUKKING, SKJUL_SPLASH, LUKK }
    private static Kommando _gjeldendeKommando = Kommando.INGEN;

    private Splashform() {
      InitializeComponent();
    }

    public static void visSplashform(Image bakgrunnsbilde, Framdriftsbjelkeutseende framdriftsbjelkeutseende, Lisensinformasjonutseende lisensinformasjonutseende, bool harDemokode) {
      if (_splashformen!=null)
        return;

      _gjeldendeKommando = Kommando.INGEN;

      // Runs on the new thread, so the form is created on the thread whose message loop serves it.
      ThreadStart starterSplashformMetode = delegate() {
        _splashformen = new Splashform();
        _framdriftsbjelkeverdi = 0;

        // Sett bakgrunnsbilde og splashformet til å få same storleik som dette bildet
        if (bakgrunnsbilde!=null) {
          _splashformen.BackgroundImage = bakgrunnsbilde;
          _splashformen.ClientSize = bakgrunnsbilde.Size;
        }

        settFramdriftsbjelkeparametre(framdriftsbjelkeutseende);
        visLisensinformasjon(lisensinformasjonutseende);

        _splashformen.Visible = true;
        Application.Run(_splashformen);
      };

      _splashformtraad = new Thread(starterSplashformMetode);
      // Background so the thread does not keep the process alive; Windows Forms needs STA.
      _splashformtraad.IsBackground = true;
      _splashformtraad.SetApartmentState(ApartmentState.STA);
      // starter form i egen tråd
      _splashformtraad.Start();
    }

    private static void settFramdriftsbjelkeparametre(Framdriftsbjelkeutseende framdriftsbjelkeutseende) {
      if (!framdriftsbjelkeutseende.BjelkenErSynlig) {
        _splashformen.framdriftsbjelke.Visible = false;
        return;
      }

      _splashformen.framdriftsbjelke.Size = framdriftsbjelkeutseende.Stoerrelse;
      _splashformen.framdriftsbjelke.Location = framdriftsbjelkeutseende.Posisjon;
      _splashformen.framdriftsbjelke.BackColor = framdriftsbjelkeutseende.Bakgrunnsfarge;
      _splashformen.framdriftsbjelke.Bjelkefarge = framdriftsbjelkeutseende.Framgrunnsfarge;
    }

    /// <summary>
    /// The demo label shows only when EtikettDemoutloep is non-empty, and then uses the licence
    /// label's size and colours.
    /// </summary>
    private static void visLisensinformasjon(Lisensinformasjonutseende lisensinformasjonutseende) {
      _splashformen.LisensinformasjonLabel.ForeColor = lisensinformasjonutseende.Framgrunnsfarge;
      _splashformen.LisensinformasjonLabel.BackColor = lisensinformasjonutseende.Bakgrunnsfarge;
      _splashformen.LisensinformasjonLabel.Left = lisensinformasjonutseende.Posisjon.X;
      _splashformen.LisensinformasjonLabel.Top = lisensinformasjonutseende.Posisjon.Y;
      _splashformen.LisensinformasjonLabel.Size = lisensinformasjonutseende.Stoerrelse;
      _splashformen.LisensinformasjonLabel.Text = lisensinformasjonutseende.LabelLisensinformasjon;

      // Vis demoinformasjon
      if (lisensinformasjonutseende.EtikettDemoutloep.Length>0) {
        _splashformen.demoinformasjonLabel.Visible = true;

        _splashformen.demoinformasjonLabel.ForeColor = lisensinformasjonutseende.Framgrunnsfarge;
        _splashformen.demoinformasjonLabel.BackColor = lisensinformasjonutseende.Bakgrunnsfarge;
        _splashformen.demoinformasjonLabel.Left = lisensinformasjonutseende.Demoinformasjonsposisjon.X;
        _splashformen.demoinformasjonLabel.Top = lisensinformasjonutseende.Demoinformasjonsposisjon.Y;
        _splashformen.demoinformasjonLabel.Size = lisensinformasjonutseende.Stoerrelse;
        _splashformen.demoinformasjonLabel.Text = lisensinformasjonutseende.EtikettDemoutloep;
      }
    }

    /// <summary>
    /// Only records the request: true hides the form at the next tick; false makes that tick reset
    /// the interval to 500 ms, and the form is hidden on the tick after.
    /// </summary>
    public static void lukkForm(bool umiddelbart)  {
      // Vent eit halvt sekund med å lukke vinduet, men at det blir umiddelbart er valgfritt
      _gjeldendeKommando = (umiddelbart) ? Kommando.SKJUL_SPLASH : Kommando.FORBERED_LUKKING;
    }

    /// <summary>
    /// Not drawn while the timer is stopped after a hide.
    /// </summary>
    public static void settFramdriftsbjelkeverdi(int nyVerdi) {
      _framdriftsbjelkeverdi = nyVerdi;
    }

    private void kommandotimer_Tick(object sender, EventArgs e) {
      try {
        framdriftsbjelke.settVerdi(_framdriftsbjelkeverdi);

        switch (_gjeldendeKommando) {
          case Kommando.FORBERED_LUKKING:
            // Stops the timer, changes Interval and restarts it, so the hide comes a full 500 ms
            // later.
            timer.Enabled = false;
            timer.Interval = 500;
            _gjeldendeKommando = Kommando.SKJUL_SPLASH;
            timer.Enabled = true;
            break;
          case Kommando.SKJUL_SPLASH:
            timer.Enabled = false;
            // Only hidden; _splashformen stays set, so visSplashform still returns early.
            _splashformen.Visible = false;
            break;
          case Kommando.LUKK:
            timer.Enabled = false;
            // Clearing the statics lets a later visSplashform start again; Close ends
            // Application.Run and so the thread.
            _splashformtraad = null;
            _splashformen = null;
            Close();
            break;
        }
      } catch (System.Exception ie) {
        ElsaNiaUtilities.Log.Write(ie);
      }
    }

    /// <summary>
    /// Reads _splashformen.timer, so a form must exist; the 50 ms interval restarts a stopped timer
    /// and closes the form almost at once.
    /// </summary>
    public static void stengVindu() {
      _gjeldendeKommando = Kommando.LUKK;
      _splashformen.timer.Interval = 50;
      _splashformen.timer.Enabled = true;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The timer is enabled here, so ticks start once Application.Run begins.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.timer = new System.Windows.Forms.Timer(this.components);
      this.framdriftsbjelke = new ElsaNiaApp.Framdriftsbjelke();
      this.LisensinformasjonLabel = new System.Windows.Forms.Label();
      this.demoinformasjonLabel = new System.Windows.Forms.Label();
      this.SuspendLayout();
      //
      // timer
      //
      this.timer.Enabled = true;
      this.timer.Tick += new System.EventHandler(this.kommandotimer_Tick);
      //
      // framdriftsbjelke
      //
      this.framdriftsbjelke.BackColor = System.Drawing.SystemColors.ButtonHighlight;
      this.framdriftsbjelke.Bjelkefarge = System.Drawing.Color.PowderBlue;
      this.framdriftsbjelke.Location = new System.Drawing.Point(252, 216);
      this.framdriftsbjelke.Name = "framdriftsbjelke";
      this.framdriftsbjelke.Size = new System.Drawing.Size(223, 23);
      this.framdriftsbjelke.TabIndex = 1;
      //
      // LisensinformasjonLabel
      //
      this.LisensinformasjonLabel.BackColor = System.Drawing.Color.Transparent;
      this.LisensinformasjonLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LisensinformasjonLabel.Location = new System.Drawing.Point(12, 133);
      this.LisensinformasjonLabel.Name = "LisensinformasjonLabel";
      this.LisensinformasjonLabel.Size = new System.Drawing.Size(123, 14);
      this.LisensinformasjonLabel.TabIndex = 8;
      this.LisensinformasjonLabel.Text = "LisensinformasjonLabel";
      this.LisensinformasjonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // demoinformasjonLabel
      //
      this.demoinformasjonLabel.BackColor = System.Drawing.Color.Transparent;
      this.demoinformasjonLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.demoinformasjonLabel.Location = new System.Drawing.Point(12, 175);
      this.demoinformasjonLabel.Name = "demoinformasjonLabel";
      this.demoinformasjonLabel.Size = new System.Drawing.Size(118, 14);
      this.demoinformasjonLabel.TabIndex = 9;
      this.demoinformasjonLabel.Text = "demoinformasjonLabel";
      this.demoinformasjonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.demoinformasjonLabel.Visible = false;
      //
      // Splashform
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
      this.ClientSize = new System.Drawing.Size(510, 273);
      this.Controls.Add(this.demoinformasjonLabel);
      this.Controls.Add(this.LisensinformasjonLabel);
      this.Controls.Add(this.framdriftsbjelke);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "Splashform";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Splashform";
      this.TopMost = true;
      this.ResumeLayout(false);

    }
  }
}
