/*
 * Maps the BlogProvider configuration section. A Providers child element holds the provider
 * settings, and the DefaultDbProvider attribute names which of those providers BlogServices uses.
 */
using System.Configuration;

namespace ProviderManager
{
    /// <summary>
    /// ConfigurationSection元素对应的一个配置节
    /// </summary>
    public class BlogProviderConfigureSection: ConfigurationSection
    {
        /// <summary>
        /// Providers属性表示节 <Providers/>
        /// </summary>
        [ConfigurationProperty("Providers")]
        public ProviderSettingsCollection Providers
        {
            get
            {
                // The configuration system builds this collection from the Providers element, and
                // each entry carries a name, a type and extra attributes for Initialize.
                return (ProviderSettingsCollection)base["Providers"];
            }
        }
        /// <summary>
        /// DefaultDbProvider属性表示节 DefaultDbProvider中定义的默认提供程序名称
        /// </summary>
        [ConfigurationProperty("DefaultDbProvider")]
        public string DefaultDbProvider
        {
            get
            {
                return (string)base["DefaultDbProvider"];
            }
            set
            {
               // Writing through the indexer changes only this in-memory section object.
               base["DefaultDbProvider"]=value;
            }

        }
    }
}
