// Stand-in for the host program's plug-in API, which is not rebuilt: only the members that src/
// calls. Its log writes each entry as one line to the console instead of the host's log file.
using System;

namespace Resto.Front.Api
{
  public interface ILog
  {
    void Info(string message);
    void Warn(string message);
    void Error(string message);
    void Error(string message, Exception exception);
  }

  public static class PluginContext
  {
    public static ILog Log { get; } = new ConsoleLog();

    private class ConsoleLog : ILog
    {
      public void Info(string message) => Console.Out.WriteLine("INFO " + message);

      public void Warn(string message) => Console.Out.WriteLine("WARN " + message);

      public void Error(string message) => Console.Out.WriteLine("ERROR " + message);

      public void Error(string message, Exception exception) => Error(message + " " + exception);
    }
  }
}
