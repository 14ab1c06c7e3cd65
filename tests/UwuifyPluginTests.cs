using Xunit;

namespace Uwuify.Tests
{
    public class UwuifyPluginTests
    {
        [Fact]
        public void StringsSetInTheLanguageAreStoredConverted()
        {
            // Awake must run before SetStringByToken, which only applies the handlers present when
            // it is called.
            new UwuifyPlugin().Awake();
            RoR2.Language language = new RoR2.Language();

            language.SetStringByToken("GREETING", "<color=red>Hello World</color>");

            Assert.Equal("<color=red>Hewwo Wowwd</color>", language.GetLocalizedStringByToken("GREETING"));
        }

        /// <summary>
        /// An unclosed "&lt;color red" is converted like plain text.
        /// </summary>
        [Theory]
        [InlineData("", "")]
        [InlineData("Lorem ipsum LR lr", "Wowem ipsum WW ww")]
        [InlineData("<b>rule</b>", "<b>wuwe</b>")]
        [InlineData("<hello> world", "<hewwo> wowwd")]
        [InlineData("<color red", "<cowow wed")]
        public void UwuifyStringConvertsTextAndKeepsListedTags(string original, string expected)
        {
            Assert.Equal(expected, UwuifyPlugin.UwuifyString(original));
        }
    }
}
