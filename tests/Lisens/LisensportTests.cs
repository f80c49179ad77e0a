using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ElsaNia.Windows;
using ElsaNiaProduktstyring.Produktoppdeling;
using Textpilot.Licensing;
using Xunit;
using static ElsaNia.Windows.ElsaNiaapplikasjon;

namespace ElsaNia.Tests.Lisens
{
    /// <summary>
    /// The licence gate of a normal start, through the steps EksekverHovedmetode takes: the server
    /// path, the local check and the activation dialog.
    /// </summary>
    public class LisensportTests
    {
        private static readonly BindingFlags STATISK = BindingFlags.NonPublic | BindingFlags.Static;

        public LisensportTests()
        {
            RuntimeHelpers.RunClassConstructor(typeof(global::LingDys.LingDys).TypeHandle);
        }

        [Fact]
        public void ServerLokalSjekkOgAktiveringsdialogenAvviserAlle()
        {
            // The server path: no one logged in, and the server has no licence for the product.
            string mappe = Path.Combine(Path.GetTempPath(), "lisensport");
            var userLogin = new UserLogin(mappe, mappe, new UserLoginSettings());
            userLogin.LoginUser();
            userLogin.SetupUserDirectories();
            var licenseManager = new LicenseManager(mappe, mappe, userLogin.NetworkClient, userLogin.UserDirectory);
            Assert.Null(typeof(ElsaNiaapplikasjon).GetMethod("ValidateLicense", STATISK).Invoke(null, new object[] { licenseManager }));

            // The local check, with no native licence library here.
            LingITprodukt p = LingDysprodukt.singletonLingDysprodukt;
            Assert.Equal(LisensGodkjenning.IKKE_GODKJENT,
                sjekkLisens("Kari Nordmann", "Skolen", p.lisenskodeindeks(), p.demolisenskodeindeks(), "1", "abcd-1234"));

            // The activation dialog: what is typed goes through the same check and is refused.
            Application.Idle += fyllUtAktiveringsform;
            object[] argumenter = { true, p, null, null };
            try
            {
                object status = typeof(ElsaNiaapplikasjon).GetMethod("aktiverLisenskode", STATISK).Invoke(null, argumenter);
                Assert.Equal(LisensGodkjenning.IKKE_GODKJENT, status);
            }
            finally
            {
                Application.Idle -= fyllUtAktiveringsform;
            }
            Assert.Equal("Kari Nordmann", argumenter[2]);
            Assert.Equal("ABCD-1234-EFGH", argumenter[3]);
        }

        private static void fyllUtAktiveringsform(object sender, EventArgs e)
        {
            Form aktivering = Application.OpenForms.OfType<Aktiveringsform>().FirstOrDefault();
            if (aktivering == null || !aktivering.Visible)
                return;
            Application.Idle -= fyllUtAktiveringsform;
            aktivering.Controls["tekstboksNavn"].Text = "Kari Nordmann";
            aktivering.Controls["tekstboksFirma"].Text = "Skolen";
            aktivering.Controls["tekstboksAntall"].Text = "1";
            aktivering.Controls["tekstboksKode"].Text = "ABCD-1234-EFGH";
            ((Button) aktivering.Controls["knappOK"]).PerformClick();
        }
    }
}
