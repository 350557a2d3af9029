/*
 * Checks IikoSink through the host log stub's console output: a helper runs writes against a
 * verbose logger and returns the printed lines.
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
        private static string[] Log(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Console output is swapped before logging and restored in finally, even if a write
            // throws.
            Console.SetOut(output);
            try
            {
                write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void MapsLevels()
        {
            var lines = Log(null, logger =>
            {
                logger.Information("info");
                logger.Error("plain");
                logger.Error(new InvalidOperationException("boom"), "failed");
                logger.Debug("debug");
                logger.Fatal("fatal");
            });
            // Debug and Fatal both come out as WARN, and an exception follows the message.
            Assert.Equal(new[] { "INFO info", "ERROR plain", "ERROR failed System.InvalidOperationException: boom", "WARN debug", "WARN fatal" }, lines);
        }

        [Fact]
        public void RendersWithFormatProvider()
        {
            var lines = Log(new CultureInfo("de-DE"), logger => logger.Information("{Value}", 1.5));
            // de-DE uses a comma decimal separator, so 1.5 rendering as 1,5 proves the provider is
            // used.
            Assert.Equal(new[] { "INFO 1,5" }, lines);
        }
    }
}
