/*
 * Forwards each Serilog event to the iiko Front plugin log. It renders the message text with the
 * format provider given at construction and maps the Serilog level onto a PluginContext.Log Error,
 * Info or Warn call.
 */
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
            // Only the rendered text goes on, so the event's structured properties are not passed
            // separately.
            string logMessage = logEvent.RenderMessage(_formatProvider);

            if (logEvent.Level == LogEventLevel.Error)
            {
                if (logEvent.Exception != null)
                {
                    PluginContext.Log.Error(logMessage, logEvent.Exception);
                }
                else
                {
                    PluginContext.Log.Error(logMessage);
                }
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(logMessage);
            }
            else
            {
                // Any level other than Error and Information, such as Debug or Fatal, is written
                // as a warning.
                PluginContext.Log.Warn(logMessage);
            }
        }
    }
    
}
