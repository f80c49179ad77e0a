using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElsaNia.Innstillinger;
using ElsaNia.Kontrollpanelbibliotek;
using ElsaNia.Stavekontroll;
using ElsaNia.Stavekontroll.Erstatninger;
using ElsaNia.Tests.Speech;
using Xunit;
using Hurtigtasttype = ElsaNia.Innstillinger.Brukerinnstillinger.enumHurtigtasttyper;
using Hurtigtastkode = ElsaNia.Innstillinger.Brukerinnstillinger.enumHurtigtastkoder;

namespace ElsaNia.Tests.Kontrollpanel
{
    /// <summary>
    /// The control panel's controls, each bound to the user's settings as ElsaNiaApp's Kontrollpanel binds
    /// them, driven through their own controls as the user does.
    /// </summary>
    public class KontrollpanelbibliotekTests
    {
        private static T felt<T>(object eier, string navn)
        {
            return Kontrollpanelmiljoe.felt<T>(eier, navn);
        }

        [Fact]
        public void InnstillingskontrolleneEndrerInnstillingeneOgLagrerDem()
        {
            // The voice list is read once, when the speech class is first touched.
            Talesyntesemiljoe.installerStemmer();
            using (var m = new Kontrollpanelmiljoe())
            {
                var oppsett = m.vis(new Oppsettkontroll());
                var metode = m.vis(new Metodekontroll());
                var talesyntese = m.vis(new Talesyntesekontroll());
                var forslagsvindu = m.vis(new Forslagsvindukontroll());
                oppsett.settData(m.Innstillinger, m.Innstillinger, m.Produkt);
                metode.settData(m.Innstillinger);
                talesyntese.settData(m.Innstillinger, m.Produkt);
                forslagsvindu.settData(m.Innstillinger);
                int varsler = 0;
                forslagsvindu.forslagsvinduinnstillingerEndretevent += () => varsler++;

                felt<NumericUpDown>(oppsett, "oppNedAntallForslag").Value = 9;
                felt<CheckBox>(oppsett, "sjekkOppslaattOrdFoerst").Checked = false;
                felt<RadioButton>(metode, "radioKunBasiskontroll").Checked = true;
                felt<TrackBar>(talesyntese, "faderHastighet").Value = 70;
                ComboBox stemmer = felt<ComboBox>(talesyntese, "komboStemmenavn");
                StemmeSpraak stemme = stemmer.Items.OfType<StemmeSpraak>().First(s => s.Stemme != m.Innstillinger.Stemmenavn);
                stemmer.SelectedItem = stemme;
                felt<RadioButton>(forslagsvindu, "radioknappSmaaIkoner").Checked = true;

                Brukerinnstillinger lagret = m.lagret();
                Assert.Equal(9, lagret.MaksAntallForslag);
                Assert.False(lagret.OppslaattOrdFoerst);
                Assert.Equal(SpellerStrategy.ONLY_BASIS, lagret.Stavekontrollstrategi);
                Assert.Equal(70, lagret.Hastighet);
                Assert.Equal(stemme.Stemme, lagret.Stemmenavn);
                Assert.Equal(16, lagret.Ikonstoerrelse);
                Assert.Equal(1, varsler);
            }
        }

        [Fact]
        public void BrukerordLeggesTilOgFjernesOgListaViserDem()
        {
            using (var m = new Kontrollpanelmiljoe())
            {
                UserWordExecuter brukerord = m.brukerord();
                var kontroll = m.vis(new Brukerordlistekontroll());
                kontroll.settData(brukerord);
                ListBox liste = felt<ListBox>(kontroll, "listeBrukerord");

                felt<TextBox>(kontroll, "tekstNyord").Text = "  blåbærsyltetøy ";
                felt<Button>(kontroll, "knappNyRegel").PerformClick();
                Assert.Contains("blåbærsyltetøy", brukerord.getAllUserWords());
                Assert.Equal(new object[] { "blåbærsyltetøy" }, liste.Items.Cast<object>());
                Assert.Contains("blåbærsyltetøy", m.brukerord().getAllUserWords());

                liste.SelectedIndex = 0;
                felt<Button>(kontroll, "knappFjern").PerformClick();
                Assert.Empty(brukerord.getAllUserWords());
                Assert.Empty(liste.Items);
            }
        }

        [Fact]
        public void BrukerordknappeneKreverTekstOgUtvalg()
        {
            using (var m = new Kontrollpanelmiljoe())
            {
                var kontroll = m.vis(new Brukerordlistekontroll());
                kontroll.settData(m.brukerord());
                TextBox tekst = felt<TextBox>(kontroll, "tekstNyord");
                Button leggTil = felt<Button>(kontroll, "knappNyRegel");

                tekst.Text = "   ";
                Assert.False(leggTil.Enabled);
                Assert.False(felt<Button>(kontroll, "knappFjern").Enabled);
                tekst.Text = "ord";
                Assert.True(leggTil.Enabled);
            }
        }

