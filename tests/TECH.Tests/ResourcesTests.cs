/*
 * Checks through reflection that every resource property of Resources returns a value of its
 * declared type, under the default culture and under de-DE.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;
using TECH.Properties;

namespace TECH.Tests
{
    /// <summary>
    /// Resources.Culture is process-wide: every test that touches it stays in this class.
    /// </summary>
    public class ResourcesTests
    {
        private static void AssertEveryResourceReturnsItsDeclaredType()
        {
            // ResourceManager and Culture are excluded so the count and type checks cover only
            // resource entries.
            PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.Name != "ResourceManager" && p.Name != "Culture").ToArray();
            // Adding or removing a resource breaks this count.
            Assert.Equal(28, properties.Length);
            foreach (PropertyInfo property in properties)
            {
                // IsType needs an exact type match, so a null or derived value fails.
                Assert.IsType(property.PropertyType, property.GetValue(null));
            }
        }

        [Fact]
        public void EveryResourceReturnsItsDeclaredType()
        {
            AssertEveryResourceReturnsItsDeclaredType();
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutral()
        {
            Resources.Culture = CultureInfo.GetCultureInfo("de-DE");
            try
            {
                AssertEveryResourceReturnsItsDeclaredType();
            }
            finally
            {
                // Resetting in finally keeps de-DE from leaking into later tests even when an
                // assertion throws.
                Resources.Culture = null;
            }
        }
    }
}
