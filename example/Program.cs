/*
 * Prints to the console what GetAll returns from the shared BlogServices instance.
 */
using System;
using ProviderManager;

namespace Example
{
    class Program
    {
        static void Main()
        {
            //输出配置文件中默认提供程序的GetAll结果
            Console.WriteLine(BlogServices.Instrance.GetAll());
        }
    }
}
