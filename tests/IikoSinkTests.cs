/*
 * Captures console output while an IikoSink logger with German culture logs five events, then
 * checks that each became one host-log line with its level prefix and exception text.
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
    public void WritesEachEventToHostLogAtItsLevel()
    {
      var output = new StringWriter();
      var console = Console.Out;
      // Restored in finally, so a throwing call leaves no later test writing into this buffer.
      Console.SetOut(output);
      try
      {
        var logger = new LoggerConfiguration()
          .WriteTo.IikoSink(new CultureInfo("de-DE"))
          .CreateLogger();
        logger.Information("Total {Total}", 1.5m);
        logger.Error(new InvalidOperationException("boom"), "Failed");
        logger.Error("No exception");
        logger.Warning("Low paper");
        logger.Fatal(new InvalidOperationException("crash"), "Stopped");
      }
      finally
      {
        Console.SetOut(console);
      }

      // German culture renders 1.5m as 1,5, and Fatal maps to ERROR like Error.
      var expected = "INFO Total 1,5\nERROR Failed System.InvalidOperationException: boom\n" +
        "ERROR No exception\nWARN Low paper\n" +
        "ERROR Stopped System.InvalidOperationException: crash\n";
      // Host lines end with WriteLine's platform newline.
      Assert.Equal(expected.Replace("\n", Environment.NewLine), output.ToString());
    }
  }
}
