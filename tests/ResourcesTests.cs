/*
 * Checks that the Resources class returns the contents of the placeholder files in the Resources
 * folder under the test output directory. It also checks that both images match their PNG sizes,
 * that one ResourceManager is reused and points at this assembly's embedded resources, and that a
 * culture without a satellite still yields the neutral bytes.
 */
namespace InstallOne.Tests {
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using Install_One.Properties;
    using Xunit;

    public class ResourcesTests {

        private static string PlaceholderPath(string name) {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", name);
        }

        [Fact]
        public void EveryTextureReturnsTheBytesOfItsFile() {
            // The properties are static and non-public, so reflection needs NonPublic, and
            // filtering on byte[] leaves out the images.
            var textures = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(byte[])).ToList();
            Assert.Equal(408, textures.Count);
            foreach (var texture in textures) {
                // Each file is the property name plus ".dds", so WhiteLine is compared with
                // Resources/WhiteLine.dds.
                Assert.Equal(File.ReadAllBytes(PlaceholderPath(texture.Name + ".dds")), (byte[])texture.GetValue(null));
            }
        }

        [Fact]
        public void BothImagesAreBitmapsOfTheirPlaceholdersSize() {
            Assert.Equal(new System.Drawing.Bitmap(PlaceholderPath("isblue.png")).Size, Resources.isblue.Size);
            Assert.Equal(new System.Drawing.Bitmap(PlaceholderPath("Setupimage_copy.png")).Size, Resources.Setupimage_copy.Size);
        }

        [Fact]
        public void ResourceManagerIsOneCachedInstanceOverThisAssembly() {
            // Assert.Same compares references, so two reads must return one object.
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.Equal("Install_One.Properties.Resources", Resources.ResourceManager.BaseName);
            Assert.Contains("Install_One.Properties.Resources.resources", typeof(Resources).Assembly.GetManifestResourceNames());
        }

        [Fact]
        public void CultureWithoutSatelliteFallsBackToNeutralResources() {
            Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
            try {
                Assert.Equal(File.ReadAllBytes(PlaceholderPath("WhiteLine.dds")), Resources.WhiteLine);
            } finally {
                // Culture is static shared state, and resetting it in finally keeps later tests on
                // the neutral culture even when the assert fails.
                Resources.Culture = null;
            }
        }
    }
}
