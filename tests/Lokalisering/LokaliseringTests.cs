using ElsaNiaLokalisering;
using Xunit;

namespace ElsaNia.Tests.Lokalisering
{
    public class LokaliseringTests
    {
        [Fact]
        public void UkjentNoekkelGirNoekkelenTilbake()
        {
            Assert.Equal("FINNES_IKKE_NOEKKEL", ElsaNiaLokalisering.Lokalisering.Melding("FINNES_IKKE_NOEKKEL", "LingDys", "nb-NO"));
        }
    }
}
