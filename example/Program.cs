/*
 * Sends an information, a warning and an error with an exception through a Serilog logger writing
 * to IikoSink.
 */
#:project ../src/Plugin.Extension.csproj
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
logger.Information("Order {Number} opened", 42);
logger.Warning("Table {Table} has no waiter", 7);
logger.Error(new InvalidOperationException("printer offline"), "Receipt for order {Number} not printed", 42);
