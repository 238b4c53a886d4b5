/*
 * Runs a fresh logger on the iiko sink while console output, where the host log writes, is
 * captured, then compares the lines: one test covers each level's text, the other rendering with a
 * format provider.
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
        /// <summary>
        /// Restores the console in finally even if logging throws, and drops empty entries so a
        /// trailing newline adds no line.
        /// </summary>
        private static string[] Capture(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var output = new StringWriter();
            var original = Console.Out;
            Console.SetOut(output);
            try
            {
                log(new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                Console.SetOut(original);
            }
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EachLevelReachesTheHostLog()
        {
            var lines = Capture(null, logger =>
            {
                logger.Information("info");
                logger.Warning("warning");
                logger.Fatal("fatal");
                logger.Error("error");
                logger.Error(new InvalidOperationException("boom"), "failed");
            });

            // Fatal comes out as WARN, and an exception's message follows the text.
            Assert.Equal(new[] { "INFO info", "WARN warning", "WARN fatal", "ERROR error", "ERROR failed boom" }, lines);
        }

        [Fact]
        public void MessageIsRenderedWithTheFormatProvider()
        {
            // ru-RU uses a comma decimal separator, so 1.5m renders as 1,5.
            var lines = Capture(new CultureInfo("ru-RU"), logger => logger.Information("{Amount}", 1.5m));

            Assert.Equal(new[] { "INFO 1,5" }, lines);
        }
    }
}
