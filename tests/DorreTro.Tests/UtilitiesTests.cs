/*
 * Covers ColorRGB's conversions between HSL and RGB and the reading of environment variables. With
 * no saturation, every channel is lightness times 255: 0.4 × 255 = 102. Cyan reads back as hue
 * 0.5, saturation 1, lightness 0.5.
 */
using System;
using System.Drawing;
using DorreTro.Utilities.AppDomainUtils;
using DorreTro.Utilities.ColorUtilities;
using Xunit;

namespace DorreTro.Tests
{
    public class UtilitiesTests
    {
        [Theory]
        [InlineData(0.25, 1.0, 0.5, 128, 255, 0)]
        [InlineData(0.75, 1.0, 0.5, 128, 0, 255)]
        [InlineData(0.3, 0.0, 0.4, 102, 102, 102)]
        public void FromHSLGivesTheColourOfTheHueSextantOrGreyWithoutSaturation(double h, double s, double l, byte r, byte g, byte b)
        {
            var colour = ColorRGB.FromHSL(h, s, l);

            Assert.Equal(new[] { r, g, b, (byte)255 }, new[] { colour.R, colour.G, colour.B, colour.A });
        }

        [Fact]
        public void HueSaturationAndLightnessAreReadBackFromAColor()
        {
            var cyan = new ColorRGB(Color.FromArgb(0, 255, 255));

            Assert.Equal(0.5f, cyan.H);
            Assert.Equal(1f, cyan.S);
            Assert.Equal(0.5f, cyan.L);
        }

        [Fact]
        public void AlphaAboveOneIsClampedButLightnessOutOfRangeThrows()
        {
            // An alpha of 2 is clamped to the byte maximum, 255.
            Assert.Equal(255, ColorRGB.FromHSLA(0, 0, 0, 2).A);
            // A lightness of 1.5 is expected to throw OverflowException rather than being clamped.
            Assert.Throws<OverflowException>(() => ColorRGB.FromHSL(0, 0, 1.5));
        }

        [Fact]
        public void EnvironmentVariablesHoldAVariableThatWasSet()
        {
            // Set in this process just before the read, under a name no other test uses.
            Environment.SetEnvironmentVariable("DORRETRO_TESTS_MARK", "set by a test");

            Assert.Equal("set by a test", EnviromentVariables.GetEnvironmentVariables()["DORRETRO_TESTS_MARK"]);
        }
    }
}
