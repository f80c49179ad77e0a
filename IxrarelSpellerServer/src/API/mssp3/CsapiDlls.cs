namespace Ixrarel.SpellerServer.API.mssp3
{
    /// <summary>
    /// Value type holding three file names; each property stays null until assigned.
    /// </summary>
    public struct CsapiDlls
    {
        public string Custom32BitDllFileName { get; set; }

        public string Custom64BitDllFileName { get; set; }

        public string FakeLexFileName { get; set; }
    }
}
