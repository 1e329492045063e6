using System;
using System.IO;
using System.Reflection;
using MelvoZa.Dto.Org;
using Xunit;

namespace MelvoZa.Tests.Contracts
{
    /// <summary>
    /// Load is private and nothing in the code calls it yet, so it is reached by reflection.
    /// </summary>
    public class OrgConfigReaderTests
    {
        [Theory]
        [InlineData(typeof(ConfigManager))]
        [InlineData(typeof(ConfigurationManager))]
        public void LoadsAddRowsSkippingEmptyOnesAndKeepsSettingsWhenAFileHasNone(Type reader)
        {
            var load = reader.GetMethod("Load", BindingFlags.NonPublic | BindingFlags.Static);
            var get = reader.GetMethod("Get");
            string settings = Path.GetTempFileName(), empty = Path.GetTempFileName();
            File.WriteAllText(settings, @"<settings><add key=""url"" value=""http://a"" /><add key=""url"" value=""http://b"" /><add key=""blank"" value="""" /><add key="""" value=""x"" /></settings>");
            File.WriteAllText(empty, "<settings><other name=\"n\" /></settings>");
            try
            {
                load.Invoke(null, new object[] { settings });
                load.Invoke(null, new object[] { empty });
                load.Invoke(null, new object[] { settings + ".missing" });

                Assert.Equal("http://b", get.Invoke(null, new object[] { "url" }));
                Assert.Null(get.Invoke(null, new object[] { "blank" }));
                Assert.Null(get.Invoke(null, new object[] { "nothing" }));
            }
            finally
            {
                File.Delete(settings);
                File.Delete(empty);
            }
        }
    }
}
