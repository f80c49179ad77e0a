/*
 * Shows ten numbered shortcut editors for inserting suggestions directly, each an
 * EnkeltHurtigtastkontroll bound to one DIREKTE_INNSETT value of a shared
 * IHurtigtastinnstillinger. settData must be called after construction: it stores the settings,
 * binds all ten editors through settDataExec, and then subscribes to each editor's KomboboksEndra.
 * A change in one editor makes the other nine call omlasting before the change is raised again on
 * this control's own KomboboksEndra. innholdEndraIAnnenKontroll forwards a change made in another
 * panel to all ten editors.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ElsaNia.Innstillinger;

namespace ElsaNia.Kontrollpanelbibliotek
{
  /// <summary>
  /// Kontrollbibliotek som omfatter en gruppe av snarveiknapper for ordforslag som skal settes inn.
  /// </summary>
  public class HurtigtastkontrollInnsett : ElsaNiakontroll
  {
    private readonly Container _components;    
    /// <summary>
    /// Label N captions editor N; its text comes from the resource file through ApplyResources, not
    /// from code.
    /// </summary>
    private Label _forslagNummer1Label;
    private Label _forslagNummer2Label;
    private Label _forslagNummer3Label;
    private Label _forslagNummer4Label;
    private Label _forslagNummer5Label;
    private Label _forslagNummer6Label;
    private Label _forslagNummer7Label;
    private Label _forslagNummer8Label;
    private Label _forslagNummer9Label;
    private Label _forslagNummer10Label;
    /// <summary>
    /// One editor per direct-insert slot; the two-digit suffix maps to the plain number in
    /// DIREKTE_INNSETT_N and in the label names.
    /// </summary>
    private EnkeltHurtigtastkontroll forslagstast01;
    private EnkeltHurtigtastkontroll forslagstast02;
    private EnkeltHurtigtastkontroll forslagstast03;
    private EnkeltHurtigtastkontroll forslagstast04;
    private EnkeltHurtigtastkontroll forslagstast05;
    private EnkeltHurtigtastkontroll forslagstast06;
    private EnkeltHurtigtastkontroll forslagstast07;
    private EnkeltHurtigtastkontroll forslagstast08;
    private EnkeltHurtigtastkontroll forslagstast09;
    private EnkeltHurtigtastkontroll forslagstast10;

    /// <summary>
    /// Shared by all ten editors; null until settData runs, then reused whenever settDataExec
    /// rebinds them.
    /// </summary>
    private Innstillinger.IHurtigtastinnstillinger _hurtigtastinnstillinger;

    public delegate void UtvalgEndraEventhandler(EnkeltHurtigtastkontroll kontrollinstans);
    /// <summary>
    /// Raised with the editor that changed, after the other nine have been reloaded; nothing is
    /// raised before settData attaches the child handlers.
    /// </summary>
    public event UtvalgEndraEventhandler KomboboksEndra;

    public HurtigtastkontrollInnsett()
    {
      // Builds the labels and editors from resources; they stay unbound until settData is called.
      InitializeComponent();

      settHendingshandering();
    }

    public void settData(Innstillinger.IHurtigtastinnstillinger hurtigtastinnstillinger)
    {
      _hurtigtastinnstillinger = hurtigtastinnstillinger;
      
      // Binds first and subscribes afterwards, so a KomboboksEndra raised while the ten editors
      // are being bound does not reach innholdEndra.
      settDataExec();
      // Every editor gets the same handler, which tells them apart only by the instance it is
      // passed.
      forslagstast01.KomboboksEndra += innholdEndra;
      forslagstast02.KomboboksEndra += innholdEndra;
      forslagstast03.KomboboksEndra += innholdEndra;
      forslagstast04.KomboboksEndra += innholdEndra;
      forslagstast05.KomboboksEndra += innholdEndra;
      forslagstast06.KomboboksEndra += innholdEndra;
      forslagstast07.KomboboksEndra += innholdEndra;
      forslagstast08.KomboboksEndra += innholdEndra;
      forslagstast09.KomboboksEndra += innholdEndra;
      forslagstast10.KomboboksEndra += innholdEndra;
    }

    /// <summary>
    /// The control numbered N is bound to DIREKTE_INNSETT_N. For example, forslagstast03 edits
    /// DIREKTE_INNSETT_3. Keep this pairing in step with the numbered labels.
    /// </summary>
    private void settDataExec()
    {
      forslagstast01.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.DIREKTE_INNSETT_1);
      forslagstast02.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.DIREKTE_INNSETT_2);
      forslagstast03.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.DIREKTE_INNSETT_3);
      forslagstast04.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.DIREKTE_INNSETT_4);
      forslagstast05.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.DIREKTE_INNSETT_5);
      forslagstast06.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.DIREKTE_INNSETT_6);
      forslagstast07.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.DIREKTE_INNSETT_7);
      forslagstast08.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.DIREKTE_INNSETT_8);
      forslagstast09.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.DIREKTE_INNSETT_9);
      forslagstast10.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.DIREKTE_INNSETT_10);
    }

    private void brukerinnstillingerReinnlest()
    {
      // Rebinds all ten editors to the stored settings after the user settings have been read in
      // again.
      settDataExec();
    }
    private void innholdEndra(EnkeltHurtigtastkontroll kontrollinstans)
    {
      // For example, a change in forslagstast03 makes forslagstast01, 02 and 04 through 10 call
      // omlasting, and only then is KomboboksEndra raised with forslagstast03.
      propagerInnholdsendring(kontrollinstans);
      // Skipped when nothing subscribes to this control's event.
      if( KomboboksEndra != null ) KomboboksEndra(kontrollinstans);
    }

    /// <summary>
    /// Reference comparison: only the passed instance is skipped, so null or an editor owned by
    /// another panel makes all ten call omlasting.
    /// </summary>
    private void propagerInnholdsendring(EnkeltHurtigtastkontroll kontrollinstans)
    {
      if( kontrollinstans != forslagstast01 ) forslagstast01.omlasting();
      if( kontrollinstans != forslagstast02 ) forslagstast02.omlasting();
      if( kontrollinstans != forslagstast03 ) forslagstast03.omlasting();
      if( kontrollinstans != forslagstast04 ) forslagstast04.omlasting();
      if( kontrollinstans != forslagstast05 ) forslagstast05.omlasting();
      if( kontrollinstans != forslagstast06 ) forslagstast06.omlasting();
      if( kontrollinstans != forslagstast07 ) forslagstast07.omlasting();
      if( kontrollinstans != forslagstast08 ) forslagstast08.omlasting();
      if( kontrollinstans != forslagstast09 ) forslagstast09.omlasting();
      if( kontrollinstans != forslagstast10 ) forslagstast10.omlasting();
    }

    /// <summary>
    /// Hvis en hurtigtast i ett objekt (mens han forblir i et ikke-blokkert stadium) er endret, skal dette påvirke hurtigtast-verdiene i alle andre 
    /// kontrollbibliotek med hurtigtaster som måtte være lagt til som del av et spesifikt tilpasset kontrollbibliotek; dette merker oss til å instruere 
    /// alle andre innbakte kontrollbiblioteker (som har hver sin EnkeltHurtigtastkontroll-instans) som skal laste opp hurtigtast-verdiene på nytt 
    /// (under forutsetning av å være i et ikke-blokkert stadium, noe som kan ha betydning for tekstsjekkmetoden).
    /// </summary>
    /// <param name="kontrollinstans"></param>
    public void innholdEndraIAnnenKontroll(EnkeltHurtigtastkontroll kontrollinstans)
    {
      // An instance from another panel matches none of the local editors, so none is skipped and
      // all ten reload.
      propagerInnholdsendring(kontrollinstans);
    }

    /// <summary>
    /// Ryddar brukte ressursar.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if( disposing ) if( _components != null ) _components.Dispose();
        // Called whatever the value of disposing.
        base.Dispose(disposing);
    }

    #region Komponent Designer generert kode

    /// <summary>
    /// Komponentdesignars tilhengjande arrangement.
    /// Ikkje bruk denne koden.
    /// </summary>
    
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HurtigtastkontrollInnsett));
      this.forslagstast01 = new EnkeltHurtigtastkontroll();
      this._forslagNummer1Label = new System.Windows.Forms.Label();
      this.forslagstast02 = new EnkeltHurtigtastkontroll();
      this._forslagNummer2Label = new System.Windows.Forms.Label();
      this.forslagstast04 = new EnkeltHurtigtastkontroll();
      this._forslagNummer4Label = new System.Windows.Forms.Label();
      this.forslagstast03 = new EnkeltHurtigtastkontroll();
      this._forslagNummer3Label = new System.Windows.Forms.Label();
      this.forslagstast07 = new EnkeltHurtigtastkontroll();
      this._forslagNummer7Label = new System.Windows.Forms.Label();
      this.forslagstast06 = new EnkeltHurtigtastkontroll();
      this._forslagNummer6Label = new System.Windows.Forms.Label();
      this.forslagstast05 = new EnkeltHurtigtastkontroll();
      this._forslagNummer5Label = new System.Windows.Forms.Label();
      this.forslagstast10 = new EnkeltHurtigtastkontroll();
      this._forslagNummer10Label = new System.Windows.Forms.Label();
      this.forslagstast09 = new EnkeltHurtigtastkontroll();
      this._forslagNummer9Label = new System.Windows.Forms.Label();
      this.forslagstast08 = new EnkeltHurtigtastkontroll();
      this._forslagNummer8Label = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // forslagstast01
      // 
      this.forslagstast01.AccessibleDescription = null;
      this.forslagstast01.AccessibleName = null;
      resources.ApplyResources(this.forslagstast01, "forslagstast01");
      this.forslagstast01.BackgroundImage = null;
      this.forslagstast01.Font = null;
      this.forslagstast01.Name = "forslagstast01";
      // 
      // _forslagNummer1Label
      // 
      this._forslagNummer1Label.AccessibleDescription = null;
      this._forslagNummer1Label.AccessibleName = null;
      resources.ApplyResources(this._forslagNummer1Label, "_forslagNummer1Label");
      this._forslagNummer1Label.Font = null;
      this._forslagNummer1Label.Name = "_forslagNummer1Label";
      // 
      // forslagstast02
      // 
      this.forslagstast02.AccessibleDescription = null;
      this.forslagstast02.AccessibleName = null;
      resources.ApplyResources(this.forslagstast02, "forslagstast02");
      this.forslagstast02.BackgroundImage = null;
      this.forslagstast02.Font = null;
      this.forslagstast02.Name = "forslagstast02";
      // 
      // _forslagNummer2Label
      // 
      this._forslagNummer2Label.AccessibleDescription = null;
      this._forslagNummer2Label.AccessibleName = null;
      resources.ApplyResources(this._forslagNummer2Label, "_forslagNummer2Label");
      this._forslagNummer2Label.Font = null;
      this._forslagNummer2Label.Name = "_forslagNummer2Label";
      // 
      // forslagstast04
      // 
      this.forslagstast04.AccessibleDescription = null;
      this.forslagstast04.AccessibleName = null;
      resources.ApplyResources(this.forslagstast04, "forslagstast04");
      this.forslagstast04.BackgroundImage = null;
      this.forslagstast04.Font = null;
      this.forslagstast04.Name = "forslagstast04";
      // 
      // _forslagNummer4Label
      // 
      this._forslagNummer4Label.AccessibleDescription = null;
      this._forslagNummer4Label.AccessibleName = null;
      resources.ApplyResources(this._forslagNummer4Label, "_forslagNummer4Label");
      this._forslagNummer4Label.Font = null;
      this._forslagNummer4Label.Name = "_forslagNummer4Label";
      // 
      // forslagstast03
      // 
      this.forslagstast03.AccessibleDescription = null;
      this.forslagstast03.AccessibleName = null;
      resources.ApplyResources(this.forslagstast03, "forslagstast03");
      this.forslagstast03.BackgroundImage = null;
      this.forslagstast03.Font = null;
      this.forslagstast03.Name = "forslagstast03";
      // 
      // _forslagNummer3Label
      // 
      this._forslagNummer3Label.AccessibleDescription = null;
      this._forslagNummer3Label.AccessibleName = null;
      resources.ApplyResources(this._forslagNummer3Label, "_forslagNummer3Label");
      this._forslagNummer3Label.Font = null;
      this._forslagNummer3Label.Name = "_forslagNummer3Label";
      // 
      // forslagstast07
      // 
      this.forslagstast07.AccessibleDescription = null;
      this.forslagstast07.AccessibleName = null;
      resources.ApplyResources(this.forslagstast07, "forslagstast07");
      this.forslagstast07.BackgroundImage = null;
      this.forslagstast07.Font = null;
      this.forslagstast07.Name = "forslagstast07";
      // 
      // _forslagNummer7Label
      // 
      this._forslagNummer7Label.AccessibleDescription = null;
      this._forslagNummer7Label.AccessibleName = null;
      resources.ApplyResources(this._forslagNummer7Label, "_forslagNummer7Label");
      this._forslagNummer7Label.Font = null;
      this._forslagNummer7Label.Name = "_forslagNummer7Label";
      // 
      // forslagstast06
      // 
      this.forslagstast06.AccessibleDescription = null;
      this.forslagstast06.AccessibleName = null;
      resources.ApplyResources(this.forslagstast06, "forslagstast06");
      this.forslagstast06.BackgroundImage = null;
      this.forslagstast06.Font = null;
      this.forslagstast06.Name = "forslagstast06";
      // 
      // _forslagNummer6Label
      // 
      this._forslagNummer6Label.AccessibleDescription = null;
      this._forslagNummer6Label.AccessibleName = null;
      resources.ApplyResources(this._forslagNummer6Label, "_forslagNummer6Label");
      this._forslagNummer6Label.Font = null;
      this._forslagNummer6Label.Name = "_forslagNummer6Label";
      // 
      // forslagstast05
      // 
      this.forslagstast05.AccessibleDescription = null;
      this.forslagstast05.AccessibleName = null;
      resources.ApplyResources(this.forslagstast05, "forslagstast05");
      this.forslagstast05.BackgroundImage = null;
      this.forslagstast05.Font = null;
      this.forslagstast05.Name = "forslagstast05";
      // 
      // _forslagNummer5Label
      // 
      this._forslagNummer5Label.AccessibleDescription = null;
      this._forslagNummer5Label.AccessibleName = null;
      resources.ApplyResources(this._forslagNummer5Label, "_forslagNummer5Label");
      this._forslagNummer5Label.Font = null;
      this._forslagNummer5Label.Name = "_forslagNummer5Label";
      // 
      // forslagstast10
      // 
      this.forslagstast10.AccessibleDescription = null;
      this.forslagstast10.AccessibleName = null;
      resources.ApplyResources(this.forslagstast10, "forslagstast10");
      this.forslagstast10.BackgroundImage = null;
      this.forslagstast10.Font = null;
      this.forslagstast10.Name = "forslagstast10";
      // 
      // _forslagNummer10Label
      // 
      this._forslagNummer10Label.AccessibleDescription = null;
      this._forslagNummer10Label.AccessibleName = null;
      resources.ApplyResources(this._forslagNummer10Label, "_forslagNummer10Label");
      this._forslagNummer10Label.Font = null;
      this._forslagNummer10Label.Name = "_forslagNummer10Label";
      // 
      // forslagstast09
      // 
      this.forslagstast09.AccessibleDescription = null;
      this.forslagstast09.AccessibleName = null;
      resources.ApplyResources(this.forslagstast09, "forslagstast09");
      this.forslagstast09.BackgroundImage = null;
      this.forslagstast09.Font = null;
      this.forslagstast09.Name = "forslagstast09";
      // 
      // _forslagNummer9Label
      // 
      this._forslagNummer9Label.AccessibleDescription = null;
      this._forslagNummer9Label.AccessibleName = null;
      resources.ApplyResources(this._forslagNummer9Label, "_forslagNummer9Label");
      this._forslagNummer9Label.Font = null;
      this._forslagNummer9Label.Name = "_forslagNummer9Label";
      // 
      // forslagstast08
      // 
      this.forslagstast08.AccessibleDescription = null;
      this.forslagstast08.AccessibleName = null;
      resources.ApplyResources(this.forslagstast08, "forslagstast08");
      this.forslagstast08.BackgroundImage = null;
      this.forslagstast08.Font = null;
      this.forslagstast08.Name = "forslagstast08";
      // 
      // _forslagNummer8Label
      // 
      this._forslagNummer8Label.AccessibleDescription = null;
      this._forslagNummer8Label.AccessibleName = null;
      resources.ApplyResources(this._forslagNummer8Label, "_forslagNummer8Label");
      this._forslagNummer8Label.Font = null;
      this._forslagNummer8Label.Name = "_forslagNummer8Label";
      // 
      // HurtigtastkontrollInnsett
      // 
      this.AccessibleDescription = null;
      resources.ApplyResources(this, "$this");
      this.BackgroundImage = null;
      this.Controls.Add(this.forslagstast10);
      this.Controls.Add(this._forslagNummer10Label);
      this.Controls.Add(this.forslagstast09);
      this.Controls.Add(this._forslagNummer9Label);
      this.Controls.Add(this.forslagstast08);
      this.Controls.Add(this._forslagNummer8Label);
      this.Controls.Add(this.forslagstast07);
      this.Controls.Add(this._forslagNummer7Label);
      this.Controls.Add(this.forslagstast06);
      this.Controls.Add(this._forslagNummer6Label);
      this.Controls.Add(this.forslagstast05);
      this.Controls.Add(this._forslagNummer5Label);
      this.Controls.Add(this.forslagstast04);
      this.Controls.Add(this._forslagNummer4Label);
      this.Controls.Add(this.forslagstast03);
      this.Controls.Add(this._forslagNummer3Label);
      this.Controls.Add(this.forslagstast02);
      this.Controls.Add(this._forslagNummer2Label);
      this.Controls.Add(this.forslagstast01);
      this.Controls.Add(this._forslagNummer1Label);
      this.Font = null;
      this.Name = "HurtigtastkontrollInnsett";
      this.ResumeLayout(false);

    }
    #endregion
  }
}
