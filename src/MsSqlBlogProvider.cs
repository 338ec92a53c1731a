/*
 * Demonstration provider whose GetAll returns a fixed name string. Initialize supplies a default
 * name and requires a settings collection before handing both to ProviderBase.
 */
using System;
using System.Collections.Specialized;

namespace ProviderManager
{
    /// <summary>
    /// 继承BlogProvide抽象类的 MsSqlBlogProvider
    /// </summary>
    public class MsSqlBlogProvider : BlogProvider
    {
        public override string GetAll()
        {
            //这里返回的字符串类型 没有实现具体的功能 为了演示
            return "MsSqlBlogProvider";
        }

        /// <summary>
        /// ProvidersHelper calls this with the configured name and attributes, and
        /// ProviderBase.Initialize throws if it is called twice on one instance.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            //判断传入的提供程序名称是否为null
            if (string.IsNullOrEmpty(name))
                name = "MsSqlBlogProvider";
            //判断传来的config是否为Null
            if (null == config)
                throw new Exception("config Is NUll");

          //再次调用默认的基类的初始方法初始
            base.Initialize(name, config);

        }
    }
}
