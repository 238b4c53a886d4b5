/*
 * Logs one event per level through a Serilog logger that writes to the iiko sink.
 */
#:project ../src/Plugin.Extension
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();

// The :l format writes the string values without quotes.
logger.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("Printer is offline");
logger.Error("Order could not be saved");
logger.Error(new InvalidOperationException("Connection lost"), "Payment failed");
