/*
 * Records one exception through TelemetryController and checks that exactly one event reaches the
 * sink, carrying the exception's type name, message, the source type's full name, the handled
 * flag, the place and the constructor's version string.
 */
using System;
using System.Collections.Generic;
using Intel.DSA.CommonCore.Controllers.Telemetry;
using Intel.DSA.CommonCore.Interfaces;
using Xunit;

namespace CommonCore.Tests {
    public class TelemetryTests {
        /// <summary>
        /// Keeps each sent event in a list so the test can inspect what the controller passed on.
        /// </summary>
        private class ListSink : ITelemetrySink {
            public List<TelemetryEvent> Events { get; } = new List<TelemetryEvent>();

            public void Send(TelemetryEvent telemetryEvent) => Events.Add(telemetryEvent);
        }

        [Fact]
        public void RecordExceptionHandsOneEventToTheSink() {
            var sink = new ListSink();
            new TelemetryController(sink, "1.2.3.4").RecordException(new TimeoutException("slow"), typeof(TelemetryTests), false, "OnStartup");

            // Assert.Single fails on zero or several events.
            var e = Assert.Single(sink.Events);
            Assert.Equal("System.TimeoutException", e.ExceptionType);
            Assert.Equal("slow", e.Message);
            Assert.Equal(typeof(TelemetryTests).FullName, e.Source);
            Assert.False(e.Handled);
            Assert.Equal("OnStartup", e.Place);
            Assert.Equal("1.2.3.4", e.Version);
        }
    }
}
