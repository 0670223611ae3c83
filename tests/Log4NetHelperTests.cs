/*
 * Checks that the helper's three logging calls reach log4net in call order, each with its own
 * level, a shared logger name, the given message and any exception. An in-memory appender on the
 * helper assembly's repository captures the events for inspection.
 */
using System;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using Norvonex.Log4NetUtility;
using Xunit;

public class Log4NetHelperTests
{
    [Fact]
    public void EachCallWritesItsLevelMessageAndException()
    {
        var memory = new MemoryAppender();
        BasicConfigurator.Configure(LogManager.GetRepository(typeof(Log4NetHelper).Assembly), memory);
        var error = new InvalidOperationException("boom");

        Log4NetHelper.BehaviorLog("behavior");
        Log4NetHelper.EventLog("event", error);
        Log4NetHelper.ErrorLog("error", error);

        var events = memory.GetEvents();
        Assert.Equal(3, events.Length);
        Level[] levels = { Level.Info, Level.Warn, Level.Error };
        string[] messages = { "behavior", "event", "error" };
        for (var i = 0; i < 3; i++)
        {
            Assert.Equal(levels[i], events[i].Level);
            Assert.Equal("Log4NetHelper.config", events[i].LoggerName);
            Assert.Equal(messages[i], events[i].RenderedMessage);
            // The first call passes no exception, so its event carries null. The other two must
            // hold the very same instance.
            Assert.Same(i == 0 ? null : error, events[i].ExceptionObject);
        }
    }
}
