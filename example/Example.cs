/*
 * Configures log4net's basic setup, then writes a behavior, an event and an error entry through
 * the helper.
 */
#:project ../src
using System;
using Norvonex.Log4NetUtility;

log4net.Config.BasicConfigurator.Configure();
Log4NetHelper.BehaviorLog("User signed in");
Log4NetHelper.EventLog("Disk space is low");
Log4NetHelper.ErrorLog("Saving failed", new InvalidOperationException("File is locked"));
