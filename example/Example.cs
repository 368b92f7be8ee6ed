/*
 * Builds a Verbose-level Serilog logger writing through IikoSink, then logs events at several
 * levels, one carrying an exception.
 */
#:project ../src

using System;

using Plugin.Extension;

using Serilog;

var logger = new LoggerConfiguration()
  .MinimumLevel.Verbose()
  .WriteTo.IikoSink()
  .CreateLogger();

logger.Verbose("Plug-in loaded");
logger.Information("Order {Number} paid: {Sum}", 42, 12.5m);
logger.Warning("Printer is offline");
logger.Error(new TimeoutException("no answer"), "Sync failed");
logger.Error("Sync skipped");