        [Fact]
        public void EnUlesbarBrukerregelfilSkrivesIkkeOver()
        {
            string fil = Path.Combine(Path.GetTempPath(), "brukerregler-" + Path.GetRandomFileName() + ".xml");
            File.WriteAllText(fil, "<Brukerregler");
            try
            {
                UserRulesCollection.load(fil).addRule(new UserSubstitutionRule("kj", "sj", "", true));
                Assert.Equal("<Brukerregler", File.ReadAllText(fil));
            }
            finally
            {
                File.Delete(fil);
            }
        }

        [Fact]
        public void BrukerreglerOgInnebygdeGrupperSlaasAvOgPaa()
        {
            using (var m = new Kontrollpanelmiljoe())
            {
                var innebygde = new SubstitutionGroupCollection();
                var vokaler = new Erstatningsgruppe("Vokaler", false, ORDLISTEID.BOKMAAL, "") { VisesForSluttbruker = true };
                var dobbelvokal = new Erstatningsgruppe("Dobbel vokal", false, ORDLISTEID.BOKMAAL, "") { VisesForSluttbruker = true };
                innebygde.leggTilGruppe(vokaler);
                innebygde.leggTilGruppe(dobbelvokal);
                dobbelvokal.leggGruppeTilOvergruppe(vokaler);
                SubstitutionGroupCollectionManager regler = m.regelansvarlig(innebygde);

                var regelkontroll = m.vis(new Brukerregelkontroll());
                var gruppetre = m.vis(new Gruppetre { Brukermodus = true });
                regelkontroll.settData(regler.Brukerregler);
                gruppetre.settData(regler.InnebygdeRegler);

                // A rule is added from the two fields, switched off and on, and removed.
                CheckedListBox liste = felt<CheckedListBox>(regelkontroll, "brukerregellisteboks");
                felt<TextBox>(regelkontroll, "tekstAttributt").Text = "kj";
                felt<TextBox>(regelkontroll, "tekstVerdi").Text = "sj";
                felt<Button>(regelkontroll, "knappLeggTilRegel").PerformClick();
                var regel = (UserSubstitutionRule)regler.Brukerregler.getAllRules().Cast<UserSubstitutionRule>().Single();
                Assert.Equal("kj", regel.Attributt);
                Assert.True(liste.GetItemChecked(0));
                liste.SelectedIndex = 0;
                liste.SetItemChecked(0, false);
                Assert.False(regel.Aktiv);
                Assert.False(UserRulesCollection.load(m.Systemfiler.Brukerregelfil).Brukererstatningsregler.Single().Aktiv);
                liste.SetItemChecked(0, true);
                Assert.True(regel.Aktiv);
                felt<Button>(regelkontroll, "knappFjernRegel").PerformClick();
                Assert.Empty(regler.Brukerregler.getAllRules());
                Assert.Empty(liste.Items);
                Assert.Empty(UserRulesCollection.load(m.Systemfiler.Brukerregelfil).Brukererstatningsregler);

                // A built-in group is switched on and off by its leaf in the tree; the status is saved.
                Erstatningsgruppe gruppe = regler.hentGrupper(false).Single(g => g.Navn == "Dobbel vokal");
                TSTreeView tre = felt<TSTreeView>(gruppetre, "_innholdstre");
                TreeNode blad = tre.Nodes[0].Nodes[0];
                tre.SelectedNode = blad;
                trykkMellomrom(tre);
                Assert.True(gruppe.Aktiv);
                Assert.Equal(TSTreeView.Sjekktilstand.GRAA, tre.hentSjekktilstand(tre.Nodes[0]));
                Assert.True(lesGruppestatus(m, "Dobbel vokal"));
                trykkMellomrom(tre);
                Assert.False(gruppe.Aktiv);
                Assert.False(lesGruppestatus(m, "Dobbel vokal"));
            }
        }

        private static void trykkMellomrom(TSTreeView tre)
        {
            typeof(TreeView).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(tre, new object[] { new KeyEventArgs(Keys.Space) });
        }

        private static bool lesGruppestatus(Kontrollpanelmiljoe m, string gruppenavn)
        {
            var samling = new SubstitutionGroupCollection();
            var gruppe = new Erstatningsgruppe(gruppenavn, false, ORDLISTEID.BOKMAAL, "");
            samling.leggTilGruppe(gruppe);
            Regelkonstruktoer.hentGruppestatusFraBrukerfil(m.Systemfiler.BrukerGruppestatusfil, samling);
            return gruppe.Aktiv;
        }

