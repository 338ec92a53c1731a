/*
 * Has the same shape as MsSqlBlogProvider but returns its own fixed name from GetAll.
 */
using System;
using System.Collections.Specialized;

namespace ProviderManager
{
    public class XMLBlogProvider:BlogProvider
    {
        public override string GetAll()
        {
            return "XMLBlogProvider";
        }

        public override void Initialize(string name, NameValueCollection config)
        {
            // An empty name falls back to the class name, so ProviderBase still gets a non-empty
            // name.
            if (string.IsNullOrEmpty(name))
                name = "XMLBlogProvider";
            if (null == config)
                throw new Exception("config is null");


            base.Initialize(name, config);
        }
        
    }
}
