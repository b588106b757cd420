using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Serilog sink that forwards every event to the host terminal's plugin log; Fatal lands in the
    /// error log, while Warning, Debug and Verbose all land in the warning log.
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Rendering happens here, so a null provider falls back to Serilog's default
            // formatting.
            var message = logEvent.RenderMessage(_formatProvider);
            // An error keeps its exception only when one is attached; otherwise the message alone
            // is logged.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
                PluginContext.Log.Error(message, logEvent.Exception);
            else if (logEvent.Level >= LogEventLevel.Error)
                PluginContext.Log.Error(message);
            else if (logEvent.Level == LogEventLevel.Information)
                PluginContext.Log.Info(message);
            else
                PluginContext.Log.Warn(message);
        }
    }
}
