/*
 * Deserializes a Configurations holding two converters from inline XML with XmlSerializer. It then
 * checks priority sorting, lookup by type, extension lists per browser platform, the refusal by
 * SetAttributes of an extension another enabled converter serves, and a full Clone.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MelvoZa.Conversion;
using Xunit;

namespace MelvoZa.Tests.Contracts
{
    public class ConversionConfigurationsTests
    {
        /// <summary>
        /// Office has priority 2, is H5 only, serves .doc and .xls, and has a Dpi extra attribute.
        /// Image has priority 1, is APP only, and serves .png and .doc, so .doc is shared.
        /// </summary>
        private const string Xml = @"<Configurations>
  <Converters>
    <Converter Priority=""2"" Name=""Office"" Type=""OfficeConverter"" Enabled=""true"" APPEnabled=""false"" H5Enabled=""true"" SupportExts="".doc,.xls"">
      <ExtraAttributes><Add Name=""Dpi"" Value=""96"" /></ExtraAttributes>
    </Converter>
    <Converter Priority=""1"" Name=""Image"" Type=""ImageConverter"" Enabled=""true"" APPEnabled=""true"" H5Enabled=""false"" SupportExts="".png,.doc"" />
  </Converters>
</Configurations>";

        /// <summary>
        /// Every call builds a fresh object, so one test's changes never reach another.
        /// </summary>
        private static Configurations Read()
        {
            using var reader = new StringReader(Xml);
            return (Configurations)new XmlSerializer(typeof(Configurations)).Deserialize(reader);
        }

        [Fact]
        public void ReadsConvertersFromXmlAndListsExtensionsPerPlatform()
        {
            var configurations = Read();
            configurations.Sort();

            // After Sort, Image (priority 1) comes before Office (priority 2), so the order is
            // ascending priority.
            Assert.Equal(new[] { "ImageConverter", "OfficeConverter" }, configurations.ConverterItems.Select(c => c.Type));
            // The lowercase name still finds OfficeConverter, so the lookup ignores case.
            Assert.Equal("96", configurations.LookupItem("officeconverter").ExtraAttributes.Single(a => a.Name == "Dpi").Value);
            Assert.Equal(new[] { ".doc", ".xls" }, configurations.GetAllSupportExts((int)BrowserPlatform.H5));
            Assert.Equal(new[] { ".png", ".doc" }, configurations.GetAllSupportExts((int)BrowserPlatform.APP));
            // With -1 the lists of all converters are merged in sorted order, and the shared .doc
            // appears once: .png, .doc, .xls.
            Assert.Equal(new[] { ".png", ".doc", ".xls" }, configurations.GetAllSupportExts(-1));
        }

        [Fact]
        public void SetAttributesRefusesAnExtensionAnotherEnabledConverterServes()
        {
            var configurations = Read();

            // Image asks for .xls, which the enabled Office converter already serves. The call
            // returns -1, and Image's H5Enabled is unchanged afterwards.
            Assert.Equal(-1, configurations.SetAttributes("ImageConverter", false, false, true, ".xls", false, false, false));
            Assert.False(configurations.LookupItem("ImageConverter").H5Enabled);

            // Office succeeds with .docx and returns 0. Its only extra attribute afterwards is the
            // new "DPI" with 300; the old "Dpi" one is gone.
            Assert.Equal(0, configurations.SetAttributes("OfficeConverter", true, false, true, ".docx", false, false, false, new ExtraAttribute { Name = "DPI", Value = "300" }));
            var office = configurations.LookupItem("OfficeConverter");
            Assert.Equal(".docx", office.SupportExts);
            Assert.Equal("300", office.ExtraAttributes.Single().Value);
        }

        [Fact]
        public void CloneKeepsEveryMember()
        {
            var office = Read().LookupItem("OfficeConverter");
            // Members absent from the XML get values here, so the strict equivalence check below
            // compares every member with real content.
            office.Id = 7;
            office.Timeout = 60;
            office.ThumbnailExts = ".doc";
            office.EnabledThumbnail = office.OnlineEditing = office.CollaborativeEditing = true;
            office.RegionPreviewUrls.Add(new ConverterRegionPreviewUrl { RegionId = 1, PreviewerInternalUrl = "http://in" });

            var clone = (ConverterItem)office.Clone();

            Assert.Equivalent(office, clone, strict: true);
            // The region preview list is copied, not shared, so changing the clone's list leaves
            // the original alone.
            Assert.NotSame(office.RegionPreviewUrls, clone.RegionPreviewUrls);
        }
    }
}
