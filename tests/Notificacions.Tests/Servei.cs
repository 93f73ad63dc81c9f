/*
 * Builds the real service with an event log of its own and calls its non-public methods by
 * reflection. Test parallelism is turned off for the assembly because the tests share one
 * environment variable and one database.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Notificacions.Tests
{
    // The real service, with an event log of its own under Mono's local EventLog.
    static class Servei
    {
        public static ServeiPostalNotificacions Nou()
        {
            string registre = Path.Combine(Path.GetTempPath(), "eventlog-" + Guid.NewGuid());
            // This must be set before the service is constructed. A fresh directory per call keeps
            // earlier tests' log entries out of Registre.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + registre);
            return new ServeiPostalNotificacions();
        }

        public static void Crida(ServeiPostalNotificacions servei, string metode, params object[] arguments)
        {
            // Only non-public instance methods are found. A wrong name makes GetMethod return
            // null, and Invoke then throws.
            typeof(ServeiPostalNotificacions).GetMethod(metode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(servei, arguments);
        }

        public static EventLogEntry[] Registre()
        {
            return new EventLog("Biblioteca").Entries.Cast<EventLogEntry>().ToArray();
        }
    }

    public class ServeiTest
    {
        [Fact]
        public void EngegarIParar_hoEscriuAlRegistre()
        {
            var servei = Servei.Nou();
            // The cast passes the empty array as the single argument of OnStart rather than as the
            // params array itself.
            Servei.Crida(servei, "OnStart", (object)new string[0]);
            Servei.Crida(servei, "OnStop");

            var entrades = Servei.Registre();
            Assert.Equal(new[] { "Servei de notificacions encés", "Servei de notificacions parat" }, entrades.Select(e => e.Message));
            Assert.All(entrades, e => Assert.Equal(EventLogEntryType.Information, e.EntryType));
            Assert.All(entrades, e => Assert.Equal("BibliotecaNotificacions", e.Source));
        }
    }
}
