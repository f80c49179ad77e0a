using Xunit;

namespace ElsaNia.Tests.Lokalisering
{
    public class LokaliseringTests
    {
        [Fact]
        public void MeldingFyllerInnArgumenterProduktnavnOgSupportadresse()
        {
            Assert.Equal("Demolisensen går ut om 3 dager (1. mai).",
                ElsaNiaLokalisering.Lokalisering.Melding("LISENSINFO_DEMOKODE_UTGAAR_N_DAGER", "LingDys", "nb-NO", "1. mai", "3"));
            Assert.Equal("Systeminnstillingsfilen til LingDys mangler. Installer LingDys på nytt, eller kontakt support@hjelp.example.",
                ElsaNiaLokalisering.Lokalisering.Feilmelding("HOVEDINNSTILLINGSFIL_MANGLER", "LingDys", "nb-NO"));
        }

        [Fact]
        public void UkjentNoekkelGirNoekkelenTilbake()
        {
            Assert.Equal("FINNES_IKKE_NOEKKEL", ElsaNiaLokalisering.Lokalisering.Melding("FINNES_IKKE_NOEKKEL", "LingDys", "nb-NO"));
        }
    }
}
