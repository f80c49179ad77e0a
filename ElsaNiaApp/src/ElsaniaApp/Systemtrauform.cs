using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaNia.Windows;
using ElsaNiaProduktstyring.Produktoppdeling;
using ElsaNiaUtilities;
using TPNetwork;

namespace ElsaniaApp
{
    /// <summary>
    /// Grunnskjemaet for vinduene som åpnes fra systemstatusfeltet: de vises med en animasjon fra
    /// statusfeltet til vinduets plass.
    /// </summary>
    public class Systemtrauform : LukkeForm
    {
        /// <summary>
        /// Animasjonen tittellinjen følger (IDANI_CAPTION).
        /// </summary>
        private const int IDANI_CAPTION = 3;
        /// <summary>
        /// Størrelsen på rektangelet animasjonen starter fra, i statusfeltets hjørne.
        /// </summary>
        private const int STARTSTOERRELSE = 16;

        /// <summary>
        /// Brukes av designeren.
        /// </summary>
        public Systemtrauform()
        {
        }

        public Systemtrauform(LingITprodukt p, NetworkClient networkClient)
            : base(p, networkClient)
        {
        }

        /// <summary>
        /// Tegner tittellinjen som glir fra statusfeltet nederst til høyre på skjermen og til
        /// vinduets plass. Kalles før vinduet vises; uten animasjonsstøtte vises vinduet bare.
        /// </summary>
        protected void gjenopprettingsanimasjon()
        {
            Rectangle arbeidsomraade = Screen.PrimaryScreen.WorkingArea;
            var fra = new WindowsInterop.RECT(arbeidsomraade.Right - STARTSTOERRELSE, arbeidsomraade.Bottom - STARTSTOERRELSE,
                arbeidsomraade.Right, arbeidsomraade.Bottom);
            var til = new WindowsInterop.RECT(Left, Top, Right, Bottom);
            try
            {
                WindowsInterop.DrawAnimatedRects(Handle, IDANI_CAPTION, ref fra, ref til);
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
        }
    }
}
