/*
 * Startup strategy for the console host, built on WSHttpBinding, which calls ReadFromConfiguration
 * when constructed.
 */
using System.ServiceModel;
using Hermine;

namespace HostConsole
{
    class ConsoleHostStartupStrategy : DefaultStartupStrategy<WSHttpBinding>
    {
        internal ConsoleHostStartupStrategy()
        {
            ReadFromConfiguration();
        }
    }
}
