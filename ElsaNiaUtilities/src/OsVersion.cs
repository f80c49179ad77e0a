/*
 * Maps the running Windows version, read from Environment.OSVersion, to an OsVersionEnum member,
 * and turns any member back into display text through its Description attribute. getOsVersion
 * branches first on platform, then on major and minor version numbers, with revision, build or
 * service-pack text separating close variants; any combination it does not match stays Unknown.
 * getOsVersionDescription accepts any member, so the detected value can be passed straight to it
 * for display.
 */
using System;
using System.ComponentModel;

namespace ElsaNiaUtilities
{
    public enum OsVersionEnum
    {
        /// <summary>
        /// Unknown is what getOsVersion returns when no branch matches, including platforms other
        /// than Win32NT and Win32Windows and NT majors not listed.
        /// </summary>
        [Description("Unknown")]
        Unknown,

        [Description("Windows 95")]
        Windows95,
        [Description("Windows 95 Service Pack 1")]
        Windows95SP1,
        [Description("Windows 95 OSR 2.0")]
        Windows95OSR20,
        [Description("Windows 95 OSR 2.1")]
        Windows95OSR21,
        [Description("Windows 95 OSR 2.5")]
        Windows95OSR25,
        [Description("Windows 98")]
        Windows98,
        [Description("Windows 98 Second Edition")]
        Windows98SE,
        [Description("Windows ME")]
        WindowsMe,
        [Description("Windows NT 3.51")]
        WindowsNT351,
        [Description("Windows NT 4.0")]
        WindowsNT4,
        [Description("Windows 2000")]
        Windows2000,
        [Description("Windows XP")]
        WindowsXP,
        [Description("Windows 2003 Server")]
        WindowsXP2K3,
        [Description("Windows Vista")]
        WindowsVista,
        [Description("Windows Vista Service Pack 1")]
        WindowsVistaSP1,
    }

    public static class OsVersion
    {
        // constants used for comparing with the OS version numbers
        private const int WINDOWS_NT6_KERNEL = 6;
        private const int WINDOWS_NT4_KERNEL = 4;
        private const int WINDOWS_NT5_KERNEL = 5;

        private const int WINDOWS_2000 = 0;
        private const int WINDOWS_XP = 1;
        private const int WINDOWS_XP2003 = 2;

        private const string SP1 = "Service Pack 1";

        /// <summary>
        /// These minor numbers and strings are used only under PlatformID.Win32Windows; the string
        /// constants are compared against text built from version fields, not against numbers.
        /// </summary>
        private const int WINDOWS_95 = 0;
        private const string WINDOWS_95_SP1 = "950A";
        private const int WINDOWS_95_OSR = 3;
        private const string WINDOWS_95_OSR2X = "950B";
        private const string WINDOWS_95_OSR25 = "950C";

        private const int WINDOWS_98 = 10;
        private const string WINDOWS_98SE = "2222A";

        private const int WINDOWS_ME = 90;

