/*
 * Builds a Serilog logger at Debug level that writes only to IikoSink, then logs events at several
 * levels, including errors with and without an exception.
 */
#:project ../src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration()
    .MinimumLevel.Debug()
    .WriteTo.IikoSink()
    .CreateLogger();

logger.Information("Order {Number} closed", 42);
logger.Warning("Printer paper is low");
logger.Debug("Cash drawer opened");
logger.Error(new InvalidOperationException("printer offline"), "Receipt {Number} not printed", 42);
logger.Error("Receipt {Number} not printed", 43);
