/*
 * Checks EnumHelper.GetEnumLabel: the attribute's key is returned as is, or looked up through a
 * resource provider, and an undefined value or an enum with no label gives an empty string.
 */
using MelvoZa.Dto.Org;
using Xunit;

namespace MelvoZa.Tests.Contracts
{
    public class EnumHelperTests
    {
        private class Resources : IStringResouceProvider
        {
            /// <summary>
            /// The brackets show that the key went through the provider.
            /// </summary>
            public string GetString(string name) => "[" + name + "]";
        }

        [Fact]
        public void LabelComesFromTheAttributeAndIsLookedUpAsAResourceKey()
        {
            Assert.Equal("log_type_signIn", EnumHelper.GetEnumLabel(LogType.SignInLog));
            Assert.Equal("[log_type_operation]", EnumHelper.GetEnumLabel(LogType.OperationLog, new Resources()));
            Assert.Equal("", EnumHelper.GetEnumLabel((LogType)7));
            Assert.Equal("", EnumHelper.GetEnumLabel(Gender.Man));
        }
    }
}
