using System;
using System.Collections.Generic;
using ElsaNiaUtilities;
using Xunit;

namespace ElsaNia.Tests.Utilities
{
    public class CmdLineParameterHelperTests
    {
        [Fact]
        public void SwitchesTakeTheFollowingValueAndRepeatedSwitchFails()
        {
            Dictionary<string, string> tabell = CmdLineParameterHelper.createParameterTable(new[] { "-s", "-ln", "Ola", "-q" });
            Assert.Equal("", tabell["-s"]);
            Assert.Equal("Ola", tabell["-ln"]);
            Assert.Equal("", tabell["-q"]);
            Assert.Throws<ArgumentException>(() => CmdLineParameterHelper.createParameterTable(new[] { "-q", "-q" }));
        }

        [Fact]
        public void UnknownSwitchIsRejected()
        {
            Dictionary<string, string> tabell = CmdLineParameterHelper.createParameterTable(new[] { "-x" });
            Assert.False(CmdLineParameterHelper.verifyParameters(tabell, new List<string> { "-s", "-q" }, new List<string>(), null));
            Assert.True(CmdLineParameterHelper.verifyParameters(CmdLineParameterHelper.createParameterTable(new[] { "-q" }), new List<string> { "-s", "-q" }, new List<string>(), null));
        }
    }
}
