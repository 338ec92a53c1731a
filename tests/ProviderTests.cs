/*
 * Uses xUnit to check that the BlogServices instance serves the configured default provider. It
 * also checks that the provider collection finds providers by name, returns null for unknown
 * names, and rejects null or duplicate-named providers. Both provider types must take their name
 * from Initialize, fall back to their type name for a null or empty name, and reject a null
 * config.
 */
using System;
using System.Collections.Specialized;
using System.Configuration.Provider;
using Xunit;

namespace ProviderManager.Tests
{
    public class ProviderTests
    {
        [Fact]
        public void ServesTheDefaultProviderOfAppConfig()
        {
            Assert.Equal("MsSqlBlogProvider", BlogServices.Instrance.GetAll());
        }

        [Fact]
        public void CollectionFindsByNameAndRefusesNullOrDuplicate()
        {
            BlogProviderCollection collection = new BlogProviderCollection();
            XMLBlogProvider xml = new XMLBlogProvider();
            xml.Initialize("xml", new NameValueCollection());
            collection.Add(xml);

            Assert.Same(xml, collection["xml"]);
            Assert.Null(collection["none"]);
            // Assert.Throws matches the exact type, so the collection must throw plain Exception
            // for null.
            Assert.Throws<Exception>(() => collection.Add(null));
            MsSqlBlogProvider sameName = new MsSqlBlogProvider();
            sameName.Initialize("xml", new NameValueCollection());
            Assert.Throws<ArgumentException>(() => collection.Add(sameName));
        }

        [Theory]
        [InlineData(typeof(MsSqlBlogProvider))]
        [InlineData(typeof(XMLBlogProvider))]
        public void InitializeNamesTheProviderAndNeedsConfig(Type type)
        {
            // Creating the provider by reflection lets one theory run the same checks on both
            // provider types.
            Func<string, NameValueCollection, ProviderBase> init = (name, config) =>
            {
                ProviderBase provider = (ProviderBase)Activator.CreateInstance(type);
                provider.Initialize(name, config);
                return provider;
            };

            Assert.Equal(type.Name, init(null, new NameValueCollection()).Name);
            Assert.Equal(type.Name, init("", new NameValueCollection()).Name);
            Assert.Equal("given", init("given", new NameValueCollection()).Name);
            Assert.Throws<Exception>(() => init("given", null));
        }
    }
}
