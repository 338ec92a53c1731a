/*
 * Stores BlogProvider objects by name. The indexer returns null for an unknown name and for an
 * entry that is not a BlogProvider, and Add rejects null before storing.
 */
using System;
using System.Configuration.Provider;

namespace ProviderManager
{
    public class BlogProviderCollection : ProviderCollection
    {
        /// <summary>
        /// 得到指定一个名称BlogProvider
        /// </summary>
        public new BlogProvider this[string name]
        {
            //使用as进行转为BlogProvider类型
            get { return base[name] as BlogProvider; }
        }


        /// <summary>
        /// 添加 BlogProvider
        /// </summary>
        public void Add(BlogProvider blogProvider)
        {
            //检测blogProvider是否为null
            if (null == blogProvider)
                throw new Exception("BlogProvider is Null");
            // The base ProviderCollection throws on a duplicate name, so two providers configured
            // with one name stop loading.
            base.Add(blogProvider);
        }
    }
}
