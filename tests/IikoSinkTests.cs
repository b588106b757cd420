/*
 * Checks that events at every Serilog level come out as plugin log console lines. It captures
 * console output, logs seven events through an IikoSink with German culture, and compares the
 * lines in order.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void EveryLevelReachesThePluginLog()
        {
            var output = new StringWriter();
            // PluginLog writes with Console.WriteLine, so redirecting Console.Out here captures
            // what reaches it.
            Console.SetOut(output);
            // A Verbose minimum lets all seven events through, and de-DE renders 1.5m as "1,5".
            var logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.IikoSink(new CultureInfo("de-DE"))
                .CreateLogger();

            logger.Information("Total {Sum}", 1.5m);
            logger.Error(new InvalidOperationException("printer offline"), "Receipt failed");
            logger.Error("No receipt");
            logger.Fatal(new Exception("crash"), "Fatal");
            logger.Warning("Warning");
            logger.Debug("Debug");
            logger.Verbose("Verbose");

            // Debug and Verbose are expected as Warn lines, and Fatal as an Error line with the
            // exception message appended.
            var expected = new[]
            {
                "[Info] Total 1,5",
                "[Error] Receipt failed | printer offline",
                "[Error] No receipt",
                "[Error] Fatal | crash",
                "[Warn] Warning",
                "[Warn] Debug",
                "[Warn] Verbose",
            };
            // RemoveEmptyEntries drops the empty piece after the final newline.
            Assert.Equal(expected, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
