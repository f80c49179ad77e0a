/*
 * Builds a readable description of the running Windows edition, and separately checks for Windows
 * 2000 or later, by filling an OSVERSIONINFOEX through GetVersionEx. finnProdukttype first builds
 * one suffix holding the service pack text and the major.minor.build number, then dispatches on
 * the major version. Major 5 goes to a switch on minor version and product type. Major 6 goes to
 * helpers that also call GetProductInfo and turn its edition code into text. Server sub-types come
 * from suite mask bits or, for 5.2 servers, from GetSystemMetrics; a non-NT platform or a failed
 * native call gives an empty string or false instead of an exception.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace ElsaNia.Windows
{
    /// <summary>
    /// All members are static and keep no state between calls, so each public call queries the
    /// operating system again and may be called in any order.
    /// </summary>
    public static class OSInfo
    {
        #region konstanter internt i klassen

        /// <summary>
        /// Index passed to GetSystemMetrics in finn2003Servertype, where any nonzero result selects
        /// the R2 name.
        /// </summary>
        private const int SM_SERVERR2 = 89;

        //Operativsystemer
        private const int VER_NT_WORKSTATION = 1;
        /// <summary>
        /// Compared against wProductType. Domain controllers are sent through the same server
        /// helpers as VER_NT_SERVER, with " Domain Controller" put in front of the suffix.
        /// </summary>
        private const int VER_NT_DOMAIN_CONTROLLER = 2;
        private const int VER_NT_SERVER = 3;

        //Windows 2000 produkttyper
        private const int VER_SUITE_SMALLBUSINESS = 1;
        /// <summary>
        /// Bit flags tested against wSuiteMask in the form (mask &amp; flag) == flag, so other bits
        /// set in the mask do not affect the test.
        /// </summary>
        private const int VER_SUITE_ENTERPRISE = 2;
        private const int VER_SUITE_TERMINAL = 16;
        private const int VER_SUITE_DATACENTER = 128;
        private const int VER_SUITE_SINGLEUSERTS = 256;
        private const int VER_SUITE_PERSONAL = 512;
        private const int VER_SUITE_BLADE = 1024;

        //Versjoner
        private const int VER_OS_NT4 = 4;
        /// <summary>
        /// Major version values for the top-level switch in finnProdukttype. Value 6 covers minor
        /// 0, which is handled by finnVistaversjon, and every other minor, which is handled by
        /// finnWindows7versjon.
        /// </summary>
        private const int VER_OS_2K_XP_2K3 = 5;
        private const int VER_OS_VISTA_LONGHORN_W7 = 6;


        #endregion

        #region P/Invoked methods
        /// <summary>
        /// Sequential layout keeps the fields in declaration order so they line up with the native
        /// structure. dwOSVersionInfoSize must hold the marshalled size before GetVersionEx is
        /// called.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct OSVERSIONINFOEX
        {
            public int dwOSVersionInfoSize;
            public int dwMajorVersion;
            public int dwMinorVersion;
            public int dwBuildNumber;
            public int dwPlatformId;
            /// <summary>
            /// ByValTStr with SizeConst 128 marshals the service pack text as an inline
            /// fixed-length character buffer, so the size from Marshal.SizeOf includes that buffer.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szCSDVersion;
            /// <summary>
            /// A nonzero wServicePackMajor makes servicepakkeOgVersjon add szCSDVersion to the
            /// suffix. Both service pack numbers are also passed to GetProductInfo.
            /// </summary>
            public short wServicePackMajor;
            public short wServicePackMinor;
            public short wSuiteMask;
            /// <summary>
            /// Holds one of the VER_NT_* values. It selects workstation or server naming in
            /// finn50versjon and in both major-6 helpers.
            /// </summary>
            public byte wProductType;
            public byte wReserved;
        }

        /// <summary>
        /// Used only for the SM_SERVERR2 query when telling apart 5.2 server names.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
        private static extern int GetSystemMetrics(int nIndex);

        /// <summary>
        /// The structure is passed by ref so the native call fills it in place. A false return
        /// makes finnProdukttype return "" and gyldigOS return false.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetVersionEx")]
        private static extern bool GetVersionEx(ref OSVERSIONINFOEX osVersionInfo);

        /// <summary>
        /// Writes the edition code straight into the out parameter as an enumProdukttype. A false
        /// return makes both major-6 helpers return "".
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetProductInfo")]
        private static extern bool GetProductInfo(int osMajorVersion, int osMinorVersion, int spMajorVersion, int spMinorVersion, out enumProdukttype edition);

        /// <summary>
        /// UInt32 as the underlying type gives the out parameter of GetProductInfo a 32-bit
        /// unsigned size, and lets PRODUCT_UNLICENSED hold a value above int.MaxValue.
        /// </summary>
        private enum enumProdukttype : UInt32
        {
            PRODUCT_BUSINESS = 6,
            PRODUCT_BUSINESS_N = 16,
            PRODUCT_CLUSTER_SERVER = 18,
            PRODUCT_DATACENTER_SERVER = 8,
            PRODUCT_DATACENTER_SERVER_CORE = 12,
            PRODUCT_DATACENTER_SERVER_CORE_V = 39,
            PRODUCT_DATACENTER_SERVER_V = 37,
            PRODUCT_ENTERPRISE = 4,
            PRODUCT_ENTERPRISE_E = 70,
            PRODUCT_ENTERPRISE_N = 27,
            PRODUCT_ENTERPRISE_SERVER = 10,
            PRODUCT_ENTERPRISE_SERVER_CORE = 14,
            PRODUCT_ENTERPRISE_SERVER_CORE_V = 41,
            PRODUCT_ENTERPRISE_SERVER_IA64 = 15,
            PRODUCT_ENTERPRISE_SERVER_V = 38,
            PRODUCT_HOME_BASIC = 2,
            PRODUCT_HOME_BASIC_E = 67,
            PRODUCT_HOME_BASIC_N = 5,
            PRODUCT_HOME_PREMIUM = 3,
            PRODUCT_HOME_PREMIUM_E = 68,
            PRODUCT_HOME_PREMIUM_N = 26,
            PRODUCT_HOME_SERVER = 19,
            PRODUCT_HYPERV = 42,
            PRODUCT_MEDIUMBUSINESS_SERVER_MANAGEMENT = 30,
            PRODUCT_MEDIUMBUSINESS_SERVER_MESSAGING = 32,
            PRODUCT_MEDIUMBUSINESS_SERVER_SECURITY = 31,
            PRODUCT_PROFESSIONAL = 48,
            PRODUCT_PROFESSIONAL_E = 69,
            PRODUCT_PROFESSIONAL_N = 49,
            PRODUCT_SERVER_FOR_SMALLBUSINESS = 24,
            PRODUCT_SERVER_FOR_SMALLBUSINESS_V = 35,
            PRODUCT_SERVER_FOUNDATION = 33,
            PRODUCT_SMALLBUSINESS_SERVER = 9,
            PRODUCT_SMALLBSUINESS_SERVER_PREMIUM = 25,
            PRODUCT_STANDARD_SERVER = 7,
            PRODUCT_STANDARD_SERVER_CORE = 13,
            PRODUCT_STANDARD_SERVER_CORE_V = 40,
            PRODUCT_STANDARD_SERVER_V = 36,
            PRODUCT_STARTER = 11,
            PRODUCT_STARTER_E = 66,
            PRODUCT_STARTER_N = 47,
            PRODUCT_STORAGE_ENTERPRISE_SERVER = 23,
            PRODUCT_STORAGE_EXPRESS_SERVER = 20,
            PRODUCT_STORAGE_STANDARD_SERVER = 21,
            PRODUCT_STORAGE_WORKGROUP_SERVER = 22,
            /// <summary>
            /// Gives the same text as any code without a case in hentVistaOgWindows7Produkttype:
            /// "An unknown product".
            /// </summary>
            PRODUCT_UNDEFINED = 0,
            PRODUCT_ULTIMATE = 1,
            PRODUCT_ULTIMATE_E = 71,
            PRODUCT_ULTIMATE_N = 28,
            PRODUCT_WEB_SERVER = 17,
            PRODUCT_WEB_SERVER_CORE = 29,
            PRODUCT_UNLICENSED = 0xABCDABCD
            //0xABCDABCD - not a valid product type, returned from GetProductInfo when Windows Vista/Windows 7 is unlicensed or non-activated
        }
        #endregion

        /// <summary>
        /// Example: major 5, minor 1, service pack major 2, build 2600, no PERSONAL bit. The result
        /// is "Windows XP Professional, " followed by the service pack text and ", Version:
        /// 5.1.2600".
        /// </summary>
        public static string finnProdukttype()
        {
            // On a non-NT platform the method returns here, so GetVersionEx is never called.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return "";
            OSVERSIONINFOEX osVersjonsinfo = new OSVERSIONINFOEX();
            // The size has to be written before the call, because GetVersionEx reads it to know
            // which structure layout it was given.
            osVersjonsinfo.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFOEX));

            if (!GetVersionEx(ref osVersjonsinfo)) return "";

            // The suffix is computed once and then appended by every branch below, including the
            // unknown-version fallback.
            string spOgVersjon = servicepakkeOgVersjon(osVersjonsinfo);
            switch (osVersjonsinfo.dwMajorVersion)
            {
                case VER_OS_NT4:
                    return "Windows NT 4" + spOgVersjon;
                case VER_OS_2K_XP_2K3:
                    return finn50versjon(ref osVersjonsinfo, spOgVersjon);
                case VER_OS_VISTA_LONGHORN_W7:
                    // Minor 0 is routed to finnVistaversjon. Any other minor, such as 6.1 or 6.2,
                    // goes to finnWindows7versjon.
                    if (osVersjonsinfo.dwMinorVersion != 0)
                        return finnWindows7versjon(ref osVersjonsinfo, spOgVersjon);
                    else
                        return finnVistaversjon(ref osVersjonsinfo, spOgVersjon);
                default:
                    // Any major version other than 4, 5 or 6, such as 10, lands here and still
                    // gets the version suffix.
                    return "Unknown Windows Version" + spOgVersjon;
            }
        }

        // Hent ut om OS-versjonen er Windows 2000 eller nyere
        public static bool gyldigOS()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT) return false;
            OSVERSIONINFOEX osVersjonsinfo = new OSVERSIONINFOEX();
            osVersjonsinfo.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFOEX));
            if (!GetVersionEx(ref osVersjonsinfo)) return false;
            // Example: major 4 returns false, while majors 5 and 6 return true.
            return osVersjonsinfo.dwMajorVersion >= VER_OS_2K_XP_2K3;
        }

        #region private statiske metoder til å hente operativsystemsversjon (servicepakke og versjonsnummer)


        /// <summary>
        /// With wServicePackMajor at 0 the result is only ", Version: M.m.b", for example ",
        /// Version: 6.1.7600". With a service pack, the szCSDVersion text and a comma come first.
        /// </summary>
        private static string servicepakkeOgVersjon(OSVERSIONINFOEX osVersjonsinfo)
        {
            string spOgVersjon = "";
            if (osVersjonsinfo.wServicePackMajor != 0) spOgVersjon += ", " + osVersjonsinfo.szCSDVersion;
            spOgVersjon += ", Version: "
                + osVersjonsinfo.dwMajorVersion + "."
                + osVersjonsinfo.dwMinorVersion + "."
                + osVersjonsinfo.dwBuildNumber;
            return spOgVersjon;
        }

        /// <summary>
        /// Handles major version 5 by minor version. Every known combination returns a name with
        /// the suffix; the cases that are not recognized return "" or the unknown-version text.
        /// </summary>
        private static string finn50versjon(ref OSVERSIONINFOEX osVersjonsinfo, string spOgVersjon)
        {
            switch (osVersjonsinfo.dwMinorVersion)
            {
                // Minor 0 branches on product type. For a domain controller the prefixed suffix
                // gives a result such as "Windows 2000 Server Domain Controller, Version:
                // 5.0.2195".
                case 0:
                    switch (osVersjonsinfo.wProductType)
                    {
                        case VER_NT_WORKSTATION:
                            return "Windows 2000 Professional" + spOgVersjon;
                        case VER_NT_SERVER:
                            return finn2000Servertype(ref osVersjonsinfo, spOgVersjon);
                        case VER_NT_DOMAIN_CONTROLLER:
                            return finn2000Servertype(ref osVersjonsinfo, " Domain Controller" + spOgVersjon);
                        // An unrecognized product type on minor 0 returns an empty string, not
                        // "Unknown Windows Version".
                        default:
                            return "";
                    }
                // Minor 1 ignores the product type entirely. Only the PERSONAL suite bit separates
                // Home from Professional.
                case 1:
                    if ((osVersjonsinfo.wSuiteMask & VER_SUITE_PERSONAL) == VER_SUITE_PERSONAL)
                        return "Windows XP Home" + spOgVersjon;
                    else
                        return "Windows XP Professional" + spOgVersjon;
                // Minor 2 names workstations directly and sends servers to finn2003Servertype. Any
                // other product type leaves the switch through break and reaches the fallback
                // below.
                case 2:
                    switch (osVersjonsinfo.wProductType)
                    {
                        case VER_NT_WORKSTATION:
                            return "Windows XP Professional x64" + spOgVersjon;
                        case VER_NT_SERVER:
                            return finn2003Servertype(spOgVersjon);
                        case VER_NT_DOMAIN_CONTROLLER:
                            return finn2003Servertype(" Domain Controller" + spOgVersjon);
                    }
                    break;
            }
            // Reached for major-5 minor versions above 2, and for minor 2 with a product type that
            // is not recognized.
            return "Unknown Windows Version" + spOgVersjon;
        }

        /// <summary>
        /// Names a major-6 minor-0 system. It combines the product type from the structure with the
        /// edition text from GetProductInfo, and handles the unlicensed code separately for
        /// workstations.
        /// </summary>
        private static string finnVistaversjon(ref OSVERSIONINFOEX osVersjonsinfo, string spOgVersjon)
        {
            enumProdukttype produkttype;
            // The version numbers for GetProductInfo come from Environment.OSVersion, while the
            // service pack numbers come from the filled structure.
            int versionMajor = Environment.OSVersion.Version.Major;
            int versionMinor = Environment.OSVersion.Version.Minor;
            int spMajor = osVersjonsinfo.wServicePackMajor;
            int spMinor = osVersjonsinfo.wServicePackMinor;

            if (!GetProductInfo(versionMajor, versionMinor, spMajor, spMinor, out produkttype)) return "";

            string windowsEdition = hentVistaOgWindows7Produkttype(produkttype);

            // Server and domain-controller product types both take the else branch and use the
            // server naming.
            if (osVersjonsinfo.wProductType == VER_NT_WORKSTATION)
            {
                string produktnavn = "Windows";
                // When called from finnProdukttype this condition always holds, because only 6.0
                // is routed here, so the name becomes "Windows Vista".
                if (osVersjonsinfo.dwMajorVersion == VER_OS_VISTA_LONGHORN_W7 && osVersjonsinfo.dwMinorVersion == 0)
                    produktnavn = "Windows Vista";
                // Example: PRODUCT_HOME_PREMIUM on 6.0 build 6002 with SP2 gives "Windows Vista
                // Home Premium, " followed by the service pack text and ", Version: 6.0.6002".
                if (produkttype != enumProdukttype.PRODUCT_UNLICENSED)
                    return produktnavn +" "+ windowsEdition + spOgVersjon;
                else
                {
                    // For the unlicensed code the edition text is not used. The PERSONAL suite bit
                    // picks between the two "(Unlicenced)" labels instead.
                    string osNavn = "";
                    if (osVersjonsinfo.dwMajorVersion == VER_OS_VISTA_LONGHORN_W7 && osVersjonsinfo.dwMinorVersion == 0)
                    {
                        osNavn = ((osVersjonsinfo.wSuiteMask & VER_SUITE_PERSONAL) == VER_SUITE_PERSONAL) ?
                            "Home (Unlicenced)" : "Enterprise/Business (Unlicenced)";
                    }
                    return produktnavn + " " + osNavn + spOgVersjon;
                }
            }
            else
            {
                // Server names always append the edition text, even for the unlicensed code. In
                // that case the result carries the grace-period message.
                string serverProduktnavn = "Windows Server";
                if (osVersjonsinfo.dwMajorVersion == VER_OS_VISTA_LONGHORN_W7 && osVersjonsinfo.dwMinorVersion == 0)
                {
                    serverProduktnavn = "Windows Server (Longhorn)";
                }
                return serverProduktnavn + " " + windowsEdition + spOgVersjon;
            }

        }

        /// <summary>
        /// Same flow as finnVistaversjon, but the naming conditions read the Environment.OSVersion
        /// major and minor numbers instead of the structure's fields.
        /// </summary>
        private static string finnWindows7versjon(ref OSVERSIONINFOEX osVersjonsinfo, string spOgVersjon)
        {
            //hent ut produkttypen
            enumProdukttype produkttype;
            int versionMajor = Environment.OSVersion.Version.Major;
            int versionMinor = Environment.OSVersion.Version.Minor;
            int spMajor = osVersjonsinfo.wServicePackMajor;
            int spMinor = osVersjonsinfo.wServicePackMinor;

            if (!GetProductInfo(versionMajor, versionMinor, spMajor, spMinor, out produkttype)) return "";

            string windowsEdition = hentVistaOgWindows7Produkttype(produkttype);

            if (osVersjonsinfo.wProductType == VER_NT_WORKSTATION)
            {
                string produktnavn = "Windows";
                // Only version 6.1 is named "Windows 7". Example: 6.2 with PRODUCT_PROFESSIONAL
                // gives "Windows Professional" followed by the suffix.
                if (versionMajor == VER_OS_VISTA_LONGHORN_W7 && versionMinor == 1)
                    produktnavn = "Windows 7";
                if (produkttype != enumProdukttype.PRODUCT_UNLICENSED)
                    return produktnavn + " " + windowsEdition + spOgVersjon;
                else
                {
                    string osNavn = "";
                    // On versions other than 6.1, osNavn stays empty. An unlicensed result then
                    // becomes "Windows " followed directly by the suffix.
                    if (versionMajor == VER_OS_VISTA_LONGHORN_W7 && versionMinor == 1)
                    {
                        osNavn = ((osVersjonsinfo.wSuiteMask & VER_SUITE_PERSONAL) == VER_SUITE_PERSONAL) ?
                            "Home (Unlicenced)" : "Enterprise/Business (Unlicenced)";
                    }
                    return produktnavn + " " + osNavn + spOgVersjon;
                }
            }
            else
            {
                string serverProduktnavn = "Windows Server";
                // Version 6.1 servers get the name "Windows Server 2008". Any other minor keeps
                // the plain "Windows Server" name.
                if (versionMajor == VER_OS_VISTA_LONGHORN_W7 && versionMinor == 1)
                {
                    serverProduktnavn = "Windows Server 2008";
                }
                return serverProduktnavn + " " + windowsEdition + spOgVersjon;
            }

        }

        //Hent ut de ulike produkttypene for Windows Vista og Windows 7-versjonene
        private static string hentVistaOgWindows7Produkttype(enumProdukttype produkttype)
        {
            // Maps each GetProductInfo edition code to display text. Any code without a case,
            // including newer editions, falls through to the "An unknown product" return at the
            // end.
            switch (produkttype)
            {
                case enumProdukttype.PRODUCT_UNLICENSED:
                    // On workstations this text is replaced by the suite-mask labels. Server names
                    // append it unchanged.
                    return "Unknown non-activated version that has had its grace period expire";
                case enumProdukttype.PRODUCT_PROFESSIONAL:
                    return "Professional";
                case enumProdukttype.PRODUCT_PROFESSIONAL_N:
                    return "Professional N";
                case enumProdukttype.PRODUCT_PROFESSIONAL_E:
                    return "Professional E";
                case enumProdukttype.PRODUCT_HOME_BASIC:
                    return "Home Basic ";
                case enumProdukttype.PRODUCT_HOME_BASIC_E:
                    return "Home Basic E";
                case enumProdukttype.PRODUCT_HOME_BASIC_N:
                    return "Home Basic N";
                case enumProdukttype.PRODUCT_HOME_PREMIUM:
                    return "Home Premium";
                case enumProdukttype.PRODUCT_HOME_PREMIUM_E:
                    return "Home Premium E";
                case enumProdukttype.PRODUCT_HOME_PREMIUM_N:
                    return "Home Premium N";
                case enumProdukttype.PRODUCT_HOME_SERVER:
                    return "Home Server Edition";
                case enumProdukttype.PRODUCT_HYPERV:
                    return "Microsoft Hyper-V Server";
                case enumProdukttype.PRODUCT_ULTIMATE:
                    return "Ultimate";
                case enumProdukttype.PRODUCT_ULTIMATE_E:
                    return "Ultimate E";
                case enumProdukttype.PRODUCT_ULTIMATE_N:
                    return "Ultimate N";
                case enumProdukttype.PRODUCT_BUSINESS:
                    return "Business";
                case enumProdukttype.PRODUCT_BUSINESS_N:
                    return "Business N";
                case enumProdukttype.PRODUCT_ENTERPRISE:
                    return "Enterprise";
                case enumProdukttype.PRODUCT_ENTERPRISE_E:
                    return "Enterprise E";
                case enumProdukttype.PRODUCT_ENTERPRISE_N:
                    return "Enterprise N";
                case enumProdukttype.PRODUCT_STARTER:
                    return "Starter";
                case enumProdukttype.PRODUCT_STARTER_E:
                    return "Starter E";
                case enumProdukttype.PRODUCT_STARTER_N:
                    return "Starter N";
                case enumProdukttype.PRODUCT_CLUSTER_SERVER:
                    return "HPC Edition";
                case enumProdukttype.PRODUCT_MEDIUMBUSINESS_SERVER_MANAGEMENT:
                    return "Windows Essential Business Server Management Server";
                case enumProdukttype.PRODUCT_MEDIUMBUSINESS_SERVER_MESSAGING:
                    return "Windows Essential Business Server Messaging Server";
                case enumProdukttype.PRODUCT_MEDIUMBUSINESS_SERVER_SECURITY:
                    return "Windows Essential Business Server Security Server";
                case enumProdukttype.PRODUCT_SERVER_FOR_SMALLBUSINESS:
                    return "Windows Server 2008 for Windows Essential Server Solutions";
                case enumProdukttype.PRODUCT_SERVER_FOR_SMALLBUSINESS_V:
                    return "Windows Server 2008 without Hyper-V for Windows Essential Server Solutions";
                case enumProdukttype.PRODUCT_SERVER_FOUNDATION:
                    return "Server Foundation";
                case enumProdukttype.PRODUCT_SMALLBUSINESS_SERVER:
                    return "Windows Small Business Server";
                case enumProdukttype.PRODUCT_SMALLBSUINESS_SERVER_PREMIUM:
                    return "Small Business Server Premium Edition";
                case enumProdukttype.PRODUCT_STANDARD_SERVER:
                    return "Server Standard (full installation)";
                case enumProdukttype.PRODUCT_STANDARD_SERVER_CORE:
                    return "Server Standard (core installation)";
                case enumProdukttype.PRODUCT_STANDARD_SERVER_CORE_V:
                    return "Server Standard without Hyper-V (core installation)";
                case enumProdukttype.PRODUCT_STANDARD_SERVER_V:
                    return "Server Standard without Hyper-V (full installation)";
                case enumProdukttype.PRODUCT_DATACENTER_SERVER:
                    return "Server Datacenter (full installation)";
                case enumProdukttype.PRODUCT_DATACENTER_SERVER_CORE:
                    return "Server Datacenter (core installation)";
                case enumProdukttype.PRODUCT_DATACENTER_SERVER_CORE_V:
                    return "Server Datacenter without Hyper-V (core installation)";
                case enumProdukttype.PRODUCT_DATACENTER_SERVER_V:
                    return "Server Datacenter without Hyper-V (full installation)";
                case enumProdukttype.PRODUCT_ENTERPRISE_SERVER:
                    return "Server Enterprise (full installation)";
                case enumProdukttype.PRODUCT_ENTERPRISE_SERVER_CORE:
                    return "Server Enterprise (core installation)";
                case enumProdukttype.PRODUCT_ENTERPRISE_SERVER_CORE_V:
                    return "Server Enterprise without Hyper-V (core installation) ";
                case enumProdukttype.PRODUCT_ENTERPRISE_SERVER_IA64:
                    return "Server Enterprise for Itanium-based Systems";
                case enumProdukttype.PRODUCT_ENTERPRISE_SERVER_V:
                    return "Server Enterprise without Hyper-V (full installation)";
                case enumProdukttype.PRODUCT_STORAGE_ENTERPRISE_SERVER:
                    return "Storage Server Enterprise";
                case enumProdukttype.PRODUCT_STORAGE_EXPRESS_SERVER:
                    return "Storage Server Express";
                case enumProdukttype.PRODUCT_STORAGE_STANDARD_SERVER:
                    return "Storage Server Standard";
                case enumProdukttype.PRODUCT_STORAGE_WORKGROUP_SERVER:
                    return "Storage Server Workgroup";
                case enumProdukttype.PRODUCT_UNDEFINED:
                    return "An unknown product";
                case enumProdukttype.PRODUCT_WEB_SERVER:
                    return "Web Server (full installation)";
                case enumProdukttype.PRODUCT_WEB_SERVER_CORE:
                    return "Web Server (core installation)";

            }
            return "An unknown product";
        }

        /// <summary>
        /// Tests the suite bits in order: Datacenter, then Enterprise as Advanced Server, then
        /// Small Business, and otherwise plain Server. Example: a mask of 130 (128 | 2) matches
        /// Datacenter first.
        /// </summary>
        private static string finn2000Servertype(ref OSVERSIONINFOEX osVersjonsinfo, string strengedetaljer)
        {
            if ((osVersjonsinfo.wSuiteMask & VER_SUITE_DATACENTER) == VER_SUITE_DATACENTER)
                return "Windows 2000 Datacenter Server" + strengedetaljer;
            if ((osVersjonsinfo.wSuiteMask & VER_SUITE_ENTERPRISE) == VER_SUITE_ENTERPRISE)
                return "Windows 2000 Advanced Server" + strengedetaljer;
            if ((osVersjonsinfo.wSuiteMask & VER_SUITE_SMALLBUSINESS) == VER_SUITE_SMALLBUSINESS)
                return "Windows 2000 Small Business Server" + strengedetaljer;
            return "Windows 2000 Server" + strengedetaljer;
        }

        /// <summary>
        /// Does not look at the structure at all. The R2 name depends only on
        /// GetSystemMetrics(SM_SERVERR2) returning nonzero.
        /// </summary>
        private static string finn2003Servertype(string strengedetaljer)
        {
            if (GetSystemMetrics(SM_SERVERR2) != 0)
                return "Windows Server 2003 R2" + strengedetaljer;
            else
                return "Windows Server 2003" + strengedetaljer;
        }


        #endregion
    }
}