        [Fact]
        public void LeggTilRegelSlaarIkkePaaDenValgteRegelen()
        {
            using (var m = new Kontrollpanelmiljoe())
            {
                SubstitutionGroupCollectionManager regler = m.regelansvarlig(new SubstitutionGroupCollection());
                var av = new UserSubstitutionRule("gj", "j", "", false);
                regler.Brukerregler.addRule(av);
                var kontroll = m.vis(new Brukerregelkontroll());
                kontroll.settData(regler.Brukerregler);
                felt<CheckedListBox>(kontroll, "brukerregellisteboks").SelectedIndex = 0;

                felt<TextBox>(kontroll, "tekstAttributt").Text = "hj";
                felt<TextBox>(kontroll, "tekstVerdi").Text = "j";
                felt<Button>(kontroll, "knappLeggTilRegel").PerformClick();

                Assert.Equal(2, regler.Brukerregler.getAllRules().Count);
                Assert.False(av.Aktiv);
            }
        }

        [Fact]
        public void HurtigtastTildelesOgTattTastTilbysIkkeAndreHandlinger()
        {
            using (var m = new Kontrollpanelmiljoe())
            {
                var generell = m.vis(new HurtigtastkontrollGenerell());
                var innsett = m.vis(new HurtigtastkontrollInnsett());
                generell.settData(m.Innstillinger);
                innsett.settData(m.Innstillinger);
                generell.KomboboksEndra += innsett.innholdEndraIAnnenKontroll;
                innsett.KomboboksEndra += generell.innholdEndraIAnnenKontroll;

                ComboBox forrige = felt<ComboBox>(felt<EnkeltHurtigtastkontroll>(generell, "forrigeForslagstast"), "_komboHurtigtast");
                forrige.SelectedItem = forrige.Items.Cast<StrengOgHurtigtast>().Single(t => t.Hurtigtastkode == Hurtigtastkode.VK_F12);

                Assert.Equal(Hurtigtastkode.VK_F12, m.lagret().hentHurtigtastvalg(Hurtigtasttype.VELG_FORRIGE));
                ComboBox neste = felt<ComboBox>(felt<EnkeltHurtigtastkontroll>(generell, "nesteForslagstast"), "_komboHurtigtast");
                ComboBox forslag1 = felt<ComboBox>(felt<EnkeltHurtigtastkontroll>(innsett, "forslagstast01"), "_komboHurtigtast");
                Assert.DoesNotContain(neste.Items.Cast<StrengOgHurtigtast>(), t => t.Hurtigtastkode == Hurtigtastkode.VK_F12);
                Assert.DoesNotContain(forslag1.Items.Cast<StrengOgHurtigtast>(), t => t.Hurtigtastkode == Hurtigtastkode.VK_F12);
            }
        }

        [Fact]
        public void BokstavtastKreverCtrlOgIngenTastSlaarAvValgene()
        {
            using (var m = new Kontrollpanelmiljoe())
            {
                var tast = m.vis(new EnkeltHurtigtastkontroll());
                tast.settData(m.Innstillinger, Hurtigtasttype.UTTAL_ORD);
                ComboBox kombo = felt<ComboBox>(tast, "_komboHurtigtast");
                CheckBox ctrl = felt<CheckBox>(tast, "_sjekkCtrl");
                Assert.False(ctrl.Enabled);

                kombo.SelectedItem = kombo.Items.Cast<StrengOgHurtigtast>().Single(t => t.Hurtigtastkode == Hurtigtastkode.VK_U);
                Assert.True(ctrl.Checked);
                Assert.False(ctrl.Enabled);
                Assert.True(felt<CheckBox>(tast, "_sjekkAlt").Enabled);
                Assert.True(m.lagret().hentCtrlvalg(Hurtigtasttype.UTTAL_ORD));
            }
        }

        [Fact]
        public void LagretTastSomErSistIListaVises()
        {
            using (var m = new Kontrollpanelmiljoe())
            {
                m.Innstillinger.settHurtigtastvalg(Hurtigtastkode.VK_AE, Hurtigtasttype.UTTAL_ORD);
                var tast = m.vis(new EnkeltHurtigtastkontroll());
                tast.settData(m.Innstillinger, Hurtigtasttype.UTTAL_ORD);

                Assert.Equal(Hurtigtastkode.VK_AE, ((StrengOgHurtigtast)felt<ComboBox>(tast, "_komboHurtigtast").SelectedItem)?.Hurtigtastkode);
            }
        }

        [Fact]
        public void GlidebryterenViserOgSetterOrdutvalget()
        {
            using (var m = new Kontrollpanelmiljoe())
            {
                m.Innstillinger.Ordutvalg = 2;
                var oppsett = m.vis(new Oppsettkontroll());
                oppsett.settData(m.Innstillinger, m.Innstillinger, m.Produkt);
                var glidebryter = felt<global::Windows.TransparentGlidebryter>(oppsett, "glidebryterOrdutvalg");
                Assert.Equal(2, glidebryter.Value);

                glidebryter.Value = 0;
                Assert.Equal(0, m.lagret().Ordutvalg);
            }
        }
    }
}
