// Stand-in for the terminal's plugin API, which the terminal hands to the plugins it loads: only the
// members the library calls, each writing one line an event to the console.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Info(string message)
        {
            Console.WriteLine("[Info] " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("[Warn] " + message);
        }

        public void Error(string message)
        {
            Console.WriteLine("[Error] " + message);
        }

        public void Error(string message, Exception exception)
        {
            Console.WriteLine("[Error] " + message + " | " + exception.Message);
        }
    }
}
