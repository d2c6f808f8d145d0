/*
 * Hosts an echo WCF service; Start applies a pluggable strategy's endpoint to a new ServiceHost,
 * then opens it.
 */
using System.Configuration;
using System.ServiceModel;

namespace Hermine
{
    interface IStartupStrategy
    {
        void Configure(ServiceHost host);
    }

    class DefaultStartupStrategy<TBinding> : IStartupStrategy where TBinding : WSHttpBinding, new()
    {
        string address;

        /// <summary>
        /// Configure uses whatever address this call last stored.
        /// </summary>
        protected void ReadFromConfiguration() => address = ConfigurationManager.AppSettings["HermineAddress"];

        public void Configure(ServiceHost host) =>
            host.AddServiceEndpoint(typeof(HermineService), new TBinding { Security = { Mode = SecurityMode.None } }, address);
    }

    [ServiceContract]
    class HermineService
    {
        static ServiceHost host;

        /// <summary>
        /// Each call replaces the static host, so Stop closes only the latest one and must follow a
        /// Start.
        /// </summary>
        public static void Start(IStartupStrategy strategy)
        {
            host = new ServiceHost(typeof(HermineService));
            // Endpoints are added before Open, as WCF requires.
            strategy.Configure(host);
            host.Open();
        }

        public static void Stop() => host.Close();

        [OperationContract]
        public string Echo(string text) => text;
    }
}
