using System.Configuration.Provider;

namespace ProviderManager
{
    /// <summary>
    /// 定义一个抽象BlogProvider继承ProviderBase
    /// </summary>
    public abstract class BlogProvider:ProviderBase
    {
        /// <summary>
        /// 定义一个GetAll的抽象方法
        /// </summary>
        public abstract string GetAll();
    }
}
