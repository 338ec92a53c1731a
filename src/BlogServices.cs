/*
 * Loads the configured blog providers when the static Instrance field is initialized, then
 * forwards GetAll to the provider named as the default. ProvidersHelper creates each provider from
 * its type and calls its Initialize, and the chosen provider is kept in _blogProvider.
 */
using System.Web.Configuration;
using System.Configuration;

namespace ProviderManager
{
    /// <summary>
    /// 这里使用的是单件的设计模式
    /// </summary>
    public class BlogServices
    {
       /// <summary>
       /// This is null when DefaultDbProvider names no loaded provider, and GetAll then returns an
       /// empty string.
       /// </summary>
       private BlogProvider _blogProvider;
        private BlogProviderCollection _blogProviderCollection;

        public BlogServices()
        {
            LoadProvider();
        }

        /// <summary>
        /// The null check is always true when called from the constructor, so each new BlogServices
        /// reads the section again.
        /// </summary>
        private void LoadProvider()
        {
            //判断提供程序是否已经被初始化
            if (null == _blogProvider)
            {
                //得到配置文件中节节为 BlogProvider的节
                BlogProviderConfigureSection section = (BlogProviderConfigureSection)ConfigurationManager.GetSection("BlogProvider");
                //创建提供程序集合，然后通过ProvidersHelper类初始化这些提供程序
                _blogProviderCollection = new BlogProviderCollection();
                //通过ProvidersHelper辅助类加载节为BlogProvider 下的 <Providers>元素下的提供程序
                ProvidersHelper.InstantiateProviders(section.Providers,
                                _blogProviderCollection,typeof(BlogProvider));
                //设置_blogProvider为配置文件中指定的默认提供程序
                _blogProvider = _blogProviderCollection[section.DefaultDbProvider];

            }
        }

        /// <summary>
        /// For example, with DefaultDbProvider naming a provider of type XMLBlogProvider, this
        /// returns "XMLBlogProvider".
        /// </summary>
        public string GetAll()
        {
            //判断_blogProvider提供程序是否为无效，是返回原始的值，
            //否则返回  blogProvider的GetAll方法
            if (null != _blogProvider)
                return _blogProvider.GetAll();
            else
                return string.Empty;
        }

        //使用单件的设计模式
        public static readonly BlogServices Instrance = new BlogServices();


    }

}
