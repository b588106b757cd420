/*
 * Adds a Serilog extension so that WriteTo.IikoSink() plugs the terminal-log sink into a logger
 * configuration.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null formatProvider passes through to the sink's RenderMessage call.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