        /// <summary>
        /// Gets OS Version
        /// </summary>
        /// <returns></returns>
        public static OsVersionEnum getOsVersion()
        {
            OperatingSystem os = Environment.OSVersion;
            OsVersionEnum osvn = OsVersionEnum.Unknown;

            // Only Win32NT and Win32Windows are handled; any other PlatformID matches no case and
            // the method returns Unknown.
            switch (os.Platform)
            {
                case PlatformID.Win32NT:
                    switch (os.Version.Major)
                    {
                        // NT 4 maps regardless of minor version; majors not listed, such as 3,
                        // leave the result Unknown.
                        case WINDOWS_NT4_KERNEL: 
                            osvn = OsVersionEnum.WindowsNT4;
                            break;
                        case WINDOWS_NT5_KERNEL: 
                            // three versions of windows NT 5, windows 2000 (minor = 0), windows xp (minor = 1) and windows 2003 (minor = 2)
                            switch (os.Version.Minor)
                            {
                                case WINDOWS_2000:
                                    osvn = OsVersionEnum.Windows2000;
                                    break;
                                case WINDOWS_XP:
                                    osvn = OsVersionEnum.WindowsXP;
                                    break;
                                case WINDOWS_XP2003:
                                    osvn = OsVersionEnum.WindowsXP2K3;
                                    break;
                            }
                            // A minor version above 2 matches no inner case and leaves the result
                            // Unknown.
                            break;
                        case WINDOWS_NT6_KERNEL:
                            // two versions of Windows Vista (minor = 0); later NT 6 releases stay Unknown
                            if (os.Version.Minor == 0)
                                osvn = os.ServicePack == SP1 ? OsVersionEnum.WindowsVistaSP1 : OsVersionEnum.WindowsVista;
                            break;
                    }
                    break;

                case PlatformID.Win32Windows:
                    // many versions, mostly distinguished by Version.
                    switch (os.Version.Minor)
                    {
                        case WINDOWS_95:
                            // Revision is turned into decimal text and compared with the string
                            // constants; anything unmatched in this branch falls back to plain
                            // Windows95.
                            string platformid = os.Version.Revision.ToString();
                            if (platformid == WINDOWS_95_SP1)
                            {
                                osvn = OsVersionEnum.Windows95SP1;
                            }
                            else if (platformid == WINDOWS_95_OSR2X)
                            {
                                osvn = OsVersionEnum.Windows95OSR20;
                            }
                            else
                            {
                                osvn = OsVersionEnum.Windows95;
                            }
                            break;
                        // Unlike the minor-0 branch, this one has no fallback, so an unmatched
                        // revision leaves the result Unknown.
                        case WINDOWS_95_OSR:
                            string platformid2 = os.Version.Revision.ToString();
                            if (platformid2 == WINDOWS_95_OSR2X)
                            {
                                osvn = OsVersionEnum.Windows95OSR21;
                            }
                            else if (platformid2 == WINDOWS_95_OSR25)
                            {
                                osvn = OsVersionEnum.Windows95OSR25;
                            }
                            break;
                        case WINDOWS_98:
                            // The build is masked to its low 16 bits before being joined with the
                            // trimmed service-pack text; for example Build 0x00010005 gives "5",
                            // and with an empty service pack the compared string is "5".
                            osvn = (((os.Version.Build & 0xFFFF).ToString() + os.ServicePack.Trim()) == WINDOWS_98SE) ?
                                            OsVersionEnum.Windows98SE :
                                            OsVersionEnum.Windows98;
                            break;
                        // This case maps on the minor number alone, without checking revision,
                        // build or service pack.
                        case WINDOWS_ME:
                            osvn = OsVersionEnum.WindowsMe;
                            break;
                    }
                    break;
            }
            return osvn;
        }

        /// <summary>
        /// Gets OS Description as defined in Description attribute for OsVersionEnum item.
        /// </summary>
        /// <param name="version">OS Version - use OsVersion.getOsVersion</param>
        /// <returns>OS Description</returns>
        public static string getOsVersionDescription(OsVersionEnum version)
        {
            // Starts empty so every path that finds no attribute returns the empty string rather
            // than null.
            string description = string.Empty;
            // The following code uses reflection to get the Description property attached 
            // to the field item in the Version enumeration

            // First, get the type
            Type t = version.GetType();

            // Second, get the Description attribute attached to the type of the field informed
            System.Reflection.MemberInfo[] memInfo = t.GetMember(version.ToString());
            // GetMember finds nothing for a value not declared in the enum: (OsVersionEnum)99
            // gives "99" from ToString, so the result stays empty.
            if (memInfo.Length == 1)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                // Only a single Description attribute is read; a member without one also yields
                // the empty string.
                if (attrs.Length == 1)
                {
                    description = ((DescriptionAttribute)attrs[0]).Description;
                }
            }

            // Lastly, return the Description of the Version
            return description;
        }
    }
}
