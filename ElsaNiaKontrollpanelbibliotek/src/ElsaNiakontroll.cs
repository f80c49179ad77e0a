/*
 * Base for the control-panel user controls. Once a subclass calls settHendingshandering, each
 * parent change copies AccessibleName into the parent's Text, and byggDatabinding builds bindings
 * that write back on every property change.
 */
#region

using System;
using System.Windows.Forms;
using ElsaNiaUtilities;

#endregion

namespace ElsaNia.Kontrollpanelbibliotek
{
    public class ElsaNiakontroll : UserControl
    {
        protected void settHendingshandering()
        {
            ParentChanged += Kontroll_ParentChanged;
        }

        private void Kontroll_ParentChanged(object sender, EventArgs e)
        {
            try
            {
                if (!DesignMode)
                {
                    // When the control is removed, Parent is null; the exception is caught and
                    // logged.
                    Parent.Text = AccessibleName;
                }
            }
            catch (Exception loggfeil)
            {
                Log.Write(loggfeil);
            }
        }

        protected Binding byggDatabinding(string egenskapsnavn, object datakilde, string datamedlem)
        {
            // Merk DataSourceUpdateMode.OnPropertyChanged
            return new Binding(egenskapsnavn, datakilde, datamedlem, false,
                           DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
