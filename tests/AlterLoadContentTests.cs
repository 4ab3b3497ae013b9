/*
 * These tests read the static texture fields of Main after the shared GameFixture has run the pack
 * loader, and compare each one with what the fixture put in the pack folder.
 */
using Microsoft.Xna.Framework.Graphics;
using Terraria;
using Xunit;

namespace TerrariaTexturePack.Tests
{
    /// <summary>
    /// Membership in the "Game" collection makes xUnit build GameFixture before these tests, so the
    /// pack has already been loaded.
    /// </summary>
    [Collection("Game")]
    public class AlterLoadContentTests
    {
        private static void AssertSize(int width, int height, Texture2D texture)
        {
            Assert.NotNull(texture);
            Assert.Equal((width, height), (texture.Width, texture.Height));
        }

        [Fact]
        public void PackPngsReplaceTheGameTexturesAfterTheSplash()
        {
            Assert.False(Main.showSplash);
            AssertSize(3, 2, Main.sunTexture);
            AssertSize(2, 5, Main.tileTexture[0]);
            AssertSize(4, 1, Main.itemTexture[5]);
            AssertSize(5, 3, Main.backgroundTexture[0]);
            AssertSize(6, 2, Main.logoTexture);
        }

        [Fact]
        public void MissingOrBrokenPngLeavesTheGameTexture()
        {
            // There is no Moon.png in the pack, and Tiles_1.png is text rather than an image, so
            // both fields keep the stub's null.
            Assert.Null(Main.moonTexture);
            Assert.Null(Main.tileTexture[1]);
            AssertSize(3, 2, Main.tileTexture[2]);
            // Background_1.png cannot be decoded and Background_2.png does not exist, so both keep
            // the stub's 1x1 placeholder.
            AssertSize(1, 1, Main.backgroundTexture[1]);
            AssertSize(1, 1, Main.backgroundTexture[2]);
        }

        [Fact]
        public void BackgroundSizesFollowWhatIsLoaded()
        {
            // Background_0.png is 5x3, so the width and height arrays hold the loaded image's
            // size, not the placeholder's.
            Assert.Equal((5, 3), (Main.backgroundWidth[0], Main.backgroundHeight[0]));
            Assert.Equal((1, 1), (Main.backgroundWidth[1], Main.backgroundHeight[1]));
            Assert.Equal((1, 1), (Main.backgroundWidth[2], Main.backgroundHeight[2]));
        }
    }
}
