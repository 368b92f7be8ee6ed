/*
 * Lets `WriteTo.IikoSink()` add an IikoSink to a Serilog configuration, sending rendered events to
 * the plugin log.
 */
using System;

using Plugin.Extension.LogEventSinks;

using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
  public static class LoggerSinkConfigurationExtensions
  {
    /// <summary>
    /// A null formatProvider is handed to the sink as is.
    /// </summary>
    public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
      IFormatProvider formatProvider = null)
    {
      return loggerConfiguration.Sink(new IikoSink(formatProvider));
    }
  }
}
