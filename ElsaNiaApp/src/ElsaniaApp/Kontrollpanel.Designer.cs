namespace ElsaniaApp
{
	using System.ComponentModel;
	using System.Windows.Forms;
	using ElsaNia.Kontrollpanelbibliotek;

	public partial class Kontrollpanel
	{
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Kontrollpanel));
			this.hovedTab = new System.Windows.Forms.TabControl();
			this.oppsett = new System.Windows.Forms.TabPage();
			this.tabOppsett = new System.Windows.Forms.TabControl();
			this.OppsettGenerelt = new System.Windows.Forms.TabPage();
			this.oppsettkontroll = new Oppsettkontroll();
			this.tabSammensetninger = new System.Windows.Forms.TabPage();
			this.metodekontroll = new Metodekontroll();
			this._forslagsvindu = new System.Windows.Forms.TabPage();
			this.forslagsvindukontroll = new Forslagsvindukontroll();
			this.brukerregler = new System.Windows.Forms.TabPage();
			this.tabBruker = new System.Windows.Forms.TabControl();
			this.tabBrukerord = new System.Windows.Forms.TabPage();
			this.brukerordlistekontroll = new Brukerordlistekontroll();
			this.regler = new System.Windows.Forms.TabPage();
			this.brukerregelkontroll = new Brukerregelkontroll();
			this.tabGrupper = new System.Windows.Forms.TabPage();
			this.gruppetre = new Gruppetre();
			this.tabTalesyntese = new System.Windows.Forms.TabPage();
			this.talesyntesekontroll = new Talesyntesekontroll();
			this.hurtigtast = new System.Windows.Forms.TabPage();
			this.tabHurtigtaster = new System.Windows.Forms.TabControl();
			this.hurtigtast1 = new System.Windows.Forms.TabPage();
			this.hurtigtastkontrollGenerell = new HurtigtastkontrollGenerell();
			this.hurtigtast2 = new System.Windows.Forms.TabPage();
			this.hurtigtastkontrollInnsett = new HurtigtastkontrollInnsett();
			this.hovedTab.SuspendLayout();
			this.oppsett.SuspendLayout();
			this.tabOppsett.SuspendLayout();
			this.OppsettGenerelt.SuspendLayout();
			this.tabSammensetninger.SuspendLayout();
			this._forslagsvindu.SuspendLayout();
			this.brukerregler.SuspendLayout();
			this.tabBruker.SuspendLayout();
			this.tabBrukerord.SuspendLayout();
			this.regler.SuspendLayout();
			this.tabGrupper.SuspendLayout();
			this.tabTalesyntese.SuspendLayout();
			this.hurtigtast.SuspendLayout();
			this.tabHurtigtaster.SuspendLayout();
			this.hurtigtast1.SuspendLayout();
			this.hurtigtast2.SuspendLayout();
			this.SuspendLayout();
			// 
			// hovedTab
			// 
			resources.ApplyResources(this.hovedTab, "hovedTab");
			this.hovedTab.Controls.Add(this.oppsett);
			this.hovedTab.Controls.Add(this.brukerregler);
			this.hovedTab.Controls.Add(this.tabGrupper);
			this.hovedTab.Controls.Add(this.tabTalesyntese);
			this.hovedTab.Controls.Add(this.hurtigtast);
			this.hovedTab.Name = "hovedTab";
			this.hovedTab.SelectedIndex = 0;
			// 
			// oppsett
			// 
			this.oppsett.Controls.Add(this.tabOppsett);
			resources.ApplyResources(this.oppsett, "oppsett");
			this.oppsett.Name = "oppsett";
			this.oppsett.UseVisualStyleBackColor = true;
			// 
			// tabOppsett
			// 
			this.tabOppsett.Controls.Add(this.OppsettGenerelt);
			this.tabOppsett.Controls.Add(this.tabSammensetninger);
			this.tabOppsett.Controls.Add(this._forslagsvindu);
			resources.ApplyResources(this.tabOppsett, "tabOppsett");
			this.tabOppsett.Name = "tabOppsett";
			this.tabOppsett.SelectedIndex = 0;
			this.tabOppsett.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			// 
			// OppsettGenerelt
			// 
			this.OppsettGenerelt.Controls.Add(this.oppsettkontroll);
			resources.ApplyResources(this.OppsettGenerelt, "OppsettGenerelt");
			this.OppsettGenerelt.Name = "OppsettGenerelt";
			this.OppsettGenerelt.UseVisualStyleBackColor = true;
			// 
			// oppsettkontroll
			// 
			resources.ApplyResources(this.oppsettkontroll, "oppsettkontroll");
			this.oppsettkontroll.BackColor = System.Drawing.Color.Transparent;
			this.oppsettkontroll.Name = "oppsettkontroll";
			// 
			// tabSammensetninger
			//
			this.tabSammensetninger.Controls.Add(this.metodekontroll);
			resources.ApplyResources(this.tabSammensetninger, "tabSammensetninger");
			this.tabSammensetninger.Name = "tabSammensetninger";
			this.tabSammensetninger.UseVisualStyleBackColor = true;
			// 
			// metodekontroll
			// 
			resources.ApplyResources(this.metodekontroll, "metodekontroll");
			this.metodekontroll.Name = "metodekontroll";
			// 
			// _forslagsvindu
			// 
			this._forslagsvindu.Controls.Add(this.forslagsvindukontroll);
			resources.ApplyResources(this._forslagsvindu, "_forslagsvindu");
			this._forslagsvindu.Name = "_forslagsvindu";
			this._forslagsvindu.UseVisualStyleBackColor = true;
			// 
			// forslagsvindukontroll
			// 
			resources.ApplyResources(this.forslagsvindukontroll, "forslagsvindukontroll");
			this.forslagsvindukontroll.Name = "forslagsvindukontroll";
			// 
			// brukerregler
			// 
			this.brukerregler.Controls.Add(this.tabBruker);
			resources.ApplyResources(this.brukerregler, "brukerregler");
			this.brukerregler.Name = "brukerregler";
			this.brukerregler.UseVisualStyleBackColor = true;
			// 
			// tabBruker
			// 
			this.tabBruker.Controls.Add(this.tabBrukerord);
			this.tabBruker.Controls.Add(this.regler);
			resources.ApplyResources(this.tabBruker, "tabBruker");
			this.tabBruker.Multiline = true;
			this.tabBruker.Name = "tabBruker";
			this.tabBruker.SelectedIndex = 0;
			this.tabBruker.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			// 
			// tabBrukerord
			// 
			this.tabBrukerord.Controls.Add(this.brukerordlistekontroll);
			resources.ApplyResources(this.tabBrukerord, "tabBrukerord");
			this.tabBrukerord.Name = "tabBrukerord";
			this.tabBrukerord.UseVisualStyleBackColor = true;
			// 
			// brukerordlistekontroll
			// 
			resources.ApplyResources(this.brukerordlistekontroll, "brukerordlistekontroll");
			this.brukerordlistekontroll.Name = "brukerordlistekontroll";
			// 
			// regler
			// 
			this.regler.Controls.Add(this.brukerregelkontroll);
			resources.ApplyResources(this.regler, "regler");
			this.regler.Name = "regler";
			this.regler.UseVisualStyleBackColor = true;
			// 
			// brukerregelkontroll
			// 
			resources.ApplyResources(this.brukerregelkontroll, "brukerregelkontroll");
			this.brukerregelkontroll.Name = "brukerregelkontroll";
			// 
			// tabGrupper
			// 
			this.tabGrupper.Controls.Add(this.gruppetre);
			resources.ApplyResources(this.tabGrupper, "tabGrupper");
			this.tabGrupper.Name = "tabGrupper";
			this.tabGrupper.UseVisualStyleBackColor = true;
			// 
			// gruppetre
			// 
			resources.ApplyResources(this.gruppetre, "gruppetre");
			this.gruppetre.Brukermodus = true;
			this.gruppetre.Name = "gruppetre";
			// 
			// tabTalesyntese
			// 
			this.tabTalesyntese.BackColor = System.Drawing.Color.Transparent;
			this.tabTalesyntese.Controls.Add(this.talesyntesekontroll);
			resources.ApplyResources(this.tabTalesyntese, "tabTalesyntese");
			this.tabTalesyntese.Name = "tabTalesyntese";
			this.tabTalesyntese.UseVisualStyleBackColor = true;
			// 
			// talesyntesekontroll
			// 
			resources.ApplyResources(this.talesyntesekontroll, "talesyntesekontroll");
			this.talesyntesekontroll.Name = "talesyntesekontroll";
			// 
			// hurtigtast
			// 
			this.hurtigtast.Controls.Add(this.tabHurtigtaster);
			resources.ApplyResources(this.hurtigtast, "hurtigtast");
			this.hurtigtast.Name = "hurtigtast";
			this.hurtigtast.UseVisualStyleBackColor = true;
			// 
			// tabHurtigtaster
			//
			this.tabHurtigtaster.Controls.Add(this.hurtigtast1);
			this.tabHurtigtaster.Controls.Add(this.hurtigtast2);
			resources.ApplyResources(this.tabHurtigtaster, "tabHurtigtaster");
			this.tabHurtigtaster.Name = "tabHurtigtaster";
			this.tabHurtigtaster.SelectedIndex = 0;
			// 
			// hurtigtast1
			// 
			this.hurtigtast1.Controls.Add(this.hurtigtastkontrollGenerell);
			resources.ApplyResources(this.hurtigtast1, "hurtigtast1");
			this.hurtigtast1.Name = "hurtigtast1";
			this.hurtigtast1.UseVisualStyleBackColor = true;
			// 
			// hurtigtastkontrollGenerell
			// 
			resources.ApplyResources(this.hurtigtastkontrollGenerell, "hurtigtastkontrollGenerell");
			this.hurtigtastkontrollGenerell.Name = "hurtigtastkontrollGenerell";
			// 
			// hurtigtast2
			// 
			this.hurtigtast2.Controls.Add(this.hurtigtastkontrollInnsett);
			resources.ApplyResources(this.hurtigtast2, "hurtigtast2");
			this.hurtigtast2.Name = "hurtigtast2";
			this.hurtigtast2.UseVisualStyleBackColor = true;
			// 
			// hurtigtastkontrollInnsett
			// 
			resources.ApplyResources(this.hurtigtastkontrollInnsett, "hurtigtastkontrollInnsett");
			this.hurtigtastkontrollInnsett.Name = "hurtigtastkontrollInnsett";
			// 
			// Kontrollpanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.hovedTab);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Kontrollpanel";
			this.Resize += new System.EventHandler(this.Kontrollpanel_Resize);
			this.hovedTab.ResumeLayout(false);
			this.oppsett.ResumeLayout(false);
			this.tabOppsett.ResumeLayout(false);
			this.OppsettGenerelt.ResumeLayout(false);
			this.tabSammensetninger.ResumeLayout(false);
			this._forslagsvindu.ResumeLayout(false);
			this.brukerregler.ResumeLayout(false);
			this.tabBruker.ResumeLayout(false);
			this.tabBrukerord.ResumeLayout(false);
			this.regler.ResumeLayout(false);
			this.tabGrupper.ResumeLayout(false);
			this.tabTalesyntese.ResumeLayout(false);
			this.hurtigtast.ResumeLayout(false);
			this.tabHurtigtaster.ResumeLayout(false);
			this.hurtigtast1.ResumeLayout(false);
			this.hurtigtast2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

        #region Private variables
        private TabControl hovedTab;
        private TabPage oppsett;
        private TabControl tabOppsett;
        private TabPage OppsettGenerelt;
        private TabPage _forslagsvindu;
        private TabPage brukerregler;
        private TabControl tabBruker;
        private TabPage tabBrukerord;
        private TabPage regler;
        private TabPage tabGrupper;
        private TabPage tabTalesyntese;
        private TabPage hurtigtast;
        private TabControl tabHurtigtaster;
        private TabPage hurtigtast1;
        private TabPage hurtigtast2;
        private Oppsettkontroll oppsettkontroll;
        private Forslagsvindukontroll forslagsvindukontroll;
        private Brukerordlistekontroll brukerordlistekontroll;
        private Brukerregelkontroll brukerregelkontroll;
        private HurtigtastkontrollGenerell hurtigtastkontrollGenerell;
        private HurtigtastkontrollInnsett hurtigtastkontrollInnsett;
        private Talesyntesekontroll talesyntesekontroll;
        private Gruppetre gruppetre;
        private TabPage tabSammensetninger;
        private Metodekontroll metodekontroll;
        #endregion
	}
}
