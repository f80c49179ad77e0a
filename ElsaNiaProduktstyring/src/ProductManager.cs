using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace ElsaNiaProduktstyring
{
    /// <summary>
    /// Starter produkter og holder rede på hvilke produkter som kjører, ved hjelp av navngitte mutexer.
    /// </summary>
    public static class ProductManager
    {
        /// <summary>
        /// The same base product names that getRunningProducts checks; a product missing from this
        /// list is never reported as running, even when it has registered itself.
        /// </summary>
        private static readonly List<string> _elsaniaProducts = new List<string>
        {
            "LingDys",
            "LingRight",
            "LingCheck",
            "LingdysTysk",
            "LingdysSpansk",
            "LingdysFransk"
        };

        /// <summary>
        /// Holds the running-instance mutex for each product registered by this process, so the
        /// handle stays open until unregister closes it.
        /// </summary>
        private static readonly Dictionary<string, Mutex> _productToMutexMap = new Dictionary<string, Mutex>();

        /// <summary>
        /// Starter angitt programfil med programmets egen mappe som arbeidsmappe.
        /// </summary>
        public static void startProduct(string exefil)
        {
            // UseShellExecute lets the shell resolve and launch the file; the working directory is
            // the folder that holds the program file.
            var startInfo = new ProcessStartInfo
            {
                FileName = exefil,
                UseShellExecute = true,
                WorkingDirectory = new FileInfo(exefil).Directory.ToString()
            };
            // Nothing is returned, so the caller gets no handle to the started process.
            Process.Start(startInfo);
        }

        /// <summary>
        /// Registrerer at produktet kjører.
        /// </summary>
        /// <returns>True dersom ingen annen instans av produktet kjørte fra før.</returns>
        public static bool register(LingITprodukt p)
        {
            // The name depends on the base product name, lowercased, so two products never share
            // one running-instance mutex.
            string mutexName = GetRunningInstanceMutexName(p.Basisproduktnavn);
            // Stays false when the Mutex constructor throws, so a failure is reported as "another
            // instance is running".
            bool createdNew = false;
            try
            {
                // Opening with initiallyOwned false gives createdNew true only when no process
                // holds a mutex of this name; the handle alone marks the product as running.
                var mutex = new Mutex(false, mutexName, out createdNew);
                // A handle is kept only for the instance that created the mutex, and a repeated
                // register for the same product adds no second entry.
                if (createdNew && !_productToMutexMap.ContainsKey(p.Basisproduktnavn))
                {
                    // Keeping the handle in the static map holds the named mutex open; once every
                    // handle is closed the name disappears and productIsRunning reports false.
                    _productToMutexMap.Add(p.Basisproduktnavn, mutex);
                }
            }
            catch (Exception e)
            {
                // A failure is logged and not rethrown; the method then returns false.
                ElsaNiaUtilities.Log.Write(e);
            }
            // True only when this call created the mutex.
            return createdNew;
        }

        private static Mutex _communicationMutex;

        /// <summary>
        /// Sørger for at mutexen som brukes til kommunikasjon med staveutvidelsen finnes.
        /// </summary>
        public static void EnsureCommunicationMutex(LingITprodukt p)
        {
            // This name differs from the running-instance name, so the two mutexes never clash.
            string mutexName = GetSpellerExtensionMutexName(p.Basisproduktnavn);
            try
            {
                bool createdNew;
                // The handle is kept, so the mutex lasts as long as the process.
                _communicationMutex = new Mutex(false, mutexName, out createdNew);
            }
            catch (Exception e)
            {
                // A failure is only logged; the caller gets no sign that the mutex is missing.
                ElsaNiaUtilities.Log.Write(e);
            }
        }

        /// <summary>
        /// Fjerner registreringen av et kjørende produkt.
        /// </summary>
        public static void unregister(string basisproduktnavn)
        {
            // Names never registered, or already unregistered, are ignored, so calling this twice
            // is harmless.
            if (_productToMutexMap.ContainsKey(basisproduktnavn))
            {
                Mutex mutex = _productToMutexMap[basisproduktnavn];
                // Closing this handle ends this process's hold on the named mutex; the map entry
                // is then removed so a later register can add it again.
                mutex.Close();
                _productToMutexMap.Remove(basisproduktnavn);
            }
        }

        /// <summary>
        /// Returnerer basisproduktnavnene til alle produkter som kjører.
        /// </summary>
        public static List<string> getRunningProducts()
        {
            // The list keeps the order of _elsaniaProducts; it is empty when nothing is running.
            var runningProducts = new List<string>();
            foreach (string produkt in _elsaniaProducts)
            {
                if (productIsRunning(produkt))
                {
                    runningProducts.Add(produkt);
                }
            }
            return runningProducts;
        }

        /// <summary>
        /// Angir om produktet med angitt basisproduktnavn kjører.
        /// </summary>
        public static bool productIsRunning(string basisProduktnavn)
        {
            // Must produce exactly the name register uses, otherwise a running product is never
            // found.
            string mutexName = GetRunningInstanceMutexName(basisProduktnavn);
            bool createdNew;
            // Opening the mutex is the check: createdNew is false only when another handle to this
            // name is already open.
            var mutex = new Mutex(false, mutexName, out createdNew);
            // Closed at once so the check itself leaves no handle behind; otherwise the next check
            // would see this handle.
            mutex.Close();
            // Any process holding the handle counts, including this one when it has registered the
            // product.
            return !createdNew;
        }

        /// <summary>
        /// The Local\ prefix limits the name to the current session, so the same product in two
        /// sessions does not collide. Example: "LingDys" gives "Local\lingdysmutex".
        /// </summary>
        public static string GetSpellerExtensionMutexName(string basisProduktNavn)
        {
            return "Local\\" + basisProduktNavn.ToLower() + "mutex";
        }

        /// <summary>
        /// Example: "LingDys" gives "Local\lingdys_ri_mutex". It must stay different from
        /// GetSpellerExtensionMutexName.
        /// </summary>
        private static string GetRunningInstanceMutexName(string basisProduktNavn)
        {
            return "Local\\" + basisProduktNavn.ToLower() + "_ri_mutex";
        }

        /// <summary>
        /// No Local\ prefix is added here. Example: "LingDys" gives "lingdysdllkomm".
        /// </summary>
        public static string getMMapFileName(string basisproduktnavn)
        {
            return basisproduktnavn.ToLower() + "dllkomm";
        }
    }
}
