using System;

using Resto.Front.Api;

using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
  public class IikoSink : ILogEventSink
  {
    private readonly IFormatProvider _formatProvider;

    public IikoSink(IFormatProvider formatProvider)
    {
      _formatProvider = formatProvider;
    }

    public void Emit(LogEvent logEvent)
    {
      // A null format provider renders with the current culture.
      var message = logEvent.RenderMessage(_formatProvider);

      // Error or Fatal with exception is checked first so the exception is passed along; the plain
      // Error branch below would drop it.
      if (logEvent.Level >= LogEventLevel.Error &&
          logEvent.Exception != null)
      {
        PluginContext.Log.Error(message, logEvent.Exception);
        return;
      }

      if (logEvent.Level >= LogEventLevel.Error)
      {
        PluginContext.Log.Error(message);
        return;
      }

      if (logEvent.Level == LogEventLevel.Information)
      {
        PluginContext.Log.Info(message);
        return;
      }

      // Every level other than Error, Fatal and Information, including Debug and Verbose, is
      // written as a warning.
      PluginContext.Log.Warn(message);
    }
  }
}
