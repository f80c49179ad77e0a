namespace Kontrollpanelbibliotek.Properties {
    /// <summary>
    ///   En klasse med sterk typing for oppslag i lokaliserte strenger osv.
    /// </summary>
    // Denne klassen er automatisk generert av StronglyTypedResourceBuilder
    // av klassen StronglyTypedResourceBuilder.
    // For å legge til eller fjerne et medlem, redigerer du .ResX-filen og kjører ResGen
    // om igjen med /str alternativet, eller du bygger prosjektet i VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returnerer den bufrede ResourceManager-forekomsten som brukes av denne klassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Kontrollpanelbibliotek.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overstyr den gjeldende trådens CurrentUICulture-egenskap for alle
        ///   ressursoppslag med bruk av denne sterkt skrevne ressursklassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Finner et lokalisert bilde som ligner på (Ikon).
        /// </summary>
        internal static System.Drawing.Bitmap FontDialogHS {
            get {
                object obj = ResourceManager.GetObject("FontDialogHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Finner et lokalisert bilde som ligner på (Ikon).
        /// </summary>
        internal static System.Drawing.Bitmap ordlistestorrelse_16 {
            get {
                object obj = ResourceManager.GetObject("ordlistestorrelse_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Finner et lokalisert bilde som ligner på (Ikon).
        /// </summary>
        internal static System.Drawing.Bitmap ordlistestorrelse_32 {
            get {
                object obj = ResourceManager.GetObject("ordlistestorrelse_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
