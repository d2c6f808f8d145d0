/*
 * Console entry point that starts HermineService with the console startup strategy, waits for
 * Enter, then stops the service.
 */
using System;
using Hermine;

namespace HostConsole
{
    class SimpleConsoleHost
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Hermine service will start");

            IStartupStrategy simpleStartupStrategy = new ConsoleHostStartupStrategy();
            HermineService.Start(simpleStartupStrategy);

            Console.Write("Press <enter> to stop the service");
            // Blocks until a line is read, so the service stays running until then.
            Console.ReadLine();

            HermineService.Stop();
            Console.WriteLine("Hermine services stopped and host finished. Bye...");
        }
    }
}
