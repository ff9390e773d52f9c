// Stands in for the controller device: the console program that runs it.
// Usage: mono ControllerStandIn.exe [port [minutes until the port closes]]   (defaults: 10001, 480). Ctrl+C stops it.
using System;
using System.Globalization;
using System.Threading;

namespace ControllerStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int intPort = Controller.DEFAULT_PORT;
            ControllerState objState = new ControllerState();
            try
            {
                if (args.Length > 0)
                    intPort = int.Parse(args[0], CultureInfo.InvariantCulture);
                if (args.Length > 1)
                    objState.PortOpenMinutes = int.Parse(args[1], CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                Console.Error.WriteLine("Usage: ControllerStandIn.exe [port [minutes until the port closes]]");
                return 2;
            }

            objState.Log = Console.Out;
            Controller objController = new Controller(objState);
            objController.Start(intPort);
            Console.WriteLine("Controller stand-in listening on 127.0.0.1:" + objController.Port.ToString(CultureInfo.InvariantCulture));
            Console.WriteLine("System ID: " + objState.SystemId);
            Console.WriteLine("Administrator account: user name '" + ControllerState.ADMIN_NAME + "', password '" + ControllerState.ADMIN_PASSWORD + "'");
            Console.WriteLine("Press Ctrl+C to stop. Each framed request is listed below with its result.");

            ManualResetEvent objStop = new ManualResetEvent(false);
            Console.CancelKeyPress += delegate (object sender, ConsoleCancelEventArgs e)
            {
                e.Cancel = true;
                objStop.Set();
            };
            objStop.WaitOne();
            objController.Stop();
            return 0;
        }
    }
}
